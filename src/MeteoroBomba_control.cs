/*
 * Runs a bomb meteor that takes three shot hits by default. It starts at a random x, flies along
 * its local z at a speed set by levelGeral.level, and explodes for one lost life if it reaches
 * world z 10.3. It reports events through its static flags and through Controle's shared lives and
 * score.
 */
using UnityEngine;

[System.Serializable]
public class MeteoroBomba_control : MonoBehaviour
{
	[System.NonSerialized]
	public static bool morreuPelaBomba;
	[System.NonSerialized]
	public static bool tocarSomBomba;
	[System.NonSerialized]
	public static bool tocarSomBombaDano;

	public Transform expPontuacaoMeteoro;
	public Transform expPontuacaoPerdaCoracao;
	public Transform expExplosao;
	public int vel;
	public int vidaObj;
	public bool jaPontuou;

	public bool jaDestruiu;
	
	// Use this for initialization
	public MeteoroBomba_control()
	{
		vel = 7;
		vidaObj = 3;
		
	}
	
	public virtual void Start()
	{
		vel = 6;
		// The integer overload of Random.Range excludes its maximum, so x is a whole number from
		// -11 to 11.
		int randompos = Random.Range (-11, 12);
		Vector3 pos = transform.position;
		pos.x = randompos;
		transform.position	= pos;
		
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		// Levels 2 to 9 pick a speed from 7 to 18. At level 1 or any other value, vel keeps the 6
		// set in Start.
		if(levelGeral.level == 9){
			vel = 18;
			}else if(levelGeral.level == 8){
			vel = 17;
		}else if(levelGeral.level == 7){
			vel = 15;
		}else if(levelGeral.level == 6){
			vel = 14;
		}else if(levelGeral.level == 5){
			vel = 12;
		}else if(levelGeral.level == 4){
			vel = 11;
		}else if(levelGeral.level == 3){
			vel = 9;
		}else if(levelGeral.level == 2){
			vel = 7;
		}
		transform.Translate(0, 0, vel * Time.deltaTime);
		if(!(transform.position.z < 10.3f)){
			
			Instantiate (expExplosao, transform.position, transform.rotation);
			Instantiate (expPontuacaoPerdaCoracao, transform.position, Quaternion.Euler (90, 180, 0));
			tocarSomBombaDano = true;
			Controle.tirarVida(1);
			// morreuPelaBomba is set only when this loss leaves vida at zero or below.
			if(Controle.vida <= 0){
				morreuPelaBomba = true;
			}
			Destroy(gameObject);
			
		}
		jaPontuou = false;	
	}
	
	public virtual void OnTriggerEnter(Collider other) {
	  // jaDestruiu stops a repeated Player trigger from costing a second life.
	  if(other.CompareTag("Player")&&!jaDestruiu){
			jaDestruiu = true;
			Destroy(gameObject);
			Controle.tirarVida(1);
			print ("entrou aqui");
			
			
		}
		
		if(other.CompareTag("Tiro")){
			
			
			vidaObj-=1;
			if(VariaveisGlobais.audioOn){
			audio.Play();
			}
			Destroy(other.gameObject);
			if(vidaObj <= 0){
				tocarSomBomba = true;
				Destroy(gameObject);
				// Destroy waits until the frame ends, so transform is still readable here.
				// jaPontuou is cleared each Update, and it stops a second Tiro trigger before then
				// from adding 20 again.
				if(!jaPontuou){
					jaPontuou = true;
					Instantiate(expExplosao, transform.position, transform.rotation);
					Instantiate (expPontuacaoMeteoro, transform.position, Quaternion.Euler (90, 180, 0));
					Controle.pontos+=20;
				}
			}
			
		}
		
		
		
	}

}
