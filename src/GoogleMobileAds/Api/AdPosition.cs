namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents predefined regions on the screen where banners can be displayed.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Displays a banner at the top of the screen centered horizontally.
        /// </summary>
        Top,

        /// <summary>
        /// Displays a banner at the bottom of the screen centered horizontally.
        /// </summary>
        Bottom,

        /// <summary>
        /// Displays a banner at the top left corner.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Displays a banner at the top right corner.
        /// </summary>
        TopRight,

        /// <summary>
        /// Displays a banner at the bottom left corner.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Displays a banner at the bottom right corner.
        /// </summary>
        BottomRight
    }
}
