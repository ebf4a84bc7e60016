/*
 * On start, hides the game-over bottom banner if its setup has already run.
 */
using System;
using UnityEngine;

[Serializable]
public class EsconderAdMobBot : MonoBehaviour
{
	public EsconderAdMobBot() {}
	public virtual void Start()
	{
		if (MostrarAdMobGameOver.jaChamou)
			MostrarAdMobGameOver.AuxGeral.EsconderBannerBottom();
	}
	
	public virtual void Update()
	{
	}
	
}
