/*
 * Runs a spiked meteor that takes five shot hits by default. It starts at a random whole x from
 * -11 to 11, moves along its local z at a level-based speed, and is removed at world z 16. When
 * shots destroy it, it spawns three espinho1 spikes plus explosion and score effects, adds 30
 * points and sets tocarSomEspinho.
 */
using UnityEngine;

[System.Serializable]
public class MeteoroEspinho_control : MonoBehaviour
{
	[System.NonSerialized]
	public static bool tocarSomEspinho;

	public Transform espinho1;
	public int vel;
	public int vidaObj;

	
	// Use this for initialization
	public MeteoroEspinho_control()
	{
		vel = 5;
		vidaObj = 5;
	}
	
	public virtual void Start()
	{
		int randompos = Random.Range (-11, 12);
		Vector3 pos = transform.position;
		pos.x = randompos;
		transform.position = pos;
		vel = 6;
		
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// Levels 2 to 9 pick a speed from 7 to 20. At level 1 or any other value, vel stays at the
		// 6 set in Start.
		if(levelGeral.level == 9){
			vel = 20;
			}else if(levelGeral.level == 8){
			vel = 18;
		}else if(levelGeral.level == 7){
			vel = 17;
		}else if(levelGeral.level == 6){
			vel = 15;
		}else if(levelGeral.level == 5){
			vel = 13;
		}else if(levelGeral.level == 4){
			vel = 12;
		}else if(levelGeral.level == 3){
			vel = 10;
		}else if(levelGeral.level == 2){
			vel = 7;
		}
		
		transform.Translate(0, 0, vel * Time.deltaTime);
		if(!(transform.position.z < 16))
			Destroy(gameObject);
		
		
		jaPontuou = false;
	}
	
	public virtual void OnTriggerEnter(Collider other) {
	  if(other.CompareTag("Player")){
			
			// Touching the player costs one life and gives no points.
			Destroy(gameObject);
			Controle.tirarVida(1);
			
		}
		
		if(other.CompareTag("Tiro")){
			
			
			vidaObj-=1;
			if(VariaveisGlobais.audioOn){
				audio.Play();
			}
			Destroy(other.gameObject);
			if(vidaObj <= 0){
				tocarSomEspinho = true;
				Destroy(gameObject);
				Instantiate (espinho1, transform.position, transform.rotation);
				// Yaw 382 equals 22 degrees, so the three spikes leave along the meteor's own
				// heading and at world yaw of plus and minus 22 degrees.
				Instantiate (espinho1, transform.position, Quaternion.Euler (0, 382, 0));
				Instantiate (espinho1, transform.position, Quaternion.Euler (0, -382, 0));

				// jaPontuou is cleared every Update, so it only stops repeated Tiro triggers
				// before the next frame from scoring twice.
				if(!jaPontuou){
					jaPontuou = true;
					Instantiate(expExplosao, transform.position, transform.rotation);
					Instantiate (expPontuacaoMeteoro, transform.position, Quaternion.Euler (90, 180, 0));
					Controle.pontos+=30;
				}
			}
			
			
		}
		
		
		
	}

	public Transform expPontuacaoMeteoro;
	public Transform expExplosao;
	public bool jaPontuou;
	
}
