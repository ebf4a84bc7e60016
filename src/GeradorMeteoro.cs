/*
 * Spawns one meteoro copy at this spawner's position and rotation whenever the tempo countdown
 * runs out, then restarts the countdown at one second.
 */
using UnityEngine;

[System.Serializable]
public class GeradorMeteoro : MonoBehaviour
{
	public Transform meteoro;
	public float tempo;
	
	public GeradorMeteoro()
	{
		tempo = 1f;
		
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
			Instantiate (meteoro, transform.position, transform.rotation);
			tempo = 1f;
		}
		
	}
}
