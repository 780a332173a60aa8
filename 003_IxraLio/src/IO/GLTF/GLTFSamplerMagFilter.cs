namespace IxraLio.IO.GLTF;

/// <summary>
/// Magnification filter, written as the GL filter number.
/// </summary>
public enum GLTFSamplerMagFilter
{
    Nearest = 9728,
    Linear = 9729,
}
