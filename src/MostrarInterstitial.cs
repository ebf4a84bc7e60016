/*
 * On start, caches the AdMobInterstitial component from Aux in a static field and requests an
 * interstitial, which the game-over screen later shows.
 */
using System;
using UnityEngine;

[Serializable]
public class MostrarInterstitial : MonoBehaviour
{
	public Transform Aux;
	[NonSerialized]
	public static AdMobInterstitial AuxGeral;
	[NonSerialized]
	public static bool jaChamou = false;
	public MostrarInterstitial() {}
	public virtual void Start()
	{
		AuxGeral = (AdMobInterstitial)Aux.GetComponent("AdMobInterstitial");
		AuxGeral.RequestInteiro();
	}
	
	public virtual void Update()
	{
	}
	
}
