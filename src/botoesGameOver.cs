/*
 * Button handlers for the game-over screen: each one hides the bottom banner, loads its scene
 * (Menu, SelectNave, Ranking or Help) and, if audio is on, calls AudioMenu.pausar(false).
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class botoesGameOver : MonoBehaviour
{
	public botoesGameOver() {}	
	public virtual void Start()
	{
	}
	
	public virtual void menu()
	{
		// Relies on the static banner reference that MostrarAdMobGameOver.Start assigns.
		MostrarAdMobGameOver.AuxGeral.EsconderBannerBottom();
		// LoadLevel does not end this method, so the audio call below still runs.
		Application.LoadLevel("Menu");
		
		if (VariaveisGlobais.audioOn)
		{
			AudioMenu.pausar(false);
		}	
	}
	
	public virtual void back()
	{
		MostrarAdMobGameOver.AuxGeral.EsconderBannerBottom();
		Application.LoadLevel("SelectNave");
		
		if (VariaveisGlobais.audioOn)
		{
			AudioMenu.pausar(false);
		}
	}
	
	public virtual void ranking()
	{
		MostrarAdMobGameOver.AuxGeral.EsconderBannerBottom();
		Application.LoadLevel("Ranking");
		
		if (VariaveisGlobais.audioOn)
		{
			AudioMenu.pausar(false);
		}
	}
	
	public virtual void help()
	{
		MostrarAdMobGameOver.AuxGeral.EsconderBannerBottom();
		Application.LoadLevel("Help");
		
		if (VariaveisGlobais.audioOn)
		{
			AudioMenu.pausar(false);
		}
	}
	
}
