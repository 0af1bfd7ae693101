namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the resolution type for a custom purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// The purchase failed to process
        /// </summary>
        /// <remarks>Suggest to the user that they retry the purchase.</remarks>
        Failure,

        /// <summary>
        /// The purchase was a success.
        /// </summary>
        /// <remarks>Grant the purchased good.</remarks>
        Success,

        /// <summary>
        /// The user cancelled the purchase.
        /// </summary>
        /// <remarks>No action required.</remarks>
        Cancelled,

        /// <summary>
        /// The product has an invalid product ID.
        /// </summary>
        /// <remarks>Ensure you are using a product ID that is finished.
        /// configured in the app's pertinent
        /// developer settings (whether Google Play or iTunesConnect).</remarks>
        InvalidProduct
    }
}
