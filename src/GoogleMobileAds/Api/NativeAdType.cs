namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Types of native ads that can be configured.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Ad format defined by publisher.
        /// </summary>
        CustomTemplate,
    }
}
