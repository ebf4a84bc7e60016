/*
 * On start, shows the interstitial and then the bottom banner; the first run caches the
 * AdMobGameOver component and requests the banner, and the static flag makes later scene loads
 * reuse it.
 */
using System;
using UnityEngine;

[Serializable]
public class MostrarAdMobGameOver : MonoBehaviour
{
	public Transform Aux;
	[NonSerialized]
	public static AdMobGameOver AuxGeral;
	[NonSerialized]
	public static bool jaChamou = false;
	public MostrarAdMobGameOver() {}
	public virtual void Start()
	{
		MostrarInterstitial.AuxGeral.mostrar();
		
		if (!jaChamou)
		{
			AuxGeral = (AdMobGameOver)Aux.GetComponent("AdMobGameOver");
			AuxGeral.RequestBannerBottom();
			AuxGeral.MostrarBannerBottom();
			jaChamou = true;
		}
		else
		{
			AuxGeral.MostrarBannerBottom();
		}
	}
	
	public virtual void Update()
	{
	}
	
}
