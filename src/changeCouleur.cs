/*
 * Gives four colour methods for other code to call, such as buttons or events. Each repaints this
 * object's material red, a custom green, yellow or white. Start and Update do nothing.
 */
using System;
using UnityEngine;
[global::System.Serializable]
public class changeCouleur : global::UnityEngine.MonoBehaviour
{
    public changeCouleur()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void ChangerCouleurEnRouge()
    {
        // Each method looks up the Renderer again, so the object needs one.
        UnityEngine.Renderer mesh_renderer = this.GetComponent<UnityEngine.Renderer>();
        mesh_renderer.material.SetColor("_Color", UnityEngine.Color.red);
    }

    public virtual void ChangerCouleurEnVert()
    {
        UnityEngine.Renderer mesh_renderer = this.GetComponent<UnityEngine.Renderer>();
        // The components are red, green, blue and alpha, each from 0 to 1. This gives a darker
        // green than Color.green, which is (0, 1, 0, 1).
        mesh_renderer.material.SetColor("_Color", new UnityEngine.Color(0.2f, 0.7f, 0.098f, 1));
    }

    public virtual void ChangerCouleurEnJaune()
    {
        UnityEngine.Renderer mesh_renderer = this.GetComponent<UnityEngine.Renderer>();
        mesh_renderer.material.SetColor("_Color", UnityEngine.Color.yellow);
    }

    public virtual void ChangerCouleurEnBlanc()
    {
        UnityEngine.Renderer mesh_renderer = this.GetComponent<UnityEngine.Renderer>();
        mesh_renderer.material.SetColor("_Color", UnityEngine.Color.white);
    }

    public virtual void Main()
    {
    }
}
