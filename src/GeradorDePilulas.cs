/*
 * Drops pickups at this object's position on countdown timers: life every 10 seconds while
 * Controle.vida is at most 2 (with a bird sound if audio is on), stamina every 5 seconds while at
 * most 3 shots remain, and money every 12 seconds unconditionally.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class GeradorDePilulas : MonoBehaviour
{
	
	public float tempoVida;
	public float tempoStamina;
	public float tempoMoney;
	
	public Transform pilulaVida;
	public Transform pilulaStamina;
	public Transform pilulaMoney;
	public AudioSource audioBirds1;
	
	public GeradorDePilulas()
	{
		tempoVida = 10f;
		tempoStamina = 5f;
		tempoMoney = 12;
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		
		if (Controle.vida <= 2)
		{
			// This timer only runs while its condition holds, so leftover time is kept across the
			// gaps.
			tempoVida -= Time.deltaTime;
			
			if (tempoVida <= 0)
			{
				Instantiate(pilulaVida, transform.position, transform.rotation);
				// Resets use the fixed value 10, so a tempoVida set in the inspector only changes
				// the first drop.
				tempoVida = 10;
				
				if (VariaveisGlobais.audioOn)
				{
					audioBirds1.Play();
				}
			}
		}
		
		if (OrganizarStamina.quantidadeTiros <= 3)
		{
			tempoStamina -= Time.deltaTime;
			
			if (tempoStamina <= 0)
			{
				Instantiate(pilulaStamina, transform.position, transform.rotation);
				tempoStamina = 5;
			}
		}
		
		tempoMoney -= Time.deltaTime;
		
		if (tempoMoney <= 0)
		{
			Instantiate(pilulaMoney, transform.position, transform.rotation);
			tempoMoney = 12;
		}
	}
	
}
