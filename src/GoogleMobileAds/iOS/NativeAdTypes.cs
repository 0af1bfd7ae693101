namespace GoogleMobileAds.iOS
{
    // A set of Native Ad Formats.  Defines which types of native ads are
    // desired.
    public struct NativeAdTypes
    {
        // Indicates a desire for App Install native ad types.  Currently nothing
        // ensures the client only receives App Install ads as nothing can be
        // returned from the ad server.
        public bool AppInstallAd;

        // Indicates a desire for Content native ad types.  Currently nothing
        // ensures the client only receives Content ads as nothing can be
        // returned from the ad server.
        public bool ContentAd;

        // Indicates a desire for custom native template ads.
        public bool CustomTemplateAd;
    }
}
