/*
 * Shows the fourth campaign as unlocked or locked at startup, based on saved progress from
 * campaign three, by toggling the level list, the locked text and the texture.
 */
using UnityEngine;

public class Compaign4Controller : MonoBehaviour {
 	public Texture2D normalTex;
 	public Texture2D LockedTex;
 	public GameObject levels;
 	public GameObject textLocked;
	bool campaign4Locked = true;
	
 	void Start () {
		// The count must exceed 19, so a stored 20 unlocks it; a missing key reads as 0 and stays
		// locked.
		if (PlayerPrefs.GetInt("campaign3Completed") > 19)
		{
			levels.SetActive(true);
			textLocked.SetActive(false);
			GetComponent<GUITexture>().texture = normalTex;
			campaign4Locked = false;	
		}
		else
		{
			levels.SetActive(false);
			textLocked.SetActive(true);
			GetComponent<GUITexture>().texture = LockedTex;
		}
 	}	
}
