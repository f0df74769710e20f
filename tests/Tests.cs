/*
 * xUnit tests that build small scenes in the stub engine, drive them by sending Start, pressing
 * the button or destroying an object, and check the resulting ads and rotation; Interstitial and
 * PlayerPrefs are static and stay set across tests.
 */
using GunslingerGame;
using GunslingerGame.Types;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void StartLoadsAnInterstitialUnlessAdsAreOff()
	{
		AdMobAds.Interstitial = null;
		var ads = new GameObject();
		ads.AddComponent<AdMobAds>();
		Start(ads);
		var ad = AdMobAds.Interstitial;
		Assert.Equal("YOUR_INTERSTITIAL_AD_UNIT_ID", ad.AdUnitId);
		Assert.Equal(["SIMULATOR", "TEST_DEVICE_ID_1", "TEST_DEVICE_ID_2"], ad.TestDevices);
		PlayerPrefs.SetInt("IsAdsShown", 2);
		Start(ads);
		// Same, not Equal: after IsAdsShown is set to 2, a second Start must leave the existing
		// interstitial object in place.
		Assert.Same(ad, AdMobAds.Interstitial);
	}

	[Fact]
	public void PressShowsABannerAndDestroyReleasesBothAds()
	{
		var target = new GameObject { tag = "GameController" };
		var ads = target.AddComponent<AdMobAds>();
		var buttonObject = new GameObject();
		var button = buttonObject.AddComponent<GSGButtonFunction>();
		button.functionName = "RequestBanner";
		// Only the button gets Start; the AdMobAds on target is never started in this test.
		Start(buttonObject);
		button.ExecuteButton();
		var banner = ads.bannerView;
		Assert.Equal(("YOUR_BANNER_AD_UNIT_ID", 3, true), (banner.AdUnitId, banner.TestDevices.Count, banner.IsShown));
		AdMobAds.RequestInterstitial();
		GameObject.Destroy(target);
		Assert.True(banner.IsDestroyed && AdMobAds.Interstitial.IsDestroyed);
		// A press after the controller is destroyed must not replace the banner.
		button.ExecuteButton();
		Assert.Same(banner, ads.bannerView);
	}

	[Fact]
	public void StartForcesTheRotation()
	{
		var rotated = new GameObject();
		rotated.AddComponent<GSGForceRotation>().rotation = new Vector3(10, 20, 30);
		Start(rotated);
		Assert.Equal(new Vector3(10, 20, 30), rotated.transform.eulerAngles);
	}

	static void Start(GameObject obj) => obj.SendMessage("Start", SendMessageOptions.RequireReceiver);
}
