namespace IxraLio.IO.GLTF;

/// <summary>
/// Minification filter, written as the GL filter number.
/// </summary>
public enum GLTFSamplerMinFilter
{
    Nearest = 9728,
    Linear = 9729,
    NearestMipmapNearest = 9984,
    LinearMipmapNearest = 9985,
    NearestMipmapLinear = 9986,
    LinearMipmapLinear = 9987,
}
