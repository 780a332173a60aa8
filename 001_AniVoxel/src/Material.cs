/*
 * Holds a material's fixed colour and an optional backing VOX material. Metallic, Roughness and
 * Emission are read from the backing material, defaulting to 0, 1 and 0 when none is set.
 */
using IxraLio;

namespace AniVoxel
{
    public partial class Material
    {
        public readonly Color Color;
        public IO.VOX.VoxMaterial? VoxBackingMaterial;

        public Material(Color color) => Color = color;

        public float Metallic => VoxBackingMaterial?.Metallic ?? 0f;

        public float Roughness => VoxBackingMaterial?.Roughness ?? 1f;

        public float Emission => VoxBackingMaterial?.Emission ?? 0f;

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((Material)obj);
        }

        /// <summary>
        /// Both operators go through static object.Equals, which returns true for two nulls and
        /// false for one null before calling the override.
        /// </summary>
        public static bool operator ==(Material? left, Material? right) => Equals(left, right);

        public static bool operator !=(Material? left, Material? right) => !Equals(left, right);
    }
}
