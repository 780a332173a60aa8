using System.IO;
using System.IO.Compression;
using SixLabors.ImageSharp;
using IxraLio;
using IxraLio.Collections;
using IxraLio.Graphics;
using IxraLio.Voxels;

namespace AniVoxel.IO;

/// <summary>
/// Builds one quad mesh per exported frame and packs its textures. Subclasses write the file format
/// in ExportModel.
/// </summary>
public abstract class MeshedExporter<T> : Exporter where T : MeshedExportOptions, new()
{
    private int _totalSteps;

    protected override void Export(
        VOXAModel model,
        string filePath,
        ExportOptions options)
    {
        // Options of another type fall back to a default T rather than failing.
        var convertedOptions = options as T ?? new T();

        if (convertedOptions.ZipFiles) {
            using var file = File.Open(filePath + ".zip", FileMode.Create);
            // Using declarations dispose in reverse order, so the archive finishes its entries
            // before the file stream closes.
            using var archive = new ZipArchive(file, ZipArchiveMode.Create, leaveOpen: true);

            Export(model, filePath, convertedOptions, (storeFilePath, memoryStream) => {
                // Only the file name is kept, so every output sits flat at the archive root.
                using var zipFile = archive.CreateEntry(Path.GetFileName(storeFilePath)).Open();

                // The stream was just written and sits at its end, so CopyTo would copy nothing
                // without the rewind. Rewinding also lets the same texture stream be saved more
                // than once.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.CopyTo(zipFile);
            });
        } else {
            Export(model, filePath, convertedOptions, (storeFilePath, memoryStream) => {
                using var file = File.Open(storeFilePath, FileMode.Create);

                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.CopyTo(file);
            });
        }
    }

