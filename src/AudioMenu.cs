/*
 * Keeps one menu music player across scene loads and starts or stops it whenever another script
 * calls pausar, using static flags shared between scenes.
 */
using UnityEngine;
[System.Serializable]
public class AudioMenu : MonoBehaviour {
	public static bool tocando=false;
	public static bool pausado = false;
	public static bool alterado = false;
	
	public AudioSource audioAux;
	
	void Start () {
	// A copy made when the menu scene loads again destroys itself, because tocando is already
	// true.
	if(tocando) Destroy(this.gameObject);
	tocando = true;
	audioAux.volume = 0.6f;
	DontDestroyOnLoad(this);
	}
	void Update () {
	var aux = true;
	if(alterado == true){
	// Changes are applied once in Update and then alterado is cleared, so repeated pausar calls
	// replay nothing until the next call.
	if(pausado == aux) audioAux.Stop();
	if(pausado == false) audioAux.Play();
	alterado = false;
	}
	}
	public static void alterar(){
	alterado = true;
	}
	public static void pausar(bool yesNo){
	alterado = true;
	pausado = yesNo;
	}
}
