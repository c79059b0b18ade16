using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests run one at a time: the stand-ins' state is static.
public class GameTests
{
	StringWriter output = new StringWriter();

	public GameTests() { Console.SetOut(output); }

	[Fact]
	public void AdsAreRequestedAndShown()
	{
		Program.Load();
		GameObject admob = GameObject.Find("Admob");
		// Hiding then showing sends OnEnable to Admob's scripts a second time.
		admob.SetActive(false);
		admob.SetActive(true);
		string text = output.ToString();
		Assert.Equal(3, text.Split("native ad shown").Length - 1);
		foreach (string line in new string[] { "interstitial requested", "banner shown", "video ad shown", "Rewarded video shown" })
			Assert.Contains(line, text);
	}

	[Theory]
	[InlineData(2, 1000, 1, 0)]
	[InlineData(2, 999, 0, 999)]
	[InlineData(3, 2600, 0, 100)]
	[InlineData(3, 2499, 1, 2499)]
	[InlineData(4, 4000, 1, 0)]
	[InlineData(4, 3999, 0, 3999)]
	[InlineData(5, 5500, 0, 0)]
	[InlineData(5, 5499, 1, 5499)]
	public void BuyButtonSellsTheGunOnShow(int gun, int earnings, int soundfx, int left)
	{
		PlayerPrefs.SetInt("soundfx", soundfx);
		PlayerPrefs.SetInt("Earnings", earnings);
		PlayerPrefs.SetInt("Gun" + gun, 0);
		GunsController.gunno = gun;
		Program.Load();
		GameObject buy = GameObject.Find("Buy weapon");
		GUITexture texture = buy.GetComponent<GUITexture>();
		buy.SendMessage("OnMouseEnter");
		Assert.Same(buy.GetComponent<BuyWeaponButton>().hoverTex, texture.texture);
		buy.SendMessage("OnMouseExit");
		Assert.Null(texture.texture);
		buy.SendMessage("OnMouseDown");
		Assert.Equal(left, PlayerPrefs.GetInt("Earnings"));
		// In row (3, 2600, 0, 100), 2500 is taken, so Gun3 must read 1. In (3, 2499, 1, 2499)
		// nothing is taken, and Insufficient must be active.
		Assert.Equal(left < earnings ? 1 : 0, PlayerPrefs.GetInt("Gun" + gun));
		Assert.Equal(left == earnings, GameObject.Find("Insufficient").activeSelf);
		Assert.Equal(soundfx == 1, output.ToString().Contains("click sound played"));
	}

	[Theory]
	[InlineData(19, false)]
	[InlineData(20, true)]
	public void Campaign4OpensAfter20Completions(int completed, bool open)
	{
		PlayerPrefs.SetInt("campaign3Completed", completed);
		Program.Load();
		Assert.Equal(open, GameObject.Find("Levels").activeSelf);
		Assert.Equal(!open, GameObject.Find("Locked").activeSelf);
	}
}