    protected void Export(
        VOXAModel model,
        string filePath,
        T options,
        Action<string, MemoryStream> saveFileCallback)
    {
        var animationFrames = new List<(ArmatureAnimation Animation, List<int> FrameIndices)>();

        switch (options.Mode) {
            case ExportMode.Model:
                // Model mode exports only frame 1, with no animation.
                animationFrames.Add((null, [1]));
                break;
            case ExportMode.SingleFrame:
                var animation = model.Armature.GetAnimation(options.SelectedAnimationId);
                animationFrames.Add((animation, [options.Frame]));
                break;
            case ExportMode.SingleAnimation:
                var anim = model.Armature.GetAnimation(options.SelectedAnimationId);
                // Frames are one-based: a FrameLength of 3 gives [1, 2, 3].
                animationFrames.Add((anim, Enumerable.Range(1, anim.FrameLength).ToList()));
                break;
            case ExportMode.AllAnimations:
                foreach (var anim2 in model.Armature.Animations) {
                    animationFrames.Add((anim2, Enumerable.Range(1, anim2.FrameLength).ToList()));
                }
                break;
        }

        var totalFrames = animationFrames.Sum(x => x.FrameIndices.Count);
        // Example: animations of 3 and 5 frames with per-animation textures give 8 + 1 + 1 = 10
        // steps.
        _totalSteps = totalFrames + 1; // Frames + mesh generation

        if (options.TextureOutput == ExportTextureOutput.PerAnimation) {
            _totalSteps++;
        }

        var quadTextureData = new List<(
            Quad[] Quads,
            Material[] Materials,
            TextureGenerator.QuadPlacement[] Placements,
            Sizei Size)>();

        // After the frame loop this equals totalFrames + 1, the number of the textures step, or of
        // the model step when there is none.
        var currentStep = 1;
        foreach (var (animation, frameIndices) in animationFrames) {
            foreach (var frame in frameIndices) {
                InvokeProgress(currentStep, $"Generating frame {currentStep}/{totalFrames}...");

                // The hull removes inner voxels from its input, so it works on a copy of the frame.
                var octree = (Octree<Voxel>) model.GetFrameVoxels(animation, frame).Clone();
                var hull = VoxelHull.ReduceVoxelGridToHulls(octree);
                var quads = (options.Meshing == MeshingType.Greedy)
                    ? GreedyMeshing.GenerateMesh(octree, hull)
                    : SimpleMeshing.GenerateMesh(octree, hull);
                var transformedQuads = quads
                    .Select(q => Meshing.TransformQuad(q, options.Handedness, options.UpAxis))
                    .ToArray();
                // Materials line up index by index with the quads and their placements. Later code
                // pairs them by index.
                var materials = transformedQuads.Select(q => model.MaterialPalette.Materials[q.MaterialId]).ToArray();
                var (w, h, placements) = TextureGenerator.GenerateUVs(transformedQuads);

                // Bounding box of all placed rectangles. A frame with no quads keeps all four at 0
                // and gets a 0x0 size.
                var minX = 0;
                var minY = 0;
                var maxX = 0;
                var maxY = 0;
                for (var i = 0; i < placements.Length; i++) {
                    var rect = placements[i].PixelRect;

                    if (i == 0) {
                        minX = rect.X;
                        minY = rect.Y;
                        maxX = rect.Right;
                        maxY = rect.Bottom;
                    } else {
                        minX = Math.Min(minX, rect.X);
                        minY = Math.Min(minY, rect.Y);
                        maxX = Math.Max(maxX, rect.Right);
                        maxY = Math.Max(maxY, rect.Bottom);
                    }
                }

                // Example: rectangles spanning x 2..10 and y 0..4 give a size of 8x4.
                quadTextureData.Add((transformedQuads, materials, placements, new Sizei(maxX - minX, maxY - minY)));

                currentStep++;
            }
        }

        GeneratedTextures[] globalTextures = null;

        // Each frame's rectangle is packed as one block into a single atlas per animation.
        if (options.TextureOutput == ExportTextureOutput.PerAnimation) {
            globalTextures = new GeneratedTextures[animationFrames.Count];

            InvokeProgress(currentStep, "Generating textures...");

            var index = 0;
            for (var i = 0; i < animationFrames.Count; i++) {
                var animFrames = animationFrames[i].FrameIndices;
                // quadTextureData holds all frames in order, grouped by animation. With 3 and 5
                // frames the slices are [0,3) and [3,8).
                var texData = quadTextureData.Slice(index, animFrames.Count);
                var (textureWidth, textureHeight, placements) =
                    TextureGenerator.GenerateUVs(texData.Select(x => x.Size).ToArray());

                var texturePlacements = new List<(Material Material, TextureGenerator.QuadPlacement Placement)>();

                for (var j = 0; j < texData.Count; j++) {
                    var tDat = texData[j];
                    var placement = placements[j];

                    for (var k = 0; k < tDat.Placements.Length; k++) {
                        var quadPlacement = tDat.Placements[k];

                        // Shift the quad's rectangle by its frame's offset inside the atlas.
                        quadPlacement.PixelRect = Rectanglei.Move(quadPlacement.PixelRect,
                            placement.PixelRect.X,
                            placement.PixelRect.Y);
                        // Written back into the frame's array, so ExportModel sees atlas
                        // coordinates.
                        tDat.Placements[k] = quadPlacement;

                        texturePlacements.Add((tDat.Materials[k], quadPlacement));
                    }
                }

                var generatedTextures =
                    new GeneratedTextures(
                        FlipTextureY,
                        UseORMTexture,
                        options.Textures,
                        new Sizei(textureWidth, textureHeight),
                        texturePlacements);
                globalTextures[i] = generatedTextures;

                index += animFrames.Count;
            }

            // All animations' textures share a single progress step.
            currentStep++;
        }

        InvokeProgress(currentStep, "Generating models...");

        var sliceIndex = 0;
        for (var i = 0; i < animationFrames.Count; i++) {
            var (animation, animFrames) = animationFrames[i];
            var quadData = quadTextureData.Slice(sliceIndex, animFrames.Count);
            // Without per-animation textures this passes null, and the writer builds per-frame
            // textures through _getFrameTextures.
            ExportModel(filePath, options, animation, quadData, globalTextures?[i], saveFileCallback);
            sliceIndex += animFrames.Count;
        }

        InvokeSuccess();
    }

    /// <summary>
    /// The textures of one frame's file: the animation's packed set when there is one, else a set made
    /// for this frame and, when <paramref name="save"/> is set, saved beside the frame's file.
    /// <paramref name="texturePath"/> is the path the textures are named after.
    /// </summary>
    protected GeneratedTextures _getFrameTextures(T options, GeneratedTextures textures,
        (Quad[] Quads, Material[] Materials, TextureGenerator.QuadPlacement[] Placements, Sizei Size) frame,
        string animationPath, string framePath, bool save, Action<string, MemoryStream> saveFileCallback,
        out string texturePath)
    {
        texturePath = animationPath;
        if (textures != null)
            return textures;

        var frameTextures = new GeneratedTextures(FlipTextureY, UseORMTexture, options.Textures, frame.Size,
            frame.Materials.Zip(frame.Placements).ToList());
        texturePath = framePath;
        if (save)
            frameTextures.Save(framePath, saveFileCallback);
        return frameTextures;
    }

