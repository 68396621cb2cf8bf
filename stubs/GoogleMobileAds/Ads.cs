// Stand-in for the mobile ads SDK (GoogleMobileAds.Api): only the types and members the game calls.
// It serves a blank ad: LoadAd makes the ad loaded, and showing it prints one line on standard
// output, as the ad would be on screen.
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

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        public int Width { get; private set; }
        public int Height { get; private set; }

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }

    public class InterstitialAd
    {
        private readonly string adUnitId;
        private bool loaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        // A full-screen ad is shown once.
        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Console.WriteLine("[ad] interstitial " + adUnitId + " shown");
        }
    }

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

        // A banner shows as soon as it is loaded.
        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[ad] banner " + adUnitId + " " + adSize.Width + "x" + adSize.Height + " shown at " + position);
        }

        // Takes the banner off the screen.
        public void Destroy()
        {
            Console.WriteLine("[ad] banner " + adUnitId + " removed");
        }
    }

    // The game only holds a field of this type.
    public class RewardBasedVideoAd
    {
    }
}
