using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class PontoMeteoro : MonoBehaviour
{	
	public float tempo;
	public float vel;
	public PontoMeteoro() //Constructor
	{
		tempo = 2.2f;
		vel = 2.5f;
	}
	
	public virtual void Start()
	{
		vel = 2.5f;
	}
	
	public virtual void Update()
	{
		tempo -= Time.deltaTime;
		transform.Translate(0, vel * Time.deltaTime, 0);
		
		
		// In the last second the alpha drops by the frame's time, reaching 0 as the object goes.
		if (tempo <= 1)
		{
			var alfa = renderer.material.color.a - Time.deltaTime;
			var cor = renderer.material.color;
			cor.a = alfa;
			renderer.material.color = cor;
		}
		
		if (tempo <= 0)
		{
			// Destroyed 2.2 seconds after spawning.
			Destroy(gameObject);
		}
	}
	
}
