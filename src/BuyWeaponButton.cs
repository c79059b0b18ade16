/*
 * Click handler for buying the gun chosen by GunsController.gunno: it checks the price against the
 * stored Earnings, deducts it and unlocks the gun in PlayerPrefs, or shows insufficientbox when
 * funds are short.
 */
using UnityEngine;

public class BuyWeaponButton : MonoBehaviour 
{
	public AudioClip btnClick;
	public Texture2D normalTex;
	public Texture2D hoverTex;
	public GameObject insufficientbox;

	void Start()
	{	
		// The insufficient-funds box starts hidden, and nothing in this class hides it again.
		insufficientbox.SetActive (false);
	}
	void OnMouseEnter()
	{
		// Hovering swaps to hoverTex, and OnMouseExit restores normalTex.
		GetComponent<GUITexture>().texture=hoverTex;		
	}
	
	void OnMouseExit()
	{
		GetComponent<GUITexture>().texture=normalTex;		
	}
	void OnMouseDown()
	{

		// The click sound plays only when the soundfx setting is exactly 1.
		if(PlayerPrefs.GetInt("soundfx")==1)
		{
			GetComponent<AudioSource>().PlayOneShot(btnClick, 0.3f);
		}

		// Gun 1 has no price, so clicking it changes nothing.
		if (GunsController.gunno == 1) 
		{
		} 
		else if (GunsController.gunno == 2) 
		{
			// With 1200 earnings, buying gun 2 leaves 200 and sets Gun2 to 1.
			if(PlayerPrefs.GetInt ("Earnings")>=1000)
			{
				PlayerPrefs.SetInt("Earnings",PlayerPrefs.GetInt ("Earnings") - 1000);
				PlayerPrefs.SetInt("Gun2",1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
			
		}
		else if (GunsController.gunno == 3) 
		{
			if(PlayerPrefs.GetInt ("Earnings")>=2500)
			{
				PlayerPrefs.SetInt("Earnings",PlayerPrefs.GetInt ("Earnings") - 2500);
				PlayerPrefs.SetInt("Gun3",1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
			
		}
		else if (GunsController.gunno == 4) 
		{
			if(PlayerPrefs.GetInt ("Earnings")>=4000)
			{
				PlayerPrefs.SetInt("Earnings",PlayerPrefs.GetInt ("Earnings") - 4000);
				PlayerPrefs.SetInt("Gun4",1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
			
		}
		else if (GunsController.gunno == 5) 
		{
			// Prices rise with the gun number: 1000, 2500, 4000, then 5500 for gun 5.
			if(PlayerPrefs.GetInt ("Earnings")>=5500)
			{
				PlayerPrefs.SetInt("Earnings",PlayerPrefs.GetInt ("Earnings") - 5500);
				PlayerPrefs.SetInt("Gun5",1);
			}
			else
			{
				insufficientbox.SetActive(true);
			}
			
		}
		
		
	}

}
