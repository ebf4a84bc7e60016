/*
 * Gives two handlers that take no input. OnClick returns to the "Menu" scene, and OnJogar loads
 * "level1" to "level6" according to select_nave.playerS, the same mapping EventoPlay uses for a
 * mouse click. Neither name is a Unity message, so they run only when something invokes them, such
 * as a UI Button click event set up in the Inspector.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 109
[Serializable]
public class btnVoltar : MonoBehaviour
{
    public btnVoltar() {}
    public virtual void OnClick()
    {
        Application.LoadLevel("Menu");
    }
    public virtual void OnJogar()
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
                            // An id outside 1 to 6 loads nothing, so the current scene stays open.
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
