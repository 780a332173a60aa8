/*
 * Drives the editors' private mouse handlers through reflection, so each test sets the fields and
 * makes the calls that a mouse gesture would, then checks the neck's rZ series and the undo stack.
 * A shared setup builds a fresh editor state and selects the Dance animation and the neck bone. It
 * returns the series object, which is read again after each edit, undo and redo, so these checks
 * rely on the editors changing that object in place.
 */
using System.Reflection;
using AniVoxel.Examples;
using AniVoxel.GUI;
using IxraLio;
using Xunit;

namespace AniVoxel.Tests;

/// <summary>
/// The keyframe and curve editors' input handling, through the private methods their ImGui mouse
/// handling calls (native ImGui runs on x64 only), on the demo model's Dance animation, where the
/// neck's rZ keys are (1, 0), (5, -12), (9, 0), (13, 12).
/// </summary>
public class TimelineEditorTests
{
    /// <summary>
    /// Instance is needed alongside NonPublic, since GetMethod and GetField find nothing when
    /// neither Instance nor Static is given.
    /// </summary>
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    private static (EditorState State, Bone Neck, GraphSeries Series) _dance()
    {
        var state = new EditorState(new Time());
        var tentacle = new Tentacle(state);
        state.SelectedAnimationId = tentacle.DanceAnimationId;
        var neck = state.Model.Armature.Bones.Values.Single(b => b.Name == "Neck");
        state.SelectedBoneId = neck.Id;
        return (state, neck, state.ActiveAnimation!.GetBoneGraphs(neck.Id)[GraphBoneSeriesKey.rZ]);
    }

    /// <summary>
    /// A renamed handler fails here as a NullReferenceException, and an exception thrown inside a
    /// handler arrives wrapped in a TargetInvocationException.
    /// </summary>
    private static object? _call(object gui, string method, params object[] args) =>
        gui.GetType().GetMethod(method, Private)!.Invoke(gui, args);

    private static void _set(object gui, string field, object? value) =>
        gui.GetType().GetField(field, Private)!.SetValue(gui, value);

    [Fact]
    public void KeyframeValueEditMovesKeyAndUndoRestoresIt()
    {
        var (state, neck, series) = _dance();
        var gui = new KeyframeEditorGUI(state);

        // What a right click (or the start of a drag) on the frame 5 chip records.
        _set(gui, "_pickedBoneId", neck.Id);
        _set(gui, "_pickedGraphSeriesKey", GraphBoneSeriesKey.rZ);
        _set(gui, "_pickedPointIndex", 1);
        _set(gui, "_pickedStartValue", -12f);
        // Cleared so that the later assertion shows the move itself marks the model dirty.
        state.ModelStateDirty = false;
        // The move to -20.4 reads back as -20, so the value is rounded; undo returns to the
        // recorded start value of -12.
        _call(gui, "_movePickedPoint", -20.4f);
        _call(gui, "_registerPickedPointMove");

        Assert.Equal(-20f, series.GetValueAt(5));
        Assert.True(state.ModelStateDirty);
        state.UndoRedo.Undo();
        Assert.Equal(-12f, series.GetValueAt(5));
        state.UndoRedo.Redo();
        Assert.Equal(-20f, series.GetValueAt(5));
    }

    [Fact]
    public void CurvePointCreateDragRemoveAndResetEachUndo()
    {
        var (state, _, series) = _dance();
        var gui = new TimelineEditorGUI(state) { SelectedBoneSeries = GraphBoneSeriesKey.rZ };
        var original = series.ToArray();

        // Frame 3 falls between the keys at frames 1 and 5, so the new point gets index 1.
        Assert.Equal(1, _call(gui, "_createPoint", new Vector2(3, 6)));
        Assert.Equal(6f, series.GetValueAt(3));
        state.UndoRedo.Undo();
        Assert.Equal(original, series.ToArray());

        // Dragging the frame 5 key past the frame 9 key changes its index; undo finds it there.
        _call(gui, "_beginPointDrag", 1);
        // The first step to frame 7 keeps the key's order; the step to frame 10 passes the key at
        // frame 9, leaving keys at frames 1, 9, 10 and 13.
        _call(gui, "_dragPoint", new Vector2(7, -5));
        _call(gui, "_dragPoint", new Vector2(10, 30));
        _call(gui, "_endPointDrag");
        Assert.Equal(30f, series.GetValueAt(10));
        Assert.Equal(new Vector2(10, 30), series.GetPoint(2));
        state.UndoRedo.Undo();
        Assert.Equal(original, series.ToArray());

        _call(gui, "_removePoint", 1);
        Assert.Equal(3, series.PointCount);
        state.UndoRedo.Undo();
        Assert.Equal(original, series.ToArray());

        // A single undo brings back all four keys, so the reset counts as one undo step.
        _call(gui, "_resetSeries");
        Assert.Equal(0, series.PointCount);
        state.UndoRedo.Undo();
        Assert.Equal(original, series.ToArray());
    }

    [Fact]
    public void SnapToGridRoundsFramesOnlyWhenSet()
    {
        var (state, _, _) = _dance();
        var gui = new TimelineEditorGUI(state);

        state.GraphSeriesEditorSnapToGrid = true;
        // With snapping on, 3.4 becomes frame 3; with it off the frame stays 3.4, while the value
        // is rounded to 6 in both cases.
        Assert.Equal(new Vector2(3, 6), _call(gui, "_snap", new Vector2(3.4f, 5.6f)));
        state.GraphSeriesEditorSnapToGrid = false;
        Assert.Equal(new Vector2(3.4f, 6), _call(gui, "_snap", new Vector2(3.4f, 5.6f)));
    }
}
