/*
 * Sets up ads: requests and shows an Admob banner, initializes Unity Ads, plays one Unity ad after
 * twelve seconds, and each frame matches unityAd to rewarded-zone readiness.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsController : MonoBehaviour {
	
	public GameObject unityAd;

	void Awake(){

		// Awake runs before Start, so the banner is requested before it is shown.
		GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript> ().RequestBanner ();


	}

	void Start () {


		GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript> ().bannerView.Show ();
				
				Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID",false);
		
		Invoke ("ShowUnityAd", 12f);
	}
	
	void Update () {
		if(Advertisement.IsReady("rewardedVideoZone"))
		{
			unityAd.SetActive(true);
		}
		else
		{
			unityAd.SetActive(false);
		}
	}

	void ShowUnityAd(){
		Advertisement.Show ();
	}
}
