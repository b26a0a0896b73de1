// Stand-in for the Google Mobile Ads plugin, an ad service that is not rebuilt: a load completes
// at once, and what would be shown is printed as one line on standard output.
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

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("Banner " + adUnitId + " " + position);
        }
    }

    public class InterstitialAd
    {
        private string adUnitId;

        public event EventHandler AdLoaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            AdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void Show()
        {
            Console.WriteLine("Interstitial " + adUnitId);
        }
    }
}
