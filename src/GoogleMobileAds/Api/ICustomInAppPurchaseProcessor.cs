namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A callback interface for a custom in app purchase processor that
    /// handles custom in app purchases that happen within an ad.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        /// <summary>
        /// Processes the custom in app purchase.
        /// </summary>
        /// <param name="purchase">The purchase to be handled.</param>
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
