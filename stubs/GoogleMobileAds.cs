// Stand-in for the Google Mobile Ads plugin: only the members that banner.cs calls. It reaches no ad network.
using System;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) => Console.WriteLine("Mobile Ads initialized for " + appId);
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize { Width = 320, Height = 50 };
        public int Width, Height;
    }

    public enum AdPosition { Top }

    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdSize adSize;
        private readonly AdPosition position;
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }
        public void LoadAd(AdRequest request) =>
            Console.WriteLine($"Banner {adSize.Width}x{adSize.Height} loaded at {position} for {adUnitId}");
        /// <summary>
        /// The plugin's Destroy also removes the banner view from the screen; this stub only writes
        /// a line.
        /// </summary>
        public void Destroy() => Console.WriteLine("Banner destroyed for " + adUnitId);
    }
}
