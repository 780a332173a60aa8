/*
 * Maps integer material ids to Material instances in a public mutable dictionary.
 */
using System.Collections.Generic;

namespace AniVoxel
{
    public class MaterialPalette
    {
        public readonly Dictionary<int, Material> Materials = new();
    }
}
