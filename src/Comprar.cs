/*
 * Runs a purchase when this shop object is clicked. Each flag that is set (birds 3 to 6) is
 * checked against the shared coin balance in DinheiroEBirds using a fixed price: 500, 2500, 5000
 * or 9500. A purchase that passes marks the bird owned, stores the unlock through setPassaro,
 * subtracts the price through setDinheiro and plays the purchase sound. A purchase that fails
 * plays the error sound instead, and neither sound plays unless VariaveisGlobais.audioOn is true.
 */
using System;
using UnityEngine;

#pragma warning disable 109
[Serializable]
public class Comprar : MonoBehaviour
{
    /// <summary>
    /// The four blocks are separate ifs, so if several flags are set, one click tries each purchase
    /// in turn, and each check sees the balance the previous purchase left.
    /// </summary>
    public bool isBuyBird3 = false;
    public bool isBuyBird4 = false;
    public bool isBuyBird5 = false;
    public bool isBuyBird6 = false;
    public AudioSource audioComprar;
    public AudioSource audioErroCompra;
    public Comprar() {}
    public virtual void Start() {}
    public virtual void Update() {}
    public virtual void OnMouseDown()
    {
        //Se comprar o passaro 3
        if (isBuyBird3)
        {
            // The check uses >=, so a balance of exactly 500 is enough and leaves 0; with 800
            // coins the stored balance becomes 300.
            if (DinheiroEBirds.dinheiro >= 500)
            {
                // setPassaro then reloads bird3 to bird6 from PlayerPrefs, and setDinheiro both
                // subtracts and saves, so the owned flag and the new balance are stored when the
                // click ends.
                DinheiroEBirds.bird3 = 1;
                DinheiroEBirds.setPassaro(3);
                DinheiroEBirds.setDinheiro(-500);
                if (VariaveisGlobais.audioOn)
                {
                    audioComprar.Play();
                }
                else
                {
                }
            }
            else
            {
                // Nothing changes on this path: no flag is set and no coins are taken.
                if (VariaveisGlobais.audioOn)
                {
                    audioErroCompra.Play();
                }
                else
                {
                }
            }
        }
        else
        {
        }
        //Se comprar o passaro 4
        if (isBuyBird4)
        {
            if (DinheiroEBirds.dinheiro >= 2500)
            {
                DinheiroEBirds.bird4 = 1;
                DinheiroEBirds.setPassaro(4);
                DinheiroEBirds.setDinheiro(-2500);
                if (VariaveisGlobais.audioOn)
                {
                    audioComprar.Play();
                }
                else
                {
                }
            }
            else
            {
                if (VariaveisGlobais.audioOn)
                {
                    audioErroCompra.Play();
                }
                else
                {
                }
            }
        }
        else
        {
        }
        //Se comprar o passaro 5
        if (isBuyBird5)
        {
            if (DinheiroEBirds.dinheiro >= 5000)
            {
                DinheiroEBirds.bird5 = 1;
                DinheiroEBirds.setPassaro(5);
                DinheiroEBirds.setDinheiro(-5000);
                if (VariaveisGlobais.audioOn)
                {
                    audioComprar.Play();
                }
                else
                {
                }
            }
            else
            {
                if (VariaveisGlobais.audioOn)
                {
                    audioErroCompra.Play();
                }
                else
                {
                }
            }
        }
        else
        {
        }
        //Se comprar o passaro 6
        if (isBuyBird6)
        {
            // The price here is 9500, so a balance of 9499 takes the error path.
            if (DinheiroEBirds.dinheiro >= 9500)
            {
                DinheiroEBirds.bird6 = 1;
                DinheiroEBirds.setPassaro(6);
                DinheiroEBirds.setDinheiro(-9500);
                if (VariaveisGlobais.audioOn)
                {
                    audioComprar.Play();
                }
                else
                {
                }
            }
            else
            {
                if (VariaveisGlobais.audioOn)
                {
                    audioErroCompra.Play();
                }
                else
                {
                }
            }
        }
        else
        {
        }
    }
    public virtual void Main() {}
}