    /// <summary>
    /// Whether the quad's corners run counter-clockwise around its normal; a mirroring axis change
    /// flips the winding, so each format's writer checks it against its own front face.
    /// </summary>
    protected static bool _isCounterClockwise(Quad quad) =>
        Vector3.Dot(Vector3.Cross(quad.P2 - quad.P1, quad.P3 - quad.P2), quad.Normal) > 0;

    protected abstract void ExportModel(
        string filePath,
        T options,
        ArmatureAnimation animation,
        List<(Quad[] Quads, Material[] Materials, TextureGenerator.QuadPlacement[] Placements, Sizei Size)>
            generatedFrames,
        GeneratedTextures textures,
        Action<string, MemoryStream> saveFileCallback);

    /// <summary>
    /// Only meaningful after Export has run, because the count depends on the chosen mode and
    /// frames.
    /// </summary>
    public override int TotalSteps => _totalSteps;

    protected virtual bool UseORMTexture { get; } = false;
    protected virtual bool FlipTextureY { get; } = true;

    /// <summary>
    /// PNG-encoded maps, one stream per requested texture. Maps not requested stay null, and Save
    /// skips them.
    /// </summary>
    protected class GeneratedTextures
    {
        public const string DiffuseSuffix = "_diffuse.png";
        public const string EmissionSuffix = "_emission.png";
        public const string MetallicSuffix = "_metallic.png";
        public const string RoughnessSuffix = "_roughness.png";
        public const string ORMSuffix = "_orm.png";

        public readonly MemoryStream Diffuse;
        public readonly MemoryStream Emission;
        public readonly MemoryStream Metallic;
        public readonly MemoryStream ORM;
        public readonly MemoryStream Roughness;

        public readonly Sizei TextureSize;

        public GeneratedTextures(bool flipY, bool useORM, ExportTextureType textures, Sizei textureSize,
            List<(Material Material, TextureGenerator.QuadPlacement)> placements)
        {
            TextureSize = textureSize;

            if (textures.HasFlag(ExportTextureType.Diffuse)) {
                var diffuse = TextureGenerator.GenerateDiffuseTexture(textureSize.Width, textureSize.Height,
                    placements, flipY);
                Diffuse = new MemoryStream();
                diffuse.SaveAsPng(Diffuse);
            }

            if (textures.HasFlag(ExportTextureType.Emission)) {
                var emission = TextureGenerator.GenerateEmissionRGBTexture(textureSize.Width, textureSize.Height,
                    placements, flipY);
                Emission = new MemoryStream();
                emission.SaveAsPng(Emission);
            }

            var metallic = textures.HasFlag(ExportTextureType.Metallic);
            var roughness = textures.HasFlag(ExportTextureType.Roughness);
            if (metallic || roughness) {
                // ORM packs metallic and roughness into one image. The flags passed are negated,
                // so each is true for a map that was not requested.
                if (useORM) {
                    var orm = TextureGenerator.GenerateORMTexture(textureSize.Width, textureSize.Height, placements,
                        !roughness, !metallic, flipY);
                    ORM = new MemoryStream();
                    orm.SaveAsPng(ORM);
                } else {
                    if (metallic) {
                        var metallicTexture = TextureGenerator.GenerateMetallicTexture(textureSize.Width,
                            textureSize.Height, placements, flipY);
                        Metallic = new MemoryStream();
                        metallicTexture.SaveAsPng(Metallic);
                    }

                    if (roughness) {
                        var roughnessTexture = TextureGenerator.GenerateRoughnessTexture(textureSize.Width,
                            textureSize.Height, placements, flipY);
                        Roughness = new MemoryStream();
                        roughnessTexture.SaveAsPng(Roughness);
                    }
                }
            }
        }

        public void Save(string baseFilePath, Action<string, MemoryStream> saveFileCallback)
        {
            var origExtension = Path.GetExtension(baseFilePath);
            // Example: "out/a.obj" becomes "out/a", then "out/a_diffuse.png". With no extension
            // the length is 0 and the whole path is kept.
            var path = baseFilePath[..^origExtension.Length];

            if (Diffuse != null) {
                saveFileCallback(path + DiffuseSuffix, Diffuse);
            }

            if (Emission != null) {
                saveFileCallback(path + EmissionSuffix, Emission);
            }

            if (Metallic != null) {
                saveFileCallback(path + MetallicSuffix, Metallic);
            }

            if (Roughness != null) {
                saveFileCallback(path + RoughnessSuffix, Roughness);
            }

            if (ORM != null) {
                saveFileCallback(path + ORMSuffix, ORM);
            }
        }
    }
}
