/*
 * Plays feedback when the bird touches something: an explosion, a lost-heart effect and a damage
 * sound for the five hazard tags, or a pickup sound for Stamina and Vida.
 */
using UnityEngine;
[System.Serializable]
public class EfeitosColisaoBird : MonoBehaviour {
public Transform exp; //Explosao do bird
public AudioSource somDanoBird;
public AudioSource somStamina;
public AudioSource somVida;
public Transform expPontuacaoPerdaCoracao;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){
	// Only effects are made here; lives and score are changed by scripts such as Meteoro_control
	// and Vida.
	if(other.CompareTag("Meteoro") || other.CompareTag("MeteoroMaster") ||other.CompareTag("MeteoroEspinho")  ||other.CompareTag("Espinho") || other.CompareTag("MeteoroBomba")){
	Instantiate(exp,transform.position,transform.rotation);
	if(VariaveisGlobais.audioOn) somDanoBird.Play();
	// The rotation of (90,180,0) is the same one Meteoro_control uses for its score effect.
	Instantiate(expPontuacaoPerdaCoracao,transform.position, Quaternion.Euler(90,180,0));
	}
	else if(other.CompareTag("Stamina")){
	if(VariaveisGlobais.audioOn)somStamina.Play();
	}
	else if(other.CompareTag("Vida")){
	if(VariaveisGlobais.audioOn)somVida.Play();
	}
	}
}
