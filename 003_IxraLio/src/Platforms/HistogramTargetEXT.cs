/*
 * Pairs each histogram target with an EXT alias that shares its value.
 */
namespace IxraLio.Platforms {
    public enum HistogramTargetEXT : uint {
        GL_HISTOGRAM = 32804,
        GL_HISTOGRAM_EXT = 32804,
        GL_PROXY_HISTOGRAM = 32805,
        GL_PROXY_HISTOGRAM_EXT = 32805,
    }
}
