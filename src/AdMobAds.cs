/*
 * Loads Google Mobile Ads banner and interstitial ads in a Unity scene. Start reads a PlayerPrefs
 * flag, storing 1 on the first run, and requests an interstitial only when the flag is 1. The
 * banner loads only when RequestBanner is called. Interstitial is static so other code can reach
 * the loaded ad, and OnDestroy destroys whichever ad objects exist.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class AdMobAds : MonoBehaviour {
    private const string MYBANNERID = "YOUR_BANNER_AD_UNIT_ID";
    private const string TESTBANNERID = "ca-app-pub-3940256099942544/6300978111";
    private const string MYINTERSTITIALID = "YOUR_INTERSTITIAL_AD_UNIT_ID";
    private const string TESTINTERSTITIALID = "ca-app-pub-3940256099942544/1033173712";
    public BannerView bannerView;
    public static InterstitialAd Interstitial;

    // Use this for initialization
    void Start () {
        // On first launch the key is absent, so ads default to enabled; any other stored value
        // skips the interstitial request.
        if (!PlayerPrefs.HasKey("IsAdsShown"))
        {
            PlayerPrefs.SetInt("IsAdsShown", 1);
        }
        if (PlayerPrefs.GetInt("IsAdsShown") == 1)
        {
            RequestInterstitial();
        }
    }

    public void RequestBanner()
    {
        string adUnitId = MYBANNERID;
        // SmartBanner sizes the ad to the screen width, anchored at the bottom.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

        AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR")       // Test devices
            .AddTestDevice("TEST_DEVICE_ID_1")
            .AddTestDevice("TEST_DEVICE_ID_2").Build();
        
        bannerView.LoadAd(request);
        bannerView.Show();

    }

    public static void RequestInterstitial()
    {
        string adUnitId = MYINTERSTITIALID;
        Interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().AddTestDevice("SIMULATOR")       // Test devices
            .AddTestDevice("TEST_DEVICE_ID_1")
            .AddTestDevice("TEST_DEVICE_ID_2").Build();
        
        Interstitial.LoadAd(request);
    }

    void OnDestroy()
    {
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        if (Interstitial != null)
        {
            Interstitial.Destroy();
        }
    }

}
