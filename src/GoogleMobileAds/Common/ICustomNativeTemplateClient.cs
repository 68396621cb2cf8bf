namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    /// <summary>
    /// Reads one custom template ad's assets by key: images as raw bytes, text unformatted, names
    /// from GetAvailableAssetNames.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        // Gets the custom template ID.
        string GetTemplateId();

        // Gets an image as a byte array from a native ad.
        byte[] GetImageByteArray(string key);

        // Gets the names of available assets.
        List<string> GetAvailableAssetNames();

        // Returns unformatted text for the specified asset.
        string GetText(string key);

        // Performs a "primary" click action.
        void PerformClick(string assetName);

        // Records an impression.
        void RecordImpression();
    }
}
