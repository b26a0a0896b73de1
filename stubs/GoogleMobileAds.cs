// Stand-in for the Google Mobile Ads plugin: a load completes at once, failing offline or once
// shown, and what would be shown is printed as one line.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public enum AdSize { Banner }

    public enum AdPosition { Top }

    public class BannerView
    {
        private string adUnitId;
        private AdPosition position;

        /// <summary>
        /// The size argument is ignored here, unlike the plugin, which lays the banner out by it.
        /// </summary>
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("Banner " + adUnitId + " " + position);
        }

        public void Destroy()
        {
        }
    }

    public class InterstitialAd
    {
        public static bool offline;
        private string adUnitId;
        private bool shown;

        public event EventHandler AdLoaded, AdFailedToLoad;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            (offline || shown ? AdFailedToLoad : AdLoaded)?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            shown = true;
            Console.WriteLine("Interstitial " + adUnitId);
        }

        /// <summary>
        /// This is empty here, while the plugin frees the ad.
        /// </summary>
        public void Destroy()
        {
        }
    }
}
