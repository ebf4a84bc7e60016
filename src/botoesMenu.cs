/*
 * Main menu button handlers: Start shows the sound-on or sound-off icon by setting their alpha
 * from the shared VariaveisGlobais.audioOn flag, and som flips that flag, swaps the icons and
 * pauses or resumes AudioMenu. Other handlers load the SelectNave, Ranking or Help scenes, open a
 * store page, or quit on Escape.
 */
using UnityEngine;
using UnityEngine.UI;

public class botoesMenu : MonoBehaviour
{
    public AudioSource audioAuxPlay;
    public Image imgSomOn;
    public Image imgSomOff;

    public virtual void Start()
    {
        if(VariaveisGlobais.audioOn)
        {
            // Alpha 1 shows the on icon and 0 hides the off icon; the Color is copied, edited and
            // assigned back because Image.color returns a struct.
            int alpha = 1;
            Color corImgOn = imgSomOn.color;
            corImgOn.a = alpha;
            imgSomOn.color = corImgOn;
            int alpha2 = 0;
            Color corImgOff = imgSomOff.color;
            corImgOff.a = alpha2;
            imgSomOff.color = corImgOff;
        }
        if(!VariaveisGlobais.audioOn)
        {
            int alpha = 0;
            Color corImgOn = imgSomOn.color;
            corImgOn.a = alpha;
            imgSomOn.color = corImgOn;
            int alpha2 = 1;
            Color corImgOff = imgSomOff.color;
            corImgOff.a = alpha2;
            imgSomOff.color = corImgOff;
        }
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // On Android the back key arrives as Escape.
            Application.Quit();
        }
    }

    public virtual void play()
    {
        if(VariaveisGlobais.audioOn)
        {
            audioAuxPlay.Play();
        }
        // Keeps the click sound's object alive through the scene change so the sound started above
        // is not cut off.
        DontDestroyOnLoad((Object)audioAuxPlay);
        Application.LoadLevel("SelectNave");
    }

    public virtual void ranking()
    {
        Application.LoadLevel("Ranking");
    }

    public virtual void som()
    {
        VariaveisGlobais.audioOn = !VariaveisGlobais.audioOn;
        // The flag is already flipped here; the first branch leaves it true, so exactly one branch
        // runs per click.
        if(VariaveisGlobais.audioOn)
        {
            int alpha = 1;
            Color corImgOn = imgSomOn.color;
            corImgOn.a = alpha;
            imgSomOn.color = corImgOn;
            int alpha2 = 0;
            Color corImgOff = imgSomOff.color;
            corImgOff.a = alpha2;
            imgSomOff.color = corImgOff;
            VariaveisGlobais.audioOn = true;
            AudioMenu.pausar(false);
        }
        if(!VariaveisGlobais.audioOn)
        {
            int alpha = 0;
            Color corImgOn = imgSomOn.color;
            corImgOn.a = alpha;
            imgSomOn.color = corImgOn;
            int alpha2 = 1;
            Color corImgOff = imgSomOff.color;
            corImgOff.a = alpha2;
            imgSomOff.color = corImgOff;
            VariaveisGlobais.audioOn = false;
            AudioMenu.pausar(true);
        }
    }

    public virtual void abrirHelp()
    {
        Application.LoadLevel("Help");
    }

    public virtual void abrirPlayStore()
    {
        // Opens the developer's store listing outside the game.
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Nova+Pixel");
    }
}
