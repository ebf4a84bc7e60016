/*
 * Plays meteor sounds on request: other scripts set static flags, and each frame this checks every
 * flag, plays its sound if audio is on and clears it.
 */
using UnityEngine;
[System.Serializable]
public class ManipulacaoSons : MonoBehaviour {
public AudioSource somBomba;
public AudioSource somBombaDano;
public AudioSource somEspinho;
public AudioSource somMaster;
	void Start () {
	
	}
	void Update () {
	if(MeteoroBomba_control.tocarSomBomba){
	if(VariaveisGlobais.audioOn) somBomba.Play();
	// The flag is cleared even when audio is off, so a request is never played late once audio is
	// turned back on.
	MeteoroBomba_control.tocarSomBomba = false;
	}
	if(MeteoroEspinho_control.tocarSomEspinho){
	if(VariaveisGlobais.audioOn)somEspinho.Play();
	MeteoroEspinho_control.tocarSomEspinho = false;
	}
	if(MeteoroMaster_control.tocarSomMaster){
	if(VariaveisGlobais.audioOn)somMaster.Play();
	MeteoroMaster_control.tocarSomMaster = false;
	}
	
	if(MeteoroBomba_control.tocarSomBombaDano){
	if(VariaveisGlobais.audioOn) somBombaDano.Play();
	MeteoroBomba_control.tocarSomBombaDano = false;
	}
	}
}
