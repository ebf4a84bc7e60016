/*
 * Holds a reference to a selection sound source; nothing in this class plays it.
 */
using System;
using UnityEngine;

#pragma warning disable 109
[Serializable]
public class audiosSelecao : MonoBehaviour
{
    public AudioSource audioSelect;
    public audiosSelecao() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void Main() {}
}
