namespace DigitalOpus.MB.Core {
    /// <summary>
    /// How the baked meshes, materials and textures are output.
    /// </summary>
    public enum MB2_OutputOptions {
        /// <summary>
        /// Implicit integers in written order; bakeIntoSceneObject is 0, reordering changes
        /// meaning.
        /// </summary>
        bakeIntoSceneObject,
        bakeMeshAssetsInPlace,
        bakeIntoPrefab
    }
}
