/*
 * When this object's collider is clicked, loads the ship selection scene, "SelectNave"; the script
 * does nothing else.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

#pragma warning disable 109
[Serializable]
public class btnPlay : MonoBehaviour
{
    public btnPlay() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnMouseDown()
    {
        Application.LoadLevel("SelectNave");
    }
    public virtual void Main() {}
}
