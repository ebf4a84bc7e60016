/*
 * Shows the menu's top banner on start; the first run caches the AdMobMenu component and requests
 * the banner, and later scene loads reuse that static reference.
 */
using System;
using UnityEngine;

[Serializable]
public class MostrarAdMobMenu : MonoBehaviour
{
	public Transform Aux;
	[NonSerialized]
	public static AdMobMenu AuxGeral;
	[NonSerialized]
	public static bool jaChamou = false;
	public MostrarAdMobMenu() {}
	public virtual void Start()
	{
		
		if (!jaChamou)
		{
			AuxGeral = (AdMobMenu)Aux.GetComponent("AdMobMenu");
			AuxGeral.RequestBannerTop();
			AuxGeral.MostrarBannerTop();
			jaChamou = true;
		}
		else
		{
			AuxGeral.MostrarBannerTop();
		}
	}
	
	public virtual void Update()
	{
	}
	
}
