/*
 * When the scene starts, creates one copy of the ship prefab that matches select_nave.playerS,
 * placed at this object's position and rotation, so this object marks where the ship appears.
 */
using System;
using UnityEngine;

#pragma warning disable 109
[Serializable]
public class nave_escolhida : MonoBehaviour
{
    public Transform nave1;
    public Transform nave2;
    public Transform nave3;
    public Transform nave4;
    public Transform nave5;
    public Transform nave6;
    public nave_escolhida() {}
    /// <summary>
    /// Choices 1 to 6 each have a prefab here; any other value spawns nothing.
    /// </summary>
    public virtual void Start()
    {
        //Verifica a partir da selecao na pagina da janela respectiva, e adiciona somente uma
        if (select_nave.playerS == 1)
        {
            // This overload of Instantiate gives the copy no parent, so it does not follow this
            // object if this object moves later.
            Instantiate(nave1, transform.position, transform.rotation);
        }
        else
        {
            if (select_nave.playerS == 2)
            {
                Instantiate(nave2, transform.position, transform.rotation);
            }
            else
            {
                // Choices 3 to 6 are checked by separate ifs inside the else branch, but playerS
                // holds a single value, so at most one of them creates a ship.
                if (select_nave.playerS == 3)
                {
                    Instantiate(nave3, transform.position, transform.rotation);
                }
                if (select_nave.playerS == 4)
                {
                    Instantiate(nave4, transform.position, transform.rotation);
                }
                if (select_nave.playerS == 5)
                {
                    Instantiate(nave5, transform.position, transform.rotation);
                }
                if (select_nave.playerS == 6)
                {
                    Instantiate(nave6, transform.position, transform.rotation);
                }
            }
        }
    }
    public virtual void Update() {}
    public virtual void Main() {}
}
