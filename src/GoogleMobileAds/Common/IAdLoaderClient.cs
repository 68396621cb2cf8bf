namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Internal loader contract; the outcome of LoadAd arrives through one of the two events, not a
    /// return value.
    /// </summary>
    internal interface IAdLoaderClient
    {
        // Occurs when an ad loader fails to receive an ad.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Occurs when a custom native ad has been received.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Starts loading an ad.
        void LoadAd(AdRequest request);
    }
}
