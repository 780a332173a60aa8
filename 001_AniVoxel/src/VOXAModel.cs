/*
 * Builds an animated voxel model from meshes, a material palette and an armature. AddMesh
 * registers meshes and widens the shared bounds and octree size. GetFrameVoxels poses each visible
 * mesh's voxels with per-bone inverse bind matrices for a frame time, then smears them back toward
 * their previous-frame positions and fills gaps between related voxels. Merge takes meshes,
 * palette and optionally bones from another model, then rebuilds voxel relations.
 */
using IxraLio;
using IxraLio.Collections;
using IxraLio.Utilities;

namespace AniVoxel;

public class VOXAModel
{
    public readonly Armature Armature;
    public readonly MaterialPalette MaterialPalette;

    /// <summary>
    /// Null until the first AddMesh, then merged with each later mesh's bounds; Merge resets it
    /// before re-adding meshes.
    /// </summary>
    private BoundingAABBi?                    _notEmptyBounds;
    /// <summary>
    /// Holds the last mesh added per id, while _meshes keeps every added mesh in order.
    /// </summary>
    private readonly Dictionary<int, VOXAMesh> _idMeshMap = new();
    private readonly List<VOXAMesh>            _meshes    = new();

    public readonly bool FillVoxelHoles = true;

    /// <summary>
    ///     Size of the <see cref="Voxel" /> <see cref="Octree{T}" />.
    /// </summary>
    public int OctreeSize { get; private set; } = 8;

    public VOXAModel(Armature armature)
    {
        Armature = armature;

        MaterialPalette = new MaterialPalette();
    }

    public VOXAModel(Armature armature, MaterialPalette materialPalette)
    {
        Armature = armature;

        MaterialPalette = materialPalette;
    }

    /// <summary>
    /// Reading this before any mesh has been added throws, because the nullable has no value.
    /// </summary>
    public BoundingAABBi NotEmptyBounds => _notEmptyBounds!.Value;

    public IReadOnlyCollection<VOXAMesh> Meshes => _meshes;

    /// <summary>
    ///     <see cref="VOXAMesh" /> ids.
    /// </summary>
    public int[] MeshIds => _idMeshMap.Keys.ToArray();

    // <summary>
    //     <see cref="VOXAMesh" /> by <see cref="VOXAMesh.Id" />.
    // </summary>
    public VOXAMesh this[int id] => _idMeshMap[id];

    /// <summary>
    /// A repeated id replaces the map entry but leaves the older mesh in the list. OctreeSize only
    /// grows, starting from 8.
    /// </summary>
    public void AddMesh(VOXAMesh mesh)
    {
        _idMeshMap[mesh.Id] = mesh;
        _meshes.Add(mesh);

        BoundingAABBi notEmptyBounds = mesh.Voxels.NotEmptyBounds;

        _notEmptyBounds = _notEmptyBounds != null
                              ? BoundingAABBi.Merge(notEmptyBounds, _notEmptyBounds.Value)
                              : notEmptyBounds;

        OctreeSize = Math.Max(OctreeSize, mesh.Voxels.Size);
    }

