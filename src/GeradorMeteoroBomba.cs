/*
 * Spawns meteoroBomba at this spawner's position and rotation whenever the tempo countdown reaches
 * zero, then sets the next wait from the shared levelGeral.level.
 */
using UnityEngine;

[System.Serializable]
public class GeradorMeteoroBomba : MonoBehaviour
{
	public Transform meteoroBomba;
	public float tempo;
	
	// Use this for initialization
	public GeradorMeteoroBomba()
	{
		tempo = 6f;
	}
	
	public virtual void Start()
	{
		
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
		tempo-=Time.deltaTime;
		if(tempo > 0) return;
			else{
			Instantiate (meteoroBomba, transform.position, transform.rotation);
			// Higher levels give shorter waits. For example, level 9 waits 3.8 s and level 1 waits
			// 6 s, and any value outside 1 to 9 falls back to 5 s. The first spawn uses tempo's
			// initial value instead.
			if(levelGeral.level == 9){
				tempo = 3.8f;
				} else if(levelGeral.level == 8){
					tempo = 3.9f;
				} else if(levelGeral.level == 7){
					tempo = 4f;
				}else if(levelGeral.level == 6){
					tempo = 4.3f;
				}else if(levelGeral.level == 5){
					tempo = 4.6f;
				}else if(levelGeral.level == 4){
					tempo = 4.8f;
				}else if(levelGeral.level == 3){
					tempo = 5f;
				}else if(levelGeral.level == 2){
					tempo = 5.2f;
				}else if(levelGeral.level == 1){
					tempo = 6f;
				}
				else
				{tempo = 5f;
				
			}
		}
		
	}
}
