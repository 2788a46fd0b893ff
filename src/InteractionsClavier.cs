/*
 * Each frame, reads the keyboard to recolour and move this object. A paints its material red and Z
 * paints it green. Held arrow keys slide it in its own local axes.
 */
using System;
using UnityEngine;
[global::System.Serializable]
public class InteractionsClavier : global::UnityEngine.MonoBehaviour
{
    public InteractionsClavier()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // GetKeyDown is true only on the frame the key goes down, so holding A repaints once. The
        // arrows use GetKey, so they keep acting while held.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.A))
            ChangerCouleurEnRouge();
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Z))
            ChangerCouleurEnVert();
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
            this.transform.Translate(UnityEngine.Vector3.right * UnityEngine.Time.deltaTime);
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
            this.transform.Translate(UnityEngine.Vector3.left * UnityEngine.Time.deltaTime);
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow))
            this.transform.Translate(UnityEngine.Vector3.up * UnityEngine.Time.deltaTime);
        if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow))
            this.transform.Translate(UnityEngine.Vector3.down * UnityEngine.Time.deltaTime);
    }

    public virtual void ChangerCouleurEnRouge()
    {
        // The Renderer is looked up on every call, so the same object must carry one.
        UnityEngine.Renderer mesh_renderer = this.GetComponent<UnityEngine.Renderer>();
        mesh_renderer.material.SetColor("_Color", UnityEngine.Color.red);
    }

    public virtual void ChangerCouleurEnVert()
    {
        UnityEngine.Renderer mesh_renderer = this.GetComponent<UnityEngine.Renderer>();
        mesh_renderer.material.SetColor("_Color", UnityEngine.Color.green);
    }

    public virtual void Main()
    {
    }
}
