/*
 * Runs the basic meteor, which takes four shot hits by default. It starts at a random whole x from
 * -11 to 11, moves along its local z at a level-based speed, and is removed at world z 16. A
 * player touch costs one life, while a kill by shots plays effects, sets tocarSomMaster and adds
 * 10 points.
 */
using UnityEngine;
[System.Serializable]
public class MeteoroMaster_control : MonoBehaviour
{

	[System.NonSerialized]
	public static bool tocarSomMaster;

	public Transform expPontuacaoMeteoro;
	public Transform expExplosao;
	public int vel;
	public int vidaObj;
	public bool jaPontuou;
	
	// Use this for initialization
	public MeteoroMaster_control()
	{
		vel = 7;
		vidaObj = 4;
	}
	
	public virtual void Start()
	{
		int randompos = Random.Range (-11, 12);
		Vector3 pos = transform.position;
		pos.x = randompos;
		transform.position	= pos;
		vel = 7;
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		
		// Level 9 is tested on its own, but 9 matches none of the following branches, so it keeps
		// 22. Levels 8 down to 2 give 20 down to 8, and level 1 keeps the 7 set in Start.
		if(levelGeral.level == 9){
			vel = 22;
		}
		if(levelGeral.level == 8){
			vel = 20;
		}
		else if(levelGeral.level == 7){
			vel = 18;
		}else if(levelGeral.level == 6){
			vel = 16;
		}else if(levelGeral.level == 5){
			vel = 14;
		}else if(levelGeral.level == 4){
			vel = 12;
		}else if(levelGeral.level == 3){
			vel = 10;
		}else if(levelGeral.level == 2){
			vel = 8;
		}
		
		
		
		
		transform.Translate(0, 0, vel * Time.deltaTime);
		if(!(transform.position.z < 16))
			Destroy(gameObject);
		
		jaPontuou = false;
		}
	
	public virtual void OnTriggerEnter(Collider other) {
	  if(other.CompareTag("Player")){
			
			Destroy(gameObject);
			Controle.tirarVida(1);
			
		}
		
		if(other.CompareTag("Tiro")){
		
			vidaObj-=1;
			if(VariaveisGlobais.audioOn){
			audio.Play();
			}
			Destroy(other.gameObject);
			// Once vidaObj reaches zero it stays at or below zero, so jaPontuou is what stops
			// another Tiro trigger before the next Update from adding points again.
			if(vidaObj <= 0){
				tocarSomMaster = true;
				Destroy(gameObject);
				if(!jaPontuou){
					jaPontuou = true;
					Instantiate(expExplosao, transform.position, transform.rotation);
					Instantiate (expPontuacaoMeteoro, transform.position, Quaternion.Euler (90, 180, 0));
					Controle.pontos+=10;
				}
			}
			
			
		}
		
		
		}
}
