namespace IxraLio.IO.GLTF;

/// <summary>
/// GL buffer target a buffer view is meant for.
/// </summary>
public enum GLTFBufferViewTarget
{
    ArrayBuffer = 34962,
    ElementArrayBuffer = 34963,
}
