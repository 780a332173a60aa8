/*
 * Holds the single HP image transform target token, 33121 (0x8161).
 */
namespace IxraLio.Platforms {
    public enum ImageTransformTargetHP : uint {
        GL_IMAGE_TRANSFORM_2D_HP = 33121,
    }
}
