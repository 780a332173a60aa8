/*
 * Describes one fixed-function blend setup as plain fields that a renderer can apply; Default is
 * ordinary alpha blending.
 */
using IxraLio.Platforms;

namespace IxraLio.Graphics;

public struct BlendState
{
    public bool IsEnabled;
    public BlendEquationModeEXT BlendEquation;
    public BlendingFactor SourceRGBFactor;
    public BlendingFactor DestinationRGBFactor;
    public BlendingFactor SourceAlphaFactor;
    public BlendingFactor DestinationAlphaFactor;

    /// <summary>
    /// With GL_FUNC_ADD, color becomes source times source alpha plus destination times one minus
    /// source alpha, and alpha becomes source alpha plus destination alpha times one minus source
    /// alpha.
    /// </summary>
    public static readonly BlendState Default = new()
    {
        IsEnabled = true,
        BlendEquation = BlendEquationModeEXT.GL_FUNC_ADD,
        SourceRGBFactor = BlendingFactor.GL_SRC_ALPHA,
        DestinationRGBFactor = BlendingFactor.GL_ONE_MINUS_SRC_ALPHA,
        SourceAlphaFactor = BlendingFactor.GL_ONE,
        DestinationAlphaFactor = BlendingFactor.GL_ONE_MINUS_SRC_ALPHA
    };
}
