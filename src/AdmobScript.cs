/*
 * Requests an interstitial and a native express ad, then shows the native ad after a delay.
 */
using UnityEngine;

public class AdmobScript : MonoBehaviour {

	void OnEnable(){
		GoogleMobileAdsDemoScript.instance.RequestNativeExpressAdView();
		// On first activation OnEnable runs before Start, so two requests and two delayed shows
		// get scheduled.
		Invoke ("ShowNativeAd", 4f);
	}
	void Start () {

		this.GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();

		GoogleMobileAdsDemoScript.instance.RequestNativeExpressAdView();
		Invoke ("ShowNativeAd", 2f);
	}
	void ShowNativeAd(){

		GoogleMobileAdsDemoScript.instance.ShowNativeExpressAdView();
		
	}

}
