/*
 * Describes one candidate pixel format (handle, RGBA bits, depth, stencil, samples, visual type)
 * and scores how closely it matches requested DeviceParameters, where a higher score means a
 * closer fit.
 */
using IxraLio.Graphics;

namespace IxraLio.Platforms;

public struct ContextPixelFormat
{
    public nint Handle;

    public int Red;
    public int Green;
    public int Blue;
    public int Alpha;

    public int Depth;
    public int Stencil;
    public Multisamples Samples;

    public int VisualType;

    public override string ToString()
    {
        return
            $"[{Handle}], RGBA: {Red} {Green} {Blue} {Alpha}, Depth: {Depth}, Stencil: {Stencil}, Samples: {Samples}, Visual Type: {VisualType}";
    }

    public int CalculateHeuristic(DeviceParameters parameters)
    {
        // Colour scores 16 if exact, 10 if every channel meets or exceeds the request; depth 7
        // exact, 5 deeper, 1 shallower but nonzero; samples 4; stencil 1; maximum 28. Example:
        // exact RGBA, depth 32 against 24, matching samples, different stencil gives 16+5+4=21.
        var heuristic = 0;
        
        if (Red == parameters.Red && Green == parameters.Green && Blue == parameters.Blue &&
            Alpha == parameters.Alpha)
            heuristic += 16;
        else if (Red >= parameters.Red && Green >= parameters.Green && Blue >= parameters.Blue &&
                 Alpha >= parameters.Alpha)
            heuristic += 10;

        if (Depth == parameters.Depth)
            heuristic += 7;
        else if (Depth > parameters.Depth)
            heuristic += 5;
        else if (Depth > 0)
            heuristic += 1;

        if (Samples == parameters.Samples)
            heuristic += 4;
        if (Stencil == parameters.Stencil)
            heuristic += 1;
        
        return heuristic;
    }
}
