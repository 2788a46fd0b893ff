/*
 * When animer is called, sets the Active flag on the assigned Animator to true.
 */
using System;
using UnityEngine;
[global::System.Serializable]
public partial class ScriptArbre : global::UnityEngine.MonoBehaviour
{
    public UnityEngine.Animator ani;

    public ScriptArbre()
    {
    }

    public virtual void animer() => ani.SetBool("Active", true);

    public virtual void Main()
    {
    }
}
