/*
 * On start, re-shows the menu top banner, but only after the menu banner setup has run.
 */
using System;
using UnityEngine;

[Serializable]
public class MostrarAdMobTop : MonoBehaviour
{
	public MostrarAdMobTop() {}
	public virtual void Start()
	{
		var esperado = true;
		
		if (MostrarAdMobMenu.jaChamou == esperado)
		{
			MostrarAdMobMenu.AuxGeral.MostrarBannerTop();
		}
	}
	
	public virtual void Update()
	{
	}
	
}
