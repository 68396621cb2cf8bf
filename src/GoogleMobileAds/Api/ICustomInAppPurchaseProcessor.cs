using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This interface provides ability to handle in-app purchases.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes the in-app purchase.
        /// </summary>
        /// <param name="purchase">Details of the purchase.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
