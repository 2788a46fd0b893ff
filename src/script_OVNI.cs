/*
 * Slides the object right at one unit per second until its world x position reaches 3, then stops.
 */
using System;
using UnityEngine;
[global::System.Serializable]
public class script_OVNI : global::UnityEngine.MonoBehaviour
{
    public script_OVNI()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The test reads world x, but Translate moves in local space. A rotated object may drift
        // off the x axis.
        if (this.transform.position.x < 3)
            this.transform.Translate(UnityEngine.Vector3.right * UnityEngine.Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}
