/*
 * Groups three boolean flags, one for each native ad format named by a field.
 */
namespace GoogleMobileAds.iOS
{
    public struct NativeAdTypes
    {
        public bool CustomTemplateAd;

        public bool AppInstallAd;

        public bool ContentAd;
    }
}
