namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A callback interface for an in app purchase processor that
    /// handles normal in app purchases that happen within an ad.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        /// <summary>
        /// Gets the Android public key.
        /// </summary>
        string AndroidPublicKey { get; }

        /// <summary>
        /// Called when an in app purchase has completed.
        /// </summary>
        /// <param name="result">An interface to get information about the completed purchase and to allow for
        /// state changes.</param>
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        /// <summary>
        /// Checks if the purchase is valid.
        /// </summary>
        /// <param name="sku">SKU.</param>
        bool IsValidPurchase(string sku);
    }

}