    public Octree<Voxel> GetFrameVoxels(ArmatureAnimation? animation, float t)
    {
        if (animation == null)
            return GetRawVoxels();

        // Clamps t to [1, FrameLength + 1]: with FrameLength 10, t 0.3 becomes 1 and t 14 becomes
        // 11.
        t = Math.Min(animation.FrameLength + 1, Math.Max(t, 1.0f));

        var positions       = new Dictionary<int, Point3>();
        var prevPositions   = new Dictionary<int, Point3>();
        var octree          = new Octree<Voxel>(OctreeSize);
        var boneIbms        = new Dictionary<int, Matrix>();
        var prevFrameBoneIbms = new Dictionary<int, Matrix>();

        // cache bone indexed ibms
        foreach (var bone in Armature.Bones.Values)
        {
            boneIbms[bone.Id] = bone.Armature.GetBoneInverseBindMatrix(animation, bone, t);
            // The previous frame is t - 1, wrapped to the end when t is under 2: with FrameLength
            // 10, t 1.5 gives 10.5 and t 3 gives 2.
            prevFrameBoneIbms[bone.Id] =
                bone.Armature.GetBoneInverseBindMatrix(animation,
                                                       bone,
                                                       t >= 2.0f ? t - 1.0f : t - 1.0f + animation.FrameLength);
        }

        Vector3 offset = Vector3.Half;

        foreach (var mesh in _meshes)
        {
            // A mesh is skipped when hidden in this frame unless forced visible, and is always
            // skipped when forced hidden.
            if (!animation.GetMeshGraphs(mesh.Id).IsVisible((int)t) &&
                mesh.Visibility != ModelEditorVisibility.AlwaysVisible)
                continue;
            if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                continue;

            var iterator = mesh.Voxels.Iterator;

            while (iterator.MoveNext())
            {
                var     entry    = iterator.Current;
                Voxel   voxel    = entry.Value;
                Vector3 position = entry.Position + offset; // voxel centering offset

                // Transforming about the voxel centre and then subtracting the offset again keeps
                // results in corner coordinates before they are rounded to a cell.
                Vector3 transformedPosition = Vector3.Transform(position, boneIbms[voxel.BoneId]) - offset;
                Vector3 prevTransformedPosition =
                    Vector3.Transform(position, prevFrameBoneIbms[voxel.BoneId]) - offset;

                // Recorded for every voxel, even one whose target cell is already taken.
                prevPositions[voxel.Id] = prevTransformedPosition.ToPointRound();

                Point3 posKey = transformedPosition.ToPointRound();

                // The first voxel to reach a cell keeps it. Later voxels are not added, yet
                // positions still maps their ids to that cell, so later lookups there return the
                // first voxel.
                if (octree.GetValue(posKey) == null)
                {
                    octree.Add(posKey, voxel);
                }

                positions[voxel.Id] = posKey;
            }
        }

        foreach (var mesh in _meshes)
        {
            var meshGraphs = animation.GetMeshGraphs(mesh.Id);

            // Zero strength means this mesh gets no smear in this frame.
            byte smearStrength = meshGraphs.GetSmearFrameStrength((int)t);
            if (smearStrength == 0)
                continue;

            if (!meshGraphs.IsVisible((int)t) && mesh.Visibility != ModelEditorVisibility.AlwaysVisible)
                continue;
            if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                continue;

            // Walks the positions of this mesh's voxels only.
            var smearIterator = mesh.Voxels.Iterator;

            while (smearIterator.MoveNext())
            {
                int voxelId = smearIterator.Current.Value.Id;
                if (!positions.TryGetValue(voxelId, out Point3 pos))
                    continue;

                Voxel voxel = octree.GetValue(pos);

                if (prevPositions.TryGetValue(voxelId, out Point3 prevPos))
                {
                    // Fills empty cells from the current cell back toward the previous-frame cell,
                    // over smearStrength percent of that distance, using the occupant's material
                    // throughout.
                    _interpolateFromTo(octree, ref prevPos, pos, smearStrength, voxel.MaterialId, voxel.MaterialId);
                }
            }
        }

        // Runs for every mesh not forced hidden, regardless of per-frame visibility, but only
        // pairs whose ids were posed above are filled.
        if (FillVoxelHoles)
        {
            foreach (var mesh in _meshes)
            {
                if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                    continue;

                // VoxelRelations maps a voxel id to related voxel ids; each related pair gets the
                // gap between their posed cells filled.
                foreach (int voxelId in mesh.VoxelRelations.Keys)
                {
                    if (!positions.TryGetValue(voxelId, out var pos0))
                        continue;

                    var voxel0 = octree.GetValue(pos0);

                    foreach (int otherVoxelId in mesh.VoxelRelations[voxelId].Keys)
                    {
                        if (!positions.TryGetValue(otherVoxelId, out var pos1))
                            continue;

                        var voxel1 = octree.GetValue(pos1);

                        // At strength 100 the whole gap is walked from pos1 toward pos0: the half
                        // nearer pos1 gets voxel1's material and the rest gets voxel0's.
                        _interpolateFromTo(octree, ref pos0, pos1, 100, voxel0.MaterialId, voxel1.MaterialId);
                    }
                }
            }
        }

        return octree;
    }

    /// <summary>
    /// Walks from the cell of to in the direction of from, placing a new Voxel with id and bone -1
    /// in each empty cell entered; occupied cells are left unchanged.
    /// </summary>
    private void _interpolateFromTo(Octree<Voxel> voxels, ref Point3 from, Point3 to, byte strength,
                                    int materialIdFrom, int materialIdTo)
    {
        Vector3 delta = (from - to).ToVector();

        float sqrLength = delta.Length;
        // Gaps whose delta.Length is under 2 are not filled.
        if (sqrLength < 2.0f) return;

        // stepScale is delta.Length divided by the sum of absolute components; the normalized step
        // is scaled by it, and the same value advances the travelled distance s.
        float stepScale = sqrLength / (Math.Abs(delta.X) + Math.Abs(delta.Y) + Math.Abs(delta.Z));
        Vector3 step = Vector3.Normalize(delta) * stepScale;

        int curX = to.X;
        int curY = to.Y;
        int curZ = to.Z;

        // Starts at the centre of the to cell so that flooring gives the cell each step lands in.
        float x = to.X + 0.5f;
        float y = to.Y + 0.5f;
        float z = to.Z + 0.5f;

        // Strength is a percentage of the full length: length 10 at strength 50 gives maxLength 5,
        // so s stays under 5, which is half the length, and every placed voxel gets materialIdTo.
        float maxLength = sqrLength * strength * 0.01f;

        for (float s = stepScale; s < maxLength; s += stepScale)
        {
            x += step.X;
            y += step.Y;
            z += step.Z;

            int posX = (int)MathF.Floor(x);
            int posY = (int)MathF.Floor(y);
            int posZ = (int)MathF.Floor(z);

            // Only entering a new cell can place a voxel, so several steps inside one cell add
            // nothing.
            if (curX != posX || curY != posY || curZ != posZ)
            {
                if (voxels.GetValue(posX, posY, posZ) == null)
                {
                    int materialId = s >= sqrLength * 0.5f ? materialIdFrom : materialIdTo;
                    voxels.Add(posX, posY, posZ, new Voxel(-1, materialId, -1));
                }

                curX = posX;
                curY = posY;
                curZ = posZ;
            }
        }
    }

