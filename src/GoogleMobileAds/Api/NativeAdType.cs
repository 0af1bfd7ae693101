namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the type of a native ad format.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Represents a load a custom native ad format.
        /// </summary>
        CustomTemplate
    }
}
