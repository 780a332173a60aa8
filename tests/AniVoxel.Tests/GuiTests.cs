/*
 * Runs an import, a save and a reopen through the real editor window in one game session. The test
 * copies the assets and writes a generated .qb file into a temporary working directory. It creates
 * the game type by reflection and reaches its private EditorState and EditorGUI fields. Tick,
 * queued on the render-task queue, runs the current step once per frame; a step that returns false
 * is retried on the next frame, so waiting for an asynchronous import or save is just a step that
 * polls the state. After the last step passes, Tick exits the game and Run returns.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using AniVoxel.GUI;
using IxraLio;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// Starts the program's own AnivoxelGame under the display (xvfb-run) and drives jobs through its
/// EditorGUI, one step per frame, from the render-task queue the game drains on its GL thread.
/// </summary>
[Collection("Display")]
public class GuiTests
{
    public sealed class X64FactAttribute : FactAttribute
    {
        public X64FactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report the test as skipped on other
            // architectures instead of running it.
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
                Skip = "ImGui.NET 1.89.1 ships its native cimgui for x64 only";
        }
    }

    [X64Fact]
    public void ImportSaveAndOpenRunThroughEditorGUI()
    {
        // Each run gets a fresh temporary directory, so this run's imported, saved and working
        // files stay apart from any other run's.
        var dir = Directory.CreateTempSubdirectory("anivoxel_gui_").FullName;
        _copyAssets(dir);
        var qbPath = Path.Combine(dir, "cube.qb");
        File.WriteAllBytes(qbPath, _makeQb());
        var voxaPath = Path.Combine(dir, "cube.voxa");

        // The program reads ./assets and writes its ini and log files in the working directory.
        var previousDirectory = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(dir);
        // The try begins right after the directory change, so the finally restores it even when a
        // step throws or times out.
        try
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The game type is found by name and built through its non-public constructor. _state
            // is read once here, while Gui() reads _gui again each time a step calls it, which
            // happens inside game.Run.
            var gameType = typeof(EditorGUI).Assembly.GetType("AniVoxel.AnivoxelGame")!;
            var game = (Game)Activator.CreateInstance(gameType, nonPublic: true)!;
            var state = (EditorState)gameType.GetField("_state", flags)!.GetValue(game)!;
            EditorGUI Gui() => (EditorGUI)gameType.GetField("_gui", flags)!.GetValue(game)!;

            // Holds the model seen just before a drag-and-drop, so that the following step can
            // wait until state.Model is a different object.
            VOXAModel? previous = null;
            // A step returns true when it is done. Returning false leaves the step index
            // unchanged, so the same step runs again on the next frame. The assertion steps always
            // return true, and the waiting steps only poll.
            var steps = new List<Func<bool>>
            {
                () =>
                {
                    previous = state.Model;
                    Gui().HandleDragDrop([qbPath]);
                    return true;
                },
                // The import's model reaches ModelSwap and replaces the start model.
                () => state.Model != previous,
                () =>
                {
                    // The generated .qb holds 2 x 2 x 2 voxels, so the import gives 8. The model
                    // is unsaved and has no file yet; setting a path and ShowSaveNextFrame makes
                    // the editor save it on a coming frame.
                    Assert.Equal(8UL, state.Model.GetRawVoxels().Count);
                    Assert.True(state.IsSaveDirty);
                    Assert.Null(state.LastSaveFilePath);
                    state.LastSaveFilePath = voxaPath;
                    state.ShowSaveNextFrame = true;
                    return true;
                },
                () => !state.IsSaveDirty,
                () =>
                {
                    // Once the dirty flag has cleared, the saved file exists and is dropped back
                    // in, which must load a new model object.
                    Assert.True(File.Exists(voxaPath));
                    previous = state.Model;
                    Gui().HandleDragDrop([voxaPath]);
                    return true;
                },
                () => state.Model != previous,
                () =>
                {
                    // Reopening the .voxa gives the same 8 voxels, keeps the file as the save path
                    // and starts out clean.
                    Assert.Equal(8UL, state.Model.GetRawVoxels().Count);
                    Assert.Equal(voxaPath, state.LastSaveFilePath);
                    Assert.False(state.IsSaveDirty);
                    return true;
                }
            };

            // Tick captures step and clock. The clock bounds the whole run, not each step
            // separately.
            var step = 0;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            void Tick(RenderTaskData _)
            {
                // If two minutes pass, the exception names the step that is still waiting.
                if (clock.Elapsed > TimeSpan.FromMinutes(2))
                    throw new TimeoutException($"step {step} did not finish");
                // At most one step runs per frame. Tick queues itself again until the index passes
                // the last step, then calls Exit so that game.Run returns.
                if (steps[step]())
                    step++;
                if (step < steps.Count)
                    state.RenderTaskQueue.Enqueue(Tick);
                else
                    game.Exit();
            }

            // The first Tick is queued before Run starts the loop that drains the queue.
            state.RenderTaskQueue.Enqueue(Tick);
            game.Run();
            // Confirms that Run returned because every step passed.
            Assert.Equal(steps.Count, step);
        }
        finally
        {
            Directory.SetCurrentDirectory(previousDirectory);
        }
    }

    private static void _copyAssets(string dir)
    {
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        // Walks up from the test binary's directory until an ancestor holds 001_AniVoxel/assets.
        // If none does, Parent becomes null at the root and the loop throws.
        while (!Directory.Exists(Path.Combine(root.FullName, "001_AniVoxel", "assets")))
            root = root.Parent!;
        var assets = Path.Combine(root.FullName, "001_AniVoxel", "assets");
        foreach (var file in Directory.GetFiles(assets, "*", SearchOption.AllDirectories))
        {
            // Each file keeps its path relative to the assets folder, so dir/assets mirrors the
            // source tree. CreateDirectory does nothing for folders that already exist.
            var target = Path.Combine(dir, "assets", Path.GetRelativePath(assets, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(file, target);
        }
    }

    /// <summary>
    /// An uncompressed Qubicle file with one 2x2x2 matrix of opaque voxels.
    /// </summary>
    private static byte[] _makeQb()
    {
        using var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream);
        // version, colour format (RGBA), z orientation, compressed, visibility mask, matrix count
        foreach (var value in new uint[] { 0x0101, 0, 0, 0, 0, 1 })
            writer.Write(value);
        // The matrix name is written as a length byte, 4, followed by the four characters of
        // "cube". Writing a char[] adds no length of its own.
        writer.Write((byte)4);
        writer.Write("cube".ToCharArray());
        // The matrix size is 2 by 2 by 2, followed by three zero ints before the voxel data.
        foreach (var value in new uint[] { 2, 2, 2 })
            writer.Write(value);
        foreach (var value in new[] { 0, 0, 0 })
            writer.Write(value);
        // One uint colour per voxel, 2 x 2 x 2 = 8 equal values, with no compression.
        for (var i = 0; i < 8; i++)
            writer.Write(0xFF2080C0u);
        return stream.ToArray();
    }
}
