namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents a product that backs a custom purchase within an ad.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        /// <summary>
        /// Gets the identifier of the product to be purchased.
        /// </summary>
        /// <value>The identifier of the product.</value>
        string ProductId { get; }

        /// <summary>
        /// Records the resolution of the desired purchase.
        /// </summary>
        /// <param name="resolution">The purchase resolution.</param>
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
