/*
 * Turns the object while arrow keys are held. Up and down spin it about its local z axis, and left
 * and right about its x axis.
 */
using System;
using UnityEngine;
[global::System.Serializable]
public class script_Terre : global::UnityEngine.MonoBehaviour
{
    public script_Terre()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Each step is 0.4 degrees per frame and is not scaled by deltaTime. At 60 fps this gives
        // 24 degrees per second.
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow))
            this.transform.Rotate(0, 0, 0.4f);
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow))
            this.transform.Rotate(0, 0, -0.4f);
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
            this.transform.Rotate(-0.4f, 0, 0);
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
            this.transform.Rotate(0.4f, 0, 0);
    }

    public virtual void Main()
    {
    }
}
