/*
 * Orbits the object every frame around a world axis along z that passes through the point (-1, 0,
 * 0).
 */
using System;
using UnityEngine;
[global::System.Serializable]
public class script_lune : global::UnityEngine.MonoBehaviour
{
    public script_lune()
    {
    }

    public virtual void Start()
    {
    }

    /// <summary>
    /// At 60 degrees per second, one full orbit takes 6 seconds.
    /// </summary>
    public virtual void Update() => this.transform.RotateAround(UnityEngine.Vector3.left, UnityEngine.Vector3.forward, 60 * UnityEngine.Time.deltaTime);

    public virtual void Main()
    {
    }
}
