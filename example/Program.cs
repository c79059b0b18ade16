// Plays Unity's part: builds the scene, sends the scripts their messages, lets the player click.
using UnityEngine;

public class Program
{
	/// <summary>
	/// Builds the scene anew on each call. The stub GameObject keeps every object ever made, so
	/// when the tests call this again, GameObject.Find skips the older copies and returns the
	/// newest.
	/// </summary>
	public static void Load()
	{
		GameObject admob = new GameObject("Admob");
		admob.AddComponent<GoogleMobileAdsDemoScript>();
		admob.AddComponent<AdmobScript>();
		GameObject ads = new GameObject("Ads");
		GameObject rewarded = new GameObject("Rewarded video");
		// Starts hidden, so a later SetActive(true) changes its state and is logged. The stub
		// ignores a SetActive to the value already held.
		rewarded.SetActive(false);
		ads.AddComponent<AdsController>().unityAd = rewarded;
		GameObject buy = new GameObject("Buy weapon");
		buy.AddComponent<GUITexture>();
		buy.AddComponent<AudioSource>();
		BuyWeaponButton button = buy.AddComponent<BuyWeaponButton>();
		button.hoverTex = new Texture2D();
		button.insufficientbox = new GameObject("Insufficient");
		GameObject campaign = new GameObject("Campaign 4");
		campaign.AddComponent<GUITexture>();
		Compaign4Controller controller = campaign.AddComponent<Compaign4Controller>();
		controller.levels = new GameObject("Levels");
		controller.textLocked = new GameObject("Locked");
		// Every object gets Awake before any gets OnEnable, and OnEnable before any Start.
		foreach (string message in new string[] { "Awake", "OnEnable", "Start" })
			foreach (GameObject o in new GameObject[] { admob, ads, buy, campaign })
				o.SendMessage(message);
		ads.SendMessage("Update");
	}

	public static void Main(string[] args)
	{
		PlayerPrefs.SetInt("soundfx", 1);
		// Expects three integer arguments: earnings, campaign 3 completions and gun number.
		PlayerPrefs.SetInt("Earnings", int.Parse(args[0]));
		PlayerPrefs.SetInt("campaign3Completed", int.Parse(args[1]));
		GunsController.gunno = int.Parse(args[2]);
		Load();
		GameObject.Find("Buy weapon").SendMessage("OnMouseDown");
	}
}
