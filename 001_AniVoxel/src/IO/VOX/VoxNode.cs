/*
 * Holds one VOX scene node with its attributes, child ids, per-frame attribute sets and meshes,
 * and builds translation and rotation matrices from a frame's "_t" and "_r" entries. Both builders
 * take the first set whose "_f" equals the frame, otherwise the set under key 0, and return
 * identity when the entry is absent.
 */
using IxraLio;

namespace AniVoxel.IO.VOX;

public class VoxNode(VoxNodeType type, int id, int layerId = -1)
{
    public readonly int Id = id;
    public readonly int LayerId = layerId;
    public readonly VoxNodeType Type = type;
    public readonly Dictionary<string, string> Attributes = new();
    public readonly List<int> ChildIds = [];
    public readonly Dictionary<int, Dictionary<string, string>> FrameAttributes = new();
    public readonly Dictionary<int, Dictionary<string, string>?> Meshes = new();

    private Dictionary<string, string> _getTransformAttributes(int frame)
    {
        List<Dictionary<string, string>> frameSets = FrameAttributes.Values.Where(f => f.ContainsKey("_f") && f["_f"] == frame.ToString()).ToList();
        return frameSets.Count > 0 ? frameSets.First() : FrameAttributes[0];
    }

    public Matrix GetTranslationTransform(int frame)
    {
        Dictionary<string, string> transformAttributes = _getTransformAttributes(frame);
        if (!transformAttributes.ContainsKey("_t"))
            return Matrix.Identity;

        // "_t" holds three space-separated integers: "4 -2 10" gives a translation of (4, -2, 10).
        string[] parts = transformAttributes["_t"].Split(" ");
        return Matrix.CreateTranslation(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
    }

    public Matrix GetRotationTransform(int frame)
    {
        Dictionary<string, string> transformAttributes = _getTransformAttributes(frame);
        if (!transformAttributes.ContainsKey("_r"))
            return Matrix.Identity;

        int rot = int.Parse(transformAttributes["_r"]);
        // Bits 0-1 and 2-3 choose the index of the nonzero entry for the first two axes, the
        // leftover index serves the third, and bits 4-6 choose each sign; rot = 4 gives indices 0,
        // 1, 2, all positive, which is identity.
        int ir0 = rot & 3;
        int ir1 = (rot >> 2) & 3;
        List<int> axes = [0, 1, 2];
        axes.Remove(ir0);
        axes.Remove(ir1);
        int ir2 = axes[0];

        int nz0 = ((rot >> 4) & 1) == 0 ? 1 : -1;
        int nz1 = ((rot >> 5) & 1) == 0 ? 1 : -1;
        int nz2 = ((rot >> 6) & 1) == 0 ? 1 : -1;

        var mat = new float[16];
        mat[ir0 * 4] = nz0;
        mat[ir1 * 4 + 1] = nz1;
        mat[ir2 * 4 + 2] = nz2;
        mat[15] = 1;
        return new Matrix(mat);
    }
}
