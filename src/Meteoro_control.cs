/*
 * Moves a meteor along its local z axis at a speed shared by all meteors and chosen from the game
 * level, and sends it back to a random start point after it passes fim, hits the player or is
 * shot. Hitting the player costs one life through Controle.tirarVida; being shot adds 5 points.
 */
using UnityEngine;
[System.Serializable]
public class Meteoro_control : MonoBehaviour {
	public int inicioMinimo = -30;
	public int inicioMaximo = -50;
	public int fim = 16;
	/// <summary>
	/// Static, so every meteor moves at the same speed, and whichever meteor updates sets it for
	/// all of them.
	/// </summary>
	public static int vel=9;
	public Transform expPontuacaoMeteoro;
	public Transform expExplosao; //Explosao da meteoro
	public System.Object aleatorioX;
	public bool jaPontuou=false;
	
	void Start() {
	Vector3 pos = transform.position;
	pos.y = -18.9f;
	transform.position = pos;
	pos = transform.position;
	pos.z = Random.Range(inicioMinimo,inicioMaximo);
	transform.position = pos;
	// Start sets the speed back to 7, which holds at level 1 because no branch in Update covers
	// that level.
	vel = 7;
	
	}
	
	void Update () {
	
	// At level 9 the else-if chain below matches nothing, so the speed stays at 28.
	if(levelGeral.level==9) vel = 28;
	if(levelGeral.level==8) vel = 25;	
	else if(levelGeral.level==7) vel = 23;
	else if(levelGeral.level==6) vel = 20;
	else if(levelGeral.level==5) vel = 17;
	else if(levelGeral.level==4) vel = 15;
	else if(levelGeral.level==3) vel = 12;
	else if(levelGeral.level==2) vel = 9;
	
	transform.Translate(0,0,vel*Time.deltaTime);
	
	if(transform.position.z >= fim){
	Vector3 pos = transform.position;
	pos.z = Random.Range(inicioMinimo,inicioMaximo);
	transform.position = pos;
	pos = transform.position;
	// Random.Range with integers leaves out its maximum, so x lands between -11 and 11.
	pos.x = Random.Range (-11,12);
	transform.position = pos;
	}
	// Cleared each frame, so a meteor scores only once per frame even if several shots enter its
	// trigger before the next Update.
	jaPontuou = false;
	}
	
	
	
	void OnTriggerEnter(Collider other){
	
	if (other.CompareTag ("Player")) {
		Vector3 pos = transform.position;
		pos.z = Random.Range(inicioMinimo,inicioMaximo);
		transform.position = pos;
		pos = transform.position;
		pos.x = Random.Range (-11,12);
		transform.position = pos;
		// The meteor is moved away before the life is taken, so it cannot touch the player again
		// at the same spot.
		Controle.tirarVida(1);
	}
	if (other.CompareTag ("Tiro")){
	if(jaPontuou == false){
	jaPontuou = true;
		Instantiate(expExplosao,transform.position,transform.rotation);
		Instantiate(expPontuacaoMeteoro,transform.position, Quaternion.Euler(90,180,0));
		Vector3 pos = transform.position;
		pos.z = Random.Range(inicioMinimo,inicioMaximo);
		transform.position = pos;
		pos = transform.position;
		pos.x = Random.Range (-11,12);
		transform.position = pos;
		Controle.pontos += 5;
	if(VariaveisGlobais.audioOn) audio.Play();
	}
	
	}
	}
}
