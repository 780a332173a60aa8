/*
 * Holds one bone's editable data (armature, id, parent id, length, offset, rotation), plus a
 * display colour and a random assignment colour whose channels each fall between 64 and 253.
 */
namespace AniVoxel;

using IxraLio;

public class Bone(Armature armature, int id, string name, float length = 1f, Vector3? offset = null, int? parentId = null)
{
    public readonly Armature Armature = armature;
    public readonly int Id = id;
    public Color AssignmentColor = new(64 + Random.Next(190), 64 + Random.Next(190),64 + Random.Next(190));
    public Color Color = Color.Yellow;
    public float Length = length;
    public string Name = name;
    public Vector3 Offset = offset ?? Vector3.Zero;
    public int? ParentId = parentId;
    public Vector3 Rotation = Vector3.Zero;
    private static readonly Random Random = new();
}
