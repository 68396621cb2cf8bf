namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This interface provides the ability to handle in-app purchases.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Gets the android public key.
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Processes a completed in app purchase.
        /// </summary>
        /// <param name="result">Contains data about the in-app purchase.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Determines whether this purchase is valid.
        /// </summary>
        /// <returns><c>true</c> if this purchase is valid; otherwise, <c>false</c>.</returns>
        /// <param name="sku">SKU.</param>
        bool IsValidPurchase(string sku);
    }
}
