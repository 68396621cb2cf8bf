/*
 * Loads interstitial and banner ads. Start requests an interstitial at once, and ShowInterstitial
 * shows it only once it has loaded, then starts loading a replacement for the next call.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class admobreklam : MonoBehaviour
{
    private InterstitialAd interstitial;
    private RewardBasedVideoAd odulluVideo;
    private BannerView bannerView;
    public GameObject VideoHolder;
    /// <summary>
    /// Text on the object named vid, which must exist when Start runs.
    /// </summary>
    Text vidText;
    // Use this for initialization
    void Start()
    {
        RequestInterstitial();
        VideoHolder = GameObject.Find("vid");
        vidText = VideoHolder.GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // Each call replaces the banner view at the top of the screen.
        if (bannerView != null)
        {
            bannerView.Destroy();
        }
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);

    }

    public void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
    /// <summary>
    /// Does nothing if no ad has finished loading yet, so callers can invoke it at any time.
    /// </summary>
    public void ShowInterstitial()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            RequestInterstitial();
        }
    }
}
