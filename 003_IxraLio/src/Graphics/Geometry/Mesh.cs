/*
 * Groups color, normal, triangle-index and vertex lists for a mesh. The list references are
 * readonly, but callers fill their contents.
 */
using System.Collections.Generic;

namespace IxraLio.Graphics.Geometry
{
    public class Mesh
    {
        public readonly List<Color> Colors = new List<Color>();
        public readonly List<Vector3> Normals = new List<Vector3>();
        public readonly List<int> Triangles = new List<int>();

        public readonly List<Vector3> Vertices = new List<Vector3>();
    }
}
