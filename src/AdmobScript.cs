using UnityEngine;

public class AdmobScript : MonoBehaviour {

	void OnEnable(){
		GoogleMobileAdsDemoScript.instance.RequestNativeExpressAdView();
		// Each enable requests a fresh native ad and shows it four seconds later.
		Invoke ("adsnativ", 4f);
	}
	void Start () {

		this.GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();

		GoogleMobileAdsDemoScript.instance.RequestNativeExpressAdView();
		Invoke ("adsnativ", 2f);
	}
	void adsnativ(){

		GoogleMobileAdsDemoScript.instance.ShowNativeExpressAdView();
		
	}

}
