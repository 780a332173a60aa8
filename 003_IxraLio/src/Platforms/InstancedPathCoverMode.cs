/*
 * Lists the NV path cover modes for instanced path drawing, stored as uint values.
 */
namespace IxraLio.Platforms {
    public enum InstancedPathCoverMode : uint {
        GL_BOUNDING_BOX_NV = 37005,
        GL_BOUNDING_BOX_OF_BOUNDING_BOXES_NV = 37020,
        GL_CONVEX_HULL_NV = 37003,
        GL_PATH_FILL_COVER_MODE_NV = 36994,
    }
}
