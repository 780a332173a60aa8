/*
 * Lists the parameters of the HP image transform as ten consecutive values, from
 * GL_IMAGE_SCALE_X_HP at 33109 to GL_IMAGE_CUBIC_WEIGHT_HP at 33118.
 */
namespace IxraLio.Platforms {
    public enum ImageTransformPNameHP : uint {
        GL_IMAGE_CUBIC_WEIGHT_HP = 33118,
        GL_IMAGE_MAG_FILTER_HP = 33116,
        GL_IMAGE_MIN_FILTER_HP = 33117,
        GL_IMAGE_ROTATE_ANGLE_HP = 33113,
        GL_IMAGE_ROTATE_ORIGIN_X_HP = 33114,
        GL_IMAGE_ROTATE_ORIGIN_Y_HP = 33115,
        GL_IMAGE_SCALE_X_HP = 33109,
        GL_IMAGE_SCALE_Y_HP = 33110,
        GL_IMAGE_TRANSLATE_X_HP = 33111,
        GL_IMAGE_TRANSLATE_Y_HP = 33112,
    }
}
