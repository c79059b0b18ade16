// A stand-in for the Google Mobile Ads demo script and Unity Ads: no network, console lines only.
using System;
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public static GoogleMobileAdsDemoScript instance;
	public BannerView bannerView;

	void Awake() { instance = this; }
	public void RequestBanner() { bannerView = new BannerView(); }
	public void RequestInterstitial() { Console.WriteLine("interstitial requested"); }
	public void RequestNativeExpressAdView() { Console.WriteLine("native ad requested"); }
	public void ShowNativeExpressAdView() { Console.WriteLine("native ad shown"); }
}

public class BannerView
{
	public void Show() { Console.WriteLine("banner shown"); }
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		public static void Initialize(string gameId, bool testMode) { initialized = true; }
		/// <summary>
		/// Ready for any placement once initialized, unlike Unity Ads, which checks whether that
		/// placement has an ad loaded.
		/// </summary>
		public static bool IsReady(string placementId) { return initialized; }
		public static void Show() { Console.WriteLine("video ad shown"); }
	}
}
