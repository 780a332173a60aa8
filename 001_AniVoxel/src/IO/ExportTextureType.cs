/*
 * Combinable bit flags that select exported texture kinds; for example, Diffuse | Metallic = 9.
 */
using System;

namespace AniVoxel.IO;

[Flags]
public enum ExportTextureType
{
    None = 0,
    Diffuse = 1 << 0,
    Emission = 1 << 1,
    Roughness = 1 << 2,
    Metallic = 1 << 3
}
