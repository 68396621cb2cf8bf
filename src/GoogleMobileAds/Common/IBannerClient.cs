namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Internal contract for one banner. Ad unit id, size and position are given only at creation;
    /// show, hide and destroy take no arguments and act on that view. LoadAd results arrive through
    /// the events.
    /// </summary>
    internal interface IBannerClient
    {
        // Occurs when a banner ad is received.
        event EventHandler<EventArgs> OnAdLoaded;

        // Occurs when a banner ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Occurs when a banner ad is clicked.
        event EventHandler<EventArgs> OnAdOpening;

        // Occurs when the user is about to return to the application after clicking
        // on a banner ad.
        event EventHandler<EventArgs> OnAdClosed;

        // Occurs when the banner ad is going to leave app because of click.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Loads the ad.
        void LoadAd(AdRequest request);

        // Shows the banner view.
        void ShowBannerView();

        // Hides the banner view.
        void HideBannerView();

        // Destroys the banner view.
        void DestroyBannerView();
    }
}
