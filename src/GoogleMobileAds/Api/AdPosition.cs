namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Ad position defines where an interstitial ad or banner view will appear within your app
    /// screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Banner Ad at top center of screen
        /// </summary>
        Top,

        /// <summary>
        /// Banner Ad at bottom center of screen
        /// </summary>
        Bottom,

        /// <summary>
        /// Banner Ad at top left of screen
        /// </summary>
        TopLeft,

        /// <summary>
        /// Banner Ad at top right of screen
        /// </summary>
        TopRight,

        /// <summary>
        /// Banner Ad at bottom left of screen
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Banner Ad at bottom right of screen
        /// </summary>
        BottomRight,
    }
}
