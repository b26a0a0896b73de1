/*
 * Shows a top banner and manages one interstitial ad through the Google Mobile Ads plugin. Start
 * builds the interstitial, hooks its load events, shows the banner and requests the first load.
 * Two flags track progress: isInterstitialRequested keeps Update from requesting again while a
 * load is pending, and the load callbacks either set isInterstitialLoad or clear the request flag
 * so that Update retries after a failure. ShowInterstitialAd acts only on a loaded ad; it then
 * replaces the ad object and clears both flags, so the next frame requests a fresh one.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class AdmobManager : MonoBehaviour {
    private GoogleMobileAds.Api.InterstitialAd interstitial;
    private BannerView bannerView;
    /// <summary>
    /// While false, the next Update issues a load request, which sets this flag back to true until
    /// a load fails or the ad is shown.
    /// </summary>
    private bool isInterstitialRequested = false;
    private bool isInterstitialLoad = false;
    /// <summary>
    /// When true, pressing Escape shows the interstitial if one is loaded and then loads the Menu
    /// scene.
    /// </summary>
    public bool isBackInterActive = true;

    private const string AD_UNIT_ID_BANNER = "Your_Banner_AdMob_ID";
    private const string AD_UNIT_ID_INTERSTITIAL = "Your_InterStitial_AdMob_ID";

    void Start()
    {
        interstitial = new GoogleMobileAds.Api.InterstitialAd(AD_UNIT_ID_INTERSTITIAL);
        interstitial.AdLoaded += this.AdMobPlugin_InterstitialLoaded;
        interstitial.AdFailedToLoad += this.AdMobPlugin_InterstitialFailedToLoad;

        BannerShow();
        RequestInterstitialAd();
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.Escape) && isBackInterActive)
        {
            ShowInterstitialAd();

            Application.LoadLevel("Menu");
            // Returning here skips the load-request check on the frame that leaves for the Menu
            // scene.
            return;
        }

        if ((isInterstitialRequested == false))
        {
            RequestInterstitialAd();
        }
    }

    private void BannerShow()
    {
        bannerView = new BannerView(AD_UNIT_ID_BANNER, GoogleMobileAds.Api.AdSize.Banner, GoogleMobileAds.Api.AdPosition.Top);
        AdRequest req = new AdRequest.Builder().Build();

        bannerView.LoadAd(req);
    }

    public void RequestInterstitialAd()
    {
        AdRequest adRequestInterstitial = new AdRequest.Builder().Build();

        isInterstitialRequested = true;

        interstitial.LoadAd(adRequestInterstitial);
    }
    public void ShowInterstitialAd()
    {
        if (isInterstitialLoad == true)
        {
            isInterstitialLoad = false;
            isInterstitialRequested = false;

            interstitial.Show();
            // A shown interstitial can't load again.
            interstitial = new GoogleMobileAds.Api.InterstitialAd(AD_UNIT_ID_INTERSTITIAL);
            interstitial.AdLoaded += this.AdMobPlugin_InterstitialLoaded;
            interstitial.AdFailedToLoad += this.AdMobPlugin_InterstitialFailedToLoad;
        }
    }
    void OnDisable()
    {
        interstitial.AdLoaded -= this.AdMobPlugin_InterstitialLoaded;
    }
    void OnDestroy()
    {
        bannerView.Destroy();
        interstitial.Destroy();
    }
    public void AdMobPlugin_InterstitialLoaded(object sender, System.EventArgs args)
    {
        isInterstitialLoad = true;
    }
    public void AdMobPlugin_InterstitialFailedToLoad(object sender, System.EventArgs args)
    {
        isInterstitialRequested = false;
    }
}
