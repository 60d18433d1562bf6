namespace DigitalOpus.MB.Core {
    /// <summary>
    /// Members take implicit values in written order, from preserve_current_lightmapping 0 through
    /// copy_UV2_unchanged_to_separate_rects 4. Unity stores enum fields as these integers, so
    /// inserting or reordering members changes which option an earlier saved number selects.
    /// </summary>
    public enum MB2_LightmapOptions {
        /// <summary>
        /// Preserve the lightmaps that are already applied. Source mesh must have UV2 that is valid for existing lightmaps.
        /// </summary>
        preserve_current_lightmapping,
        /// <summary>
        /// Generated meshes will not have UV2s. Use this if you plan to generate UV2 with Unwrapping.GenerateSecondaryUVSet().
        /// </summary>
        ignore_UV2,
        /// <summary>
        /// Assumes all meshes have valid UV2 lightmap UVs and copies them unchanged to the combined meshes. This means that the lightmap UV2
        /// coordinates are expected to be in the range 0...1. UV2 coordinates outside this range will be wrong.
        /// </summary>
        copy_UV2_unchanged,
        /// <summary>
        /// Generate a new non-overlapping UV2 layout for the combining meshes. Source meshes are assumed to have no UV2s.
        /// Mesh Baker will arrange each original U2 in a grid on the combined UV2 atlas. Each of these gets scaled by 1/N 
        /// and translated into a separate region on the combined U2 atlas. All source meshes must fit into a single atlas
        /// otherwise no UV2s will be generated. UV2's for the resulting meshes will range from 0...N where N is 1 unless 
        /// a separate atlas had to be created in which case N will be greater than one.
        /// </summary>
        generate_new_UV2_layout,
        /// <summary>
        /// Assumes all meshes have valid UV2s that do not overlap lightmap UVs each other. Scales and translates the 
        /// UV2 lightmap coordinates into separate rectangles in a UV2 lightmap atlas.
        /// </summary>
        copy_UV2_unchanged_to_separate_rects
    }
}
