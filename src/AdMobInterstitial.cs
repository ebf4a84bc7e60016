/*
 * Holds one interstitial: RequestInteiro builds and loads it with adUnitId, and mostrar shows it
 * once that request has run.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

[Serializable]
public class AdMobInterstitial : MonoBehaviour
{
	public string adUnitId;
	private InterstitialAd interstitial;
	public AdMobInterstitial() {}
	public virtual void RequestInteiro()
	{
		interstitial = new InterstitialAd(adUnitId);
		interstitial.LoadAd(new AdRequest.Builder().Build());
	}
	
	public virtual void mostrar()
	{
		interstitial.Show();
	}
	
}
