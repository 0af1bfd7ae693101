namespace tk2dRuntime
{
    /// <summary>
    /// Optional register with Editor user interface. For internal use only.
    /// </summary>
    public interface ISpriteCollectionForceBuild
    {
        /// <summary>
        /// Check whether the specified spriteCollection is used by this manager
        /// </summary>
        bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);

        /// <summary>
        /// Forces the specified SpriteCollection to rebuild.
        /// </summary>
        void ForceBuild();
    }
}
