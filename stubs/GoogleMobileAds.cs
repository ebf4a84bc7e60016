// Stand-in for the Google Mobile Ads plugin (GoogleMobileAds.Api): no ad network here. A banner or
// interstitial loads a request, and prints one line each time it is shown or hidden.
using System;

namespace GoogleMobileAds.Api
{
	public enum AdSize { Banner }

	public enum AdPosition { Top, Bottom }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class BannerView
	{
		string adUnitId;
		AdPosition position;
		AdRequest request;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.position = position;
		}

		public void LoadAd(AdRequest request) => this.request = request;

		public void Show()
		{
			if (request != null) Console.WriteLine("ad banner " + position.ToString().ToLower() + " " + adUnitId + " shown");
		}

		public void Hide()
		{
			if (request != null) Console.WriteLine("ad banner " + position.ToString().ToLower() + " " + adUnitId + " hidden");
		}
	}

	public class InterstitialAd
	{
		string adUnitId;
		AdRequest request;

		public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

		public void LoadAd(AdRequest request) => this.request = request;

		public void Show()
		{
			if (request != null) Console.WriteLine("ad interstitial " + adUnitId + " shown");
		}
	}
}
