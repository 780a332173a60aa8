using IxraLio;
using IxraLio.Graphics;

namespace AniVoxel.IO;

public class MeshedExportOptions : ExportOptions
{
    public HandednessType Handedness = HandednessType.Right;
    public MeshingType Meshing = MeshingType.Greedy;

    public ExportMode Mode;
    public ExportTextureOutput TextureOutput = ExportTextureOutput.PerAnimation;

    public ExportTextureType Textures;

    public AxisType UpAxis = AxisType.Y;

    public bool ZipFiles = true;

    /// <summary>
    /// One-based, like the 1..FrameLength ranges the exporter builds for animations.
    /// </summary>
    public int Frame = 1;
    public bool TextureOutputFixed;

    // UI-exclusive fields.
    public bool UpAndHandednessFixed;

    public string UpAndHandednessMessage;

    /// <summary>
    /// Looked up for the single-frame and single-animation modes.
    /// </summary>
    public int? SelectedAnimationId;
}
