/*
 * Holds one top banner: RequestBannerTop builds and loads it with adUnitId, set beforehand, and
 * showing or hiding needs that call first.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

[Serializable]
public class AdMobMenu : MonoBehaviour
{
	public string adUnitId;
	private BannerView bannerView;
	public AdMobMenu() {}
	public virtual void RequestBannerTop()
	{
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}
	
	public virtual void MostrarBannerTop()
	{
		bannerView.Show();
	}
	
	public virtual void EsconderBannerTop()
	{
		bannerView.Hide();
	}
	
}
