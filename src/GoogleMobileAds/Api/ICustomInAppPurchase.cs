namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This interface provides access to the in-app purchase details.
    /// </summary>
    public interface ICustomInAppPurchase
    {
            /// <summary>
            /// Gets the product ID.
            /// </summary>
        string ProductId { get; }

            /// <summary>
            /// Records a resolution.
            /// </summary>
            /// <param name="resolution">Resolution.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
