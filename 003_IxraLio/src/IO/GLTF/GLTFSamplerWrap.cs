namespace IxraLio.IO.GLTF;

/// <summary>
/// Texture wrap mode, written as the GL wrap number.
/// </summary>
public enum GLTFSamplerWrap
{
    ClampToEdge = 33071,
    MirroredRepeat = 33648,
    Repeat = 10497,
}
