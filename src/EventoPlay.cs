/*
 * When this object is clicked, loads the level scene that matches the ship chosen in
 * select_nave.playerS: 1 loads "level1", and so on up to 6, which loads "level6".
 */
using System;
using UnityEngine;

#pragma warning disable 109
[Serializable]
public class EventoPlay : MonoBehaviour
{
    public EventoPlay() {}
    public virtual void Start() {}
    public virtual void Update() {}
    /// <summary>
    /// Unity calls OnMouseDown only on an object that has a Collider.
    /// </summary>
    public virtual void OnMouseDown()
    {
        //Coloca uma condição para quando o botão ser clicado, direcionar para a fase da nave selecionada
        if (select_nave.playerS == 1)
        {
            Application.LoadLevel("level1");
        }
        else
        {
            if (select_nave.playerS == 2)
            {
                Application.LoadLevel("level2");
            }
            else
            {
                if (select_nave.playerS == 3)
                {
                    Application.LoadLevel("level3");
                }
                else
                {
                    if (select_nave.playerS == 4)
                    {
                        Application.LoadLevel("level4");
                    }
                    else
                    {
                        if (select_nave.playerS == 5)
                        {
                            Application.LoadLevel("level5");
                        }
                        else
                        {
                            // A value outside 1 to 6 falls through every branch, so no scene is
                            // loaded and the player stays in the current scene.
                            if (select_nave.playerS == 6)
                            {
                                Application.LoadLevel("level6");
                            }
                            else
                            {
                            }
                        }
                    }
                }
            }
        }
    }
    public virtual void Main() {}
}
