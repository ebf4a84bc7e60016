/*
 * Holds the coin balance and the unlock flags for birds 3 to 6 as static ints that other scripts
 * read and change directly. They are kept in PlayerPrefs under "dinheiro" and "bird3" to "bird6".
 * Start loads the coins and the unlocks and hides every "open" label. After that, Update runs each
 * frame: for every bird whose flag is 1 it hides the cover and the buy button, shows the label,
 * and rewrites the coin text. The static methods handle storage: setPassaro saves one unlock and
 * reloads all four flags, setDinheiro applies a change to the balance and saves it, and zerar
 * clears only the unlock keys.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;

#pragma warning disable 109
[Serializable]
public class DinheiroEBirds : MonoBehaviour
{
    /// <summary>
    /// The coin balance matches the "dinheiro" key only through getDinheiro and setDinheiro.
    /// </summary>
    [NonSerializedAttribute()]
    public static int dinheiro;
    [NonSerializedAttribute()]
    public static int bird1;
    [NonSerializedAttribute()]
    public static int bird2;
    [NonSerializedAttribute()]
    public static int bird3;
    [NonSerializedAttribute()]
    public static int bird4;
    [NonSerializedAttribute()]
    public static int bird5;
    [NonSerializedAttribute()]
    public static int bird6;
    public Transform tamparBird3;
    public Transform tamparBird4;
    public Transform tamparBird5;
    public Transform tamparBird6;
    public Transform btnComprar3;
    public Transform btnComprar4;
    public Transform btnComprar5;
    public Transform btnComprar6;
    public Transform txtOpen3;
    public Transform txtOpen4;
    public Transform txtOpen5;
    public Transform txtOpen6;
    public Text txtDinheiro;
    public DinheiroEBirds() {}
    public virtual void Start()
    {
        getDinheiro();
        // Adding the empty string turns the int into its text, so 1200 is shown as "1200".
        txtDinheiro.text = (((object)RuntimeServices.op_Addition(dinheiro, string.Empty)) as string);
        // The labels are hidden before getPassaros, and Update turns them back on in the first
        // frame for birds that are already owned.
        txtOpen3.gameObject.SetActive(false);
        txtOpen4.gameObject.SetActive(false);
        txtOpen5.gameObject.SetActive(false);
        txtOpen6.gameObject.SetActive(false);
        getPassaros();
    }
    public virtual void Update()
    {
        // This code only ever unlocks: nothing here shows the cover or the button again, even if a
        // flag later goes back to 0.
        if (bird3 == 1)
        {
            tamparBird3.gameObject.SetActive(false);
            btnComprar3.gameObject.SetActive(false);
            txtOpen3.gameObject.SetActive(true);
        }
        else
        {
        }
        if (bird4 == 1)
        {
            tamparBird4.gameObject.SetActive(false);
            btnComprar4.gameObject.SetActive(false);
            txtOpen4.gameObject.SetActive(true);
        }
        else
        {
        }
        if (bird5 == 1)
        {
            tamparBird5.gameObject.SetActive(false);
            btnComprar5.gameObject.SetActive(false);
            txtOpen5.gameObject.SetActive(true);
        }
        else
        {
        }
        if (bird6 == 1)
        {
            tamparBird6.gameObject.SetActive(false);
            btnComprar6.gameObject.SetActive(false);
            txtOpen6.gameObject.SetActive(true);
        }
        else
        {
        }
        txtDinheiro.text = (((object)RuntimeServices.op_Addition(dinheiro, string.Empty)) as string);
    }
    public static void getPassaros()
    {
        // GetInt returns 0 for a missing key, so on a fresh install every bird reads as locked.
        bird3 = PlayerPrefs.GetInt("bird3");
        bird4 = PlayerPrefs.GetInt("bird4");
        bird5 = PlayerPrefs.GetInt("bird5");
        bird6 = PlayerPrefs.GetInt("bird6");
    }
    public static void setPassaro(int numero)
    {
        // A number outside 3 to 6 writes nothing, but the four flags are still reloaded below.
        if (numero == 3)
        {
            PlayerPrefs.SetInt("bird3", 1);
        }
        else
        {
        }
        if (numero == 4)
        {
            PlayerPrefs.SetInt("bird4", 1);
        }
        else
        {
        }
        if (numero == 5)
        {
            PlayerPrefs.SetInt("bird5", 1);
        }
        else
        {
        }
        if (numero == 6)
        {
            PlayerPrefs.SetInt("bird6", 1);
        }
        else
        {
        }
        // The reload keeps the static flags equal to what is stored.
        bird3 = PlayerPrefs.GetInt("bird3");
        bird4 = PlayerPrefs.GetInt("bird4");
        bird5 = PlayerPrefs.GetInt("bird5");
        bird6 = PlayerPrefs.GetInt("bird6");
    }
    public static void getDinheiro()
    {
        dinheiro = PlayerPrefs.GetInt("dinheiro");
    }
    public static void setDinheiro(int dinheiroAdicional)
    {
        // Any delta is accepted, including a negative one that is larger than the balance; buyers
        // check the balance before they call this.
        dinheiro += dinheiroAdicional;
        PlayerPrefs.SetInt("dinheiro", dinheiro);
    }
    public static void zerar()
    {
        // The static flags and the coins are left unchanged, so the reset only shows up after
        // getPassaros runs.
        PlayerPrefs.SetInt("bird3", 0);
        PlayerPrefs.SetInt("bird4", 0);
        PlayerPrefs.SetInt("bird5", 0);
        PlayerPrefs.SetInt("bird6", 0);
    }
    public virtual void Main() {}
}
