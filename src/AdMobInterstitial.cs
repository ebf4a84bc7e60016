using System;
using GoogleMobileAds.Api;
using UnityEngine;

[Serializable]
public class AdMobInterstitial : MonoBehaviour
{
	public string adUnitId;
	[NonSerialized]
	public InterstitialAd interstitial;
	public AdMobInterstitial() {}
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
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
