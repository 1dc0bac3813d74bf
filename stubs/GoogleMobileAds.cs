// Stand-in for the Google Mobile Ads plugin: only what Adtest calls; no ad network.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdSize
    {
        Banner
    }

    public enum AdPosition
    {
        Top
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new();
        }
    }

    public class BannerView
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
        }

        public void LoadAd(AdRequest request) => Console.WriteLine("Banner shown");

        public void Destroy() => Console.WriteLine("Banner destroyed");
    }
}
