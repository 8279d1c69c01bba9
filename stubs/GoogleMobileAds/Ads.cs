// Stand-in for the Google Mobile Ads (AdMob) SDK: an ad loads at once, showing one or removing a banner writes a line, and an interstitial is used up when shown or destroyed.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) => loaded = true;

        public bool IsLoaded() => loaded;

        public void Show()
        {
            Console.WriteLine("AdMob: interstitial shown");
            loaded = false;
        }

        public void Destroy() => loaded = false;
    }

    public class BannerView
    {
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position) => this.position = position;

        public void LoadAd(AdRequest request) => Console.WriteLine("AdMob: banner shown at " + position);

        public void Destroy() => Console.WriteLine("AdMob: banner removed");
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
