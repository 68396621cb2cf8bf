namespace GoogleMobileAds.Api
{
    /// <summary>
    /// This enum defines in-app purchase results.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failed purchase.
        /// </summary>
        Failure,

        /// <summary>
        /// Successful purchase.
        /// </summary>
        Success,

        /// <summary>
        /// User cancelled purchase.
        /// </summary>
        Cancelled,

        /// <summary>
        /// Invalid product.
        /// </summary>
        InvalidProduct,
    }
}
