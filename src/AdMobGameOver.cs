/*
 * Holds one bottom banner. RequestBannerBottom builds and loads it with adUnitId, so the id must
 * be set first, and the show and hide methods rely on that call having run.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

[Serializable]
public class AdMobGameOver : MonoBehaviour
{
	public string adUnitId;
	private BannerView bannerView;
	public AdMobGameOver() {}
	public virtual void RequestBannerBottom()
	{
		bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(new AdRequest.Builder().Build());
	}
	
	public virtual void MostrarBannerBottom()
	{
		bannerView.Show();
	}
	
	public virtual void EsconderBannerBottom()
	{
		bannerView.Hide();
	}
	
}
