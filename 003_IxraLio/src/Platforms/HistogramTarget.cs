/*
 * Names the OpenGL histogram target and its proxy, 32804 and 32805.
 */
namespace IxraLio.Platforms {
    public enum HistogramTarget : uint {
        GL_HISTOGRAM = 32804,
        GL_PROXY_HISTOGRAM = 32805,
    }
}
