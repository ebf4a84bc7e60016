/*
 * Player ship control: resets the round's shared state when it starts, then each frame caps lives,
 * moves within the x bounds and ends the round at zero lives.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Controle : MonoBehaviour {
	public Text textScore;
	public Transform extreme;
	public int vel = 27;
	public static int pontos;
	public static int vida = 4;
	void Start () {
	extreme.gameObject.SetActive(false);
	// Start resets the static lives, score and coin counts, because static fields keep their
	// values when the game scene is loaded again.
	vida = 4;
	pontos = 0;
	gameOver_GUI.moedas = 0;
	OrganizarStamina.staminaMaxima();
	Vector3 pos = transform.position;
	pos.x = -0.32f;
	transform.position = pos;
	// Stops the menu music, which AudioMenu keeps running from earlier scenes.
	AudioMenu.pausar(true);
	if(VariaveisGlobais.audioOn) audio.Play();
	MeteoroBomba_control.morreuPelaBomba = false;
	}
	
	void Update () {
	// Lives are capped at 4 every frame, so a Vida pickup at 4 lives is undone here.
	if(vida >=  4)	vida = 4;
	// The bound is checked before the move, so the ship can go past 11.7 by one frame's step.
	if(transform.position.x <= 11.7f){
	// Convert.ToBoolean returns false for null, so the touch flag reads as not pressed until
	// buttonLeft first sets it.
	if(Input.GetKey("left") ||System.Convert.ToBoolean(buttonLeft.esquerda)) transform.Translate(vel*Time.deltaTime,0,0);
	}
	if(transform.position.x >= -10.62f){
	if(Input.GetKey("right") || System.Convert.ToBoolean(buttonRight.direita)) transform.Translate(vel*Time.deltaTime*(-1),0,0);
	}
	if(vida <= 0){
	// The score is copied out before the scene changes, because pontos is reset when a new round
	// starts.
	gameOver_GUI.pontoFinal = pontos;
	Application.LoadLevel("GameOver");
	Destroy(gameObject);
	}
	textScore.text = " "+pontos;
	// The extreme object is shown only while the weapon upgrade is at level 3.
	if(upgrade_control.level == 3) extreme.gameObject.SetActive(true);
	else extreme.gameObject.SetActive(false);
	}
	
	void OnGUI(){

	}
	
	void OnTriggerEnter(Collider other){
	
	if(other.CompareTag("Meteoro") || other.CompareTag("MeteoroMaster") ||other.CompareTag("MeteoroEspinho") ||other.CompareTag("Espinho") || other.CompareTag("MeteoroBomba") )  print("CDZINTERNO");
	}
	/// <summary>
	/// Losing a life also drops the weapon back to level 1 and sets the next thresholds from the
	/// current score: hit at 40 points, level 2 returns at 65 and level 3 at 90.
	/// </summary>
	public static void tirarVida(int quantidade){
	vida -= quantidade;
	upgrade_control.level = 1;
	upgrade_control.passarLevel2 = pontos + 25;
	upgrade_control.passarLevel3 = pontos + 50;
	}
}
