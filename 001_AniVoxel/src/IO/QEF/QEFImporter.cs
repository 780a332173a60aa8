using IxraLio;
using IxraLio.IO;
using IxraLio.Utilities;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace AniVoxel.IO.QEF
{
    public class QEFImporter : Importer
    {
        public override int TotalSteps
        {
            get
            {
                return 4;
            }
        }

        protected override void Import(string filePath, ImportOptions options)
        {
            var stream = new BinaryStream(File.ReadAllBytes(filePath), Endian.Little);
            InvokeProgress(1, "Loading file lines...");
            var lines = stream.ReadStringUtf8((int)(stream.ByteLength - stream.Position)).Split("\n", StringSplitOptions.None).Select(e => e.Trim().TrimEnd('\r')).ToList();
            // Empty lines are removed before indexing, so the fixed indices below count only
            // non-empty lines.
            lines.RemoveWhere(string.IsNullOrEmpty);
            if (lines[0] != "Qubicle Exchange Format")
            {
                // A wrong title reports an error and returns without raising a result; malformed
                // numbers later on throw from int.Parse or double.Parse instead.
                InvokeError("Not in Qubicle Exchange Format");
                return;
            }
            // The size line holds three space-separated integers; only X and Z are used below, for
            // centring.
            int[] size = lines[3].Split(" ", StringSplitOptions.None).Select(int.Parse).ToArray();
            InvokeProgress(2, "Loading color map...");
            int colorMapCount = int.Parse(lines[4]);
            Color[] colors = new Color[colorMapCount];
            for (int i = 5; i < 5 + colorMapCount; i++)
            {
                // Components are fractions parsed with the invariant culture, so '.' is the
                // decimal separator on any locale. Each is scaled by 255 and floored, so 0.5 gives
                // 127 and 1.0 gives 255. Alpha defaults to 255 when a line gives only three
                // values.
                double[] valuePart = lines[i].Split(" ", StringSplitOptions.None).Select(e => double.Parse(e, CultureInfo.InvariantCulture)).ToArray();
                int r = (int)Math.Floor(valuePart[0] * 255);
                int g = (int)Math.Floor(valuePart[1] * 255);
                int b = (int)Math.Floor(valuePart[2] * 255);
                int a = valuePart.Length > 3 ? (int)Math.Floor(valuePart[3] * 255) : 255;
                colors[i - 5] = new Color(r, g, b, a);
            }
            InvokeProgress(3, "Loading voxels...");
            // Half the size is floored, so a width of 9 gives 4 and a stored X of 4 lands at 0.
            int moveX = (int)Math.Floor(size[0] * 0.5f);
            int moveZ = (int)Math.Floor(size[2] * 0.5f);
            int voxelId = 0;
            var armature = new Armature();
            VOXAModel model = new VOXAModel(armature);
            for (int i = 0; i < colors.Length; i++)
            {
                model.MaterialPalette.Materials[i] = new Material(colors[i]);
            }
            VOXAMesh mesh = new VOXAMesh(0, "Mesh");
            for (int i = 5 + colorMapCount; i < lines.Count; i++)
            {
                var vl = lines[i].Split(" ", StringSplitOptions.None).Select(int.Parse).ToList();
                Point3 pos = new Point3(vl[0], vl[1], vl[2]);
                // Only the first four fields are used: the position, then a palette index that
                // matches the keys filled above.
                int colorIndex = vl[3];
                mesh.Voxels.Add(new Point3(pos.X - moveX, pos.Y, pos.Z - moveZ), new Voxel(voxelId++, colorIndex, 1));
            }
            model.AddMesh(mesh);
            var bounds = model.NotEmptyBounds;
            armature.AddDefaultRoot(bounds.Height * 0.5f, new Vector3(bounds.Center.X, bounds.Min.Y, bounds.Center.Z));
            InvokeProgress(4, "Updating voxel relations...");
            model.UpdateVoxelRelations();
            InvokeImportResult(model);
            InvokeSuccess();
        }
    }
}