    /// <summary>
    ///     Retrieves the voxels of all meshes that are not hidden.
    /// </summary>
    public Octree<Voxel> GetRawVoxels()
    {
        // With exactly one mesh, its own octree is returned uncloned, so changes to the result
        // change the mesh, and its visibility is not checked.
        if (_meshes.Count == 1)
        {
            return _meshes[0].Voxels; // no clone
        }

        Octree<Voxel>? voxels = null;

        foreach (var mesh in _meshes)
        {
            if (mesh.Visibility == ModelEditorVisibility.AlwaysHidden)
                continue;

            // The first visible mesh's octree is cloned as the base, and later visible meshes'
            // entries are added into that clone.
            if (voxels == null)
            {
                voxels = (Octree<Voxel>)mesh.Voxels.Clone();
            }
            else
            {
                var iterator = mesh.Voxels.Iterator;

                while (iterator.MoveNext())
                {
                    var entry = iterator.Current;
                    voxels.Add(entry.Position, entry.Value);
                }
            }
        }

        // With no visible mesh, an empty octree of size 8 is returned.
        return voxels ?? new Octree<Voxel>(8);
    }

    /// <summary>
    ///     Updates <see cref="VOXAMesh.VoxelRelations" />.
    /// </summary>
    public void UpdateVoxelRelations()
    {
        foreach (VOXAMesh mesh in _idMeshMap.Values)
        {
            mesh.UpdateVoxelRelations();
        }
    }

    /// <summary>
    /// Incoming meshes replace this model's meshes and palette only when the other model has
    /// meshes, and bones and animations are replaced only when it has bones; relations are rebuilt
    /// either way.
    /// </summary>
    public void Merge(VOXAModel model)
    {
        if (model.Meshes.Count > 0)
        {
            // Bounds are rebuilt by AddMesh for the incoming meshes, but OctreeSize is not reset,
            // so it keeps its largest value.
            _notEmptyBounds = null;

            _meshes.Clear();

            MaterialPalette.Materials.Clear();
            MaterialPalette.Materials.AddAll((IEnumerable<KeyValuePair<int, Material>>)model.MaterialPalette.Materials);

            foreach (VOXAMesh mesh in model._meshes)
            {
                // Where the incoming mesh id already exists here, bone ids are copied from voxels
                // at matching positions.
                _idMeshMap.TryGetValue(mesh.Id, out VOXAMesh? foreignMesh);

                // The lookup above must come before this call, which overwrites the map entry with
                // the incoming mesh.
                AddMesh(mesh);

                var iterator = mesh.Voxels.Iterator;

                while (foreignMesh != null && iterator.MoveNext())
                {
                    var entry = iterator.Current;

                    var v2 = foreignMesh.Voxels.GetValue(entry.Position);

                    if (v2 != null)
                    {
                        entry.Value.BoneId = v2.BoneId;
                    }
                }
            }

            // The map was never cleared, so ids missing from the incoming model are removed here;
            // MeshIds is a copied array, so removing entries inside this loop is allowed.
            foreach (int id in MeshIds)
            {
                if (!model._idMeshMap.ContainsKey(id))
                {
                    _idMeshMap.Remove(id);
                }
            }
        }

        if (model.Armature.Bones.Count > 0)
        {
            Armature.Bones.Clear();
            Armature.Bones.AddAll((IEnumerable<KeyValuePair<int, Bone>>)model.Armature.Bones);

            Armature.Animations.Clear();
            Armature.Animations.AddRange(model.Armature.Animations);

            foreach (VOXAMesh mesh in _meshes)
            {
                var voxels = mesh.Voxels.Iterator;

                // Every voxel's BoneId becomes 1, overriding bone ids copied above.
                while (voxels.MoveNext())
                    voxels.Current.Value.BoneId = 1;
            }
        }

        // Rebuilds relations for every mesh left in the map.
        UpdateVoxelRelations();
    }
}
