namespace AniVoxel.IO;

public class TilesetExportOptions : ExportOptions
{
    /// <summary>
    /// Values are single bits and combine. The default, AllYn, is the four directions whose names
    /// carry Yn.
    /// </summary>
    [Flags]
    public enum Direction
    {
        XpYnZp = 1 << 0,
        XnYnZp = 1 << 1,
        XpYnZn = 1 << 2,
        XnYnZn = 1 << 3,

        XpYpZp = 1 << 4,
        XnYpZp = 1 << 5,
        XpYpZn = 1 << 6,
        XnYpZn = 1 << 7,

        AllYn = XpYnZp | XpYnZn | XnYnZp | XnYnZn,
        AllYp = XpYpZp | XpYpZn | XnYpZp | XnYpZn,

        All = AllYn | AllYp
    }

    public enum IsometricFormat
    {
        TrueIsometric,
        TwoByOnePixels
    }

    public enum TilesetFormat
    {
        Atlas,
        SingleImages
    }

    public TilesetFormat Format;

    public ExportMode Mode;

    public int? SelectedAnimationId;

    /// <summary>
    /// Any combination of Direction bits.
    /// </summary>
    public Direction Directions = Direction.AllYn;
    public int Frame = 1;

    public IsometricFormat IsoFormat = IsometricFormat.TwoByOnePixels;
    public int VoxelHeight = 4;
}
