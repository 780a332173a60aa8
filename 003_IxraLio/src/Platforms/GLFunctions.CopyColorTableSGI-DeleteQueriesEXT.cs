/*
 * Forwards a block of OpenGL entry points (copy, cover, create, cull, debug, deform and delete
 * calls) to native functions that the shared Get<T>() lookup returns as delegates. Every method
 * follows the same path: it asks Get for the delegate type named after itself, stores the result
 * in a local, and invokes it with its arguments unchanged only when that local is not null.
 * Methods returning void do nothing when a function is unavailable. Methods that return a name or
 * handle throw NotImplementedException instead, because they have nothing to return. No method
 * keeps state between calls, so each call repeats the lookup.
 */
namespace IxraLio.Platforms;

using System;
using System.Text;

/// <summary>
/// Abstract base class for OpenGL function wrappers.
/// </summary>
public abstract partial class GLFunctions
{
    /// <summary>
    /// Copies width pixels from one row of the current read framebuffer, starting at (x, y), into
    /// the colour table for target, stored as internalformat. Like every void wrapper here, it is a
    /// silent no-op when the entry point is unresolved, so a caller cannot tell a skipped copy from
    /// a completed one.
    /// </summary>
    public void glCopyColorTableSGI(UInt32 target, UInt32 internalformat, Int32 x, Int32 y, UInt32 width)
    {
        // The lookup result goes into a local so that Get runs once and the null test and the call
        // below use the same reference.
        glCopyColorTableSGI _glCopyColorTableSGI = Get<glCopyColorTableSGI>();
        // Null means the function could not be resolved. The method then returns without touching
        // GL state or reporting anything.
        if (_glCopyColorTableSGI != null)
        {
            _glCopyColorTableSGI(target, internalformat, x, y, width);
        }
    }

    /// <summary>
    /// Builds a one-dimensional convolution filter from a width-pixel row read at (x, y). The EXT
    /// variant below looks up its own entry point, and neither wrapper falls back to the other, so
    /// only the one the driver exposes does any work.
    /// </summary>
    public void glCopyConvolutionFilter1D(UInt32 target, UInt32 internalformat, Int32 x, Int32 y, UInt32 width)
    {
        glCopyConvolutionFilter1D _glCopyConvolutionFilter1D = Get<glCopyConvolutionFilter1D>();
        if (_glCopyConvolutionFilter1D != null)
        {
            _glCopyConvolutionFilter1D(target, internalformat, x, y, width);
        }
    }

    public void glCopyConvolutionFilter1DEXT(UInt32 target, UInt32 internalformat, Int32 x, Int32 y, UInt32 width)
    {
        glCopyConvolutionFilter1DEXT _glCopyConvolutionFilter1DEXT = Get<glCopyConvolutionFilter1DEXT>();
        if (_glCopyConvolutionFilter1DEXT != null)
        {
            _glCopyConvolutionFilter1DEXT(target, internalformat, x, y, width);
        }
    }

    /// <summary>
    /// Two-dimensional form that reads a width by height rectangle whose lower-left corner is (x,
    /// y). For example, x 8, y 16, width 4 and height 4 read columns 8 to 11 and rows 16 to 19 of
    /// the read framebuffer.
    /// </summary>
    public void glCopyConvolutionFilter2D(UInt32 target, UInt32 internalformat, Int32 x, Int32 y, UInt32 width,
        UInt32 height)
    {
        glCopyConvolutionFilter2D _glCopyConvolutionFilter2D = Get<glCopyConvolutionFilter2D>();
        if (_glCopyConvolutionFilter2D != null)
        {
            _glCopyConvolutionFilter2D(target, internalformat, x, y, width, height);
        }
    }

    /// <summary>
    /// EXT counterpart of glCopyConvolutionFilter2D with identical arguments, resolved separately.
    /// </summary>
    public void glCopyConvolutionFilter2DEXT(UInt32 target, UInt32 internalformat, Int32 x, Int32 y, UInt32 width,
        UInt32 height)
    {
        glCopyConvolutionFilter2DEXT _glCopyConvolutionFilter2DEXT = Get<glCopyConvolutionFilter2DEXT>();
        if (_glCopyConvolutionFilter2DEXT != null)
        {
            _glCopyConvolutionFilter2DEXT(target, internalformat, x, y, width, height);
        }
    }

    /// <summary>
    /// Copies a srcWidth by srcHeight by srcDepth block between two images without going through
    /// the framebuffer. The source starts at (srcX, srcY, srcZ) of level srcLevel of object
    /// srcName, and the destination starts at (dstX, dstY, dstZ) of level dstLevel of dstName. For
    /// two-dimensional targets GL expects a depth of 1 and z of 0.
    /// </summary>
    public void glCopyImageSubData(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth)
    {
        glCopyImageSubData _glCopyImageSubData = Get<glCopyImageSubData>();
        if (_glCopyImageSubData != null)
        {
            _glCopyImageSubData(srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, srcWidth, srcHeight, srcDepth);
        }
    }

    /// <summary>
    /// The EXT, NV and OES wrappers take the same fifteen arguments in the same order as the core
    /// form, so switching between them changes only the method name.
    /// </summary>
    public void glCopyImageSubDataEXT(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth)
    {
        glCopyImageSubDataEXT _glCopyImageSubDataEXT = Get<glCopyImageSubDataEXT>();
        if (_glCopyImageSubDataEXT != null)
        {
            _glCopyImageSubDataEXT(srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, srcWidth, srcHeight, srcDepth);
        }
    }

    public void glCopyImageSubDataNV(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 width, UInt32 height, UInt32 depth)
    {
        glCopyImageSubDataNV _glCopyImageSubDataNV = Get<glCopyImageSubDataNV>();
        if (_glCopyImageSubDataNV != null)
        {
            _glCopyImageSubDataNV(srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, width, height, depth);
        }
    }

    public void glCopyImageSubDataOES(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, UInt32 srcWidth, UInt32 srcHeight, UInt32 srcDepth)
    {
        glCopyImageSubDataOES _glCopyImageSubDataOES = Get<glCopyImageSubDataOES>();
        if (_glCopyImageSubDataOES != null)
        {
            _glCopyImageSubDataOES(srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, srcWidth, srcHeight, srcDepth);
        }
    }

    /// <summary>
    /// Direct-state-access form that names the texture unit in texunit instead of depending on the
    /// active unit. level 0 is the base image, and core GL requires border to be 0.
    /// </summary>
    public void glCopyMultiTexImage1DEXT(UInt32 texunit, UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y, UInt32 width, Int32 border)
    {
        glCopyMultiTexImage1DEXT _glCopyMultiTexImage1DEXT = Get<glCopyMultiTexImage1DEXT>();
        if (_glCopyMultiTexImage1DEXT != null)
        {
            _glCopyMultiTexImage1DEXT(texunit, target, level, internalformat, x, y, width, border);
        }
    }

    /// <summary>
    /// Two-dimensional version of the call above. It defines a width by height image for level from
    /// the framebuffer rectangle at (x, y), on the unit given by texunit.
    /// </summary>
    public void glCopyMultiTexImage2DEXT(UInt32 texunit, UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y, UInt32 width, UInt32 height, Int32 border)
    {
        glCopyMultiTexImage2DEXT _glCopyMultiTexImage2DEXT = Get<glCopyMultiTexImage2DEXT>();
        if (_glCopyMultiTexImage2DEXT != null)
        {
            _glCopyMultiTexImage2DEXT(texunit, target, level, internalformat, x, y, width, height, border);
        }
    }

    /// <summary>
    /// Sub-image copies overwrite part of an existing texture level rather than defining a new one,
    /// so that level must already have storage. xoffset positions the write inside the level, and x
    /// and y choose where to read in the framebuffer.
    /// </summary>
    public void glCopyMultiTexSubImage1DEXT(UInt32 texunit, UInt32 target, Int32 level, Int32 xoffset, Int32 x, Int32 y, UInt32 width)
    {
        glCopyMultiTexSubImage1DEXT _glCopyMultiTexSubImage1DEXT = Get<glCopyMultiTexSubImage1DEXT>();
        if (_glCopyMultiTexSubImage1DEXT != null)
        {
            _glCopyMultiTexSubImage1DEXT(texunit, target, level, xoffset, x, y, width);
        }
    }

    public void glCopyMultiTexSubImage2DEXT(UInt32 texunit, UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyMultiTexSubImage2DEXT _glCopyMultiTexSubImage2DEXT = Get<glCopyMultiTexSubImage2DEXT>();
        if (_glCopyMultiTexSubImage2DEXT != null)
        {
            _glCopyMultiTexSubImage2DEXT(texunit, target, level, xoffset, yoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// The framebuffer is two-dimensional, so a 3D sub-image copy writes a single slice, the one at
    /// zoffset. That is why there is no depth argument.
    /// </summary>
    public void glCopyMultiTexSubImage3DEXT(UInt32 texunit, UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyMultiTexSubImage3DEXT _glCopyMultiTexSubImage3DEXT = Get<glCopyMultiTexSubImage3DEXT>();
        if (_glCopyMultiTexSubImage3DEXT != null)
        {
            _glCopyMultiTexSubImage3DEXT(texunit, target, level, xoffset, yoffset, zoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// Copies size bytes from readBuffer at readOffset into writeBuffer at writeOffset. The offsets
    /// and size are IntPtr so they match GL's pointer-sized integer types. For example, readOffset
    /// 0, writeOffset 1024 and size 256 copy bytes 0 to 255 into bytes 1024 to 1279. In GL,
    /// overlapping ranges within one buffer are an error.
    /// </summary>
    public void glCopyNamedBufferSubData(UInt32 readBuffer, UInt32 writeBuffer, IntPtr readOffset, IntPtr writeOffset, IntPtr size)
    {
        glCopyNamedBufferSubData _glCopyNamedBufferSubData = Get<glCopyNamedBufferSubData>();
        if (_glCopyNamedBufferSubData != null)
        {
            _glCopyNamedBufferSubData(readBuffer, writeBuffer, readOffset, writeOffset, size);
        }
    }

    /// <summary>
    /// Makes resultPath a copy of srcPath, replacing whatever resultPath held before.
    /// </summary>
    public void glCopyPathNV(UInt32 resultPath, UInt32 srcPath)
    {
        glCopyPathNV _glCopyPathNV = Get<glCopyPathNV>();
        if (_glCopyPathNV != null)
        {
            _glCopyPathNV(resultPath, srcPath);
        }
    }

    /// <summary>
    /// Copies a width by height block from the read framebuffer at (x, y) to the current raster
    /// position. type selects whether colour, depth or stencil values are copied.
    /// </summary>
    public void glCopyPixels(Int32 x, Int32 y, UInt32 width, UInt32 height, UInt32 type)
    {
        glCopyPixels _glCopyPixels = Get<glCopyPixels>();
        if (_glCopyPixels != null)
        {
            _glCopyPixels(x, y, width, height, type);
        }
    }

    /// <summary>
    /// Defines a new one-dimensional texture image from a single framebuffer row, replacing any
    /// image already at that level. glCopyTexSubImage1D instead writes into existing storage.
    /// </summary>
    public void glCopyTexImage1D(UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y, UInt32 width, Int32 border)
    {
        glCopyTexImage1D _glCopyTexImage1D = Get<glCopyTexImage1D>();
        if (_glCopyTexImage1D != null)
        {
            _glCopyTexImage1D(target, level, internalformat, x, y, width, border);
        }
    }

    public void glCopyTexImage1DEXT(UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y, UInt32 width, Int32 border)
    {
        glCopyTexImage1DEXT _glCopyTexImage1DEXT = Get<glCopyTexImage1DEXT>();
        if (_glCopyTexImage1DEXT != null)
        {
            _glCopyTexImage1DEXT(target, level, internalformat, x, y, width, border);
        }
    }

    /// <summary>
    /// Two-dimensional counterpart that defines level's image as width by height texels, read from
    /// the framebuffer rectangle whose lower-left corner is (x, y).
    /// </summary>
    public void glCopyTexImage2D(UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y,
        UInt32 width, UInt32 height, Int32 border)
    {
        glCopyTexImage2D _glCopyTexImage2D = Get<glCopyTexImage2D>();
        if (_glCopyTexImage2D != null)
        {
            _glCopyTexImage2D(target, level, internalformat, x, y, width, height, border);
        }
    }

    /// <summary>
    /// EXT form of glCopyTexImage2D, resolved on its own with no fallback to the core function.
    /// </summary>
    public void glCopyTexImage2DEXT(UInt32 target, Int32 level, UInt32 internalformat, Int32 x, Int32 y,
        UInt32 width, UInt32 height, Int32 border)
    {
        glCopyTexImage2DEXT _glCopyTexImage2DEXT = Get<glCopyTexImage2DEXT>();
        if (_glCopyTexImage2DEXT != null)
        {
            _glCopyTexImage2DEXT(target, level, internalformat, x, y, width, height, border);
        }
    }

    /// <summary>
    /// Overwrites width texels of an existing one-dimensional level, starting at xoffset, with the
    /// framebuffer row at (x, y).
    /// </summary>
    public void glCopyTexSubImage1D(UInt32 target, Int32 level, Int32 xoffset, Int32 x, Int32 y, UInt32 width)
    {
        glCopyTexSubImage1D _glCopyTexSubImage1D = Get<glCopyTexSubImage1D>();
        if (_glCopyTexSubImage1D != null)
        {
            _glCopyTexSubImage1D(target, level, xoffset, x, y, width);
        }
    }

    public void glCopyTexSubImage1DEXT(UInt32 target, Int32 level, Int32 xoffset, Int32 x, Int32 y, UInt32 width)
    {
        glCopyTexSubImage1DEXT _glCopyTexSubImage1DEXT = Get<glCopyTexSubImage1DEXT>();
        if (_glCopyTexSubImage1DEXT != null)
        {
            _glCopyTexSubImage1DEXT(target, level, xoffset, x, y, width);
        }
    }

    /// <summary>
    /// For example, xoffset 10, yoffset 20, x 0, y 0, width 64 and height 32 copy framebuffer
    /// pixels 0 to 63 by 0 to 31 into texels 10 to 73 by 20 to 51. The whole region must fit inside
    /// the level's existing size.
    /// </summary>
    public void glCopyTexSubImage2D(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 x, Int32 y,
        UInt32 width, UInt32 height)
    {
        glCopyTexSubImage2D _glCopyTexSubImage2D = Get<glCopyTexSubImage2D>();
        if (_glCopyTexSubImage2D != null)
        {
            _glCopyTexSubImage2D(target, level, xoffset, yoffset, x, y, width, height);
        }
    }

    public void glCopyTexSubImage2DEXT(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset, Int32 x, Int32 y,
        UInt32 width, UInt32 height)
    {
        glCopyTexSubImage2DEXT _glCopyTexSubImage2DEXT = Get<glCopyTexSubImage2DEXT>();
        if (_glCopyTexSubImage2DEXT != null)
        {
            _glCopyTexSubImage2DEXT(target, level, xoffset, yoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// Writes the framebuffer rectangle into the zoffset slice of a 3D or array texture level. The
    /// EXT and OES wrappers below take the same arguments.
    /// </summary>
    public void glCopyTexSubImage3D(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset,
        Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTexSubImage3D _glCopyTexSubImage3D = Get<glCopyTexSubImage3D>();
        if (_glCopyTexSubImage3D != null)
        {
            _glCopyTexSubImage3D(target, level, xoffset, yoffset, zoffset, x, y, width, height);
        }
    }

    public void glCopyTexSubImage3DEXT(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset,
        Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTexSubImage3DEXT _glCopyTexSubImage3DEXT = Get<glCopyTexSubImage3DEXT>();
        if (_glCopyTexSubImage3DEXT != null)
        {
            _glCopyTexSubImage3DEXT(target, level, xoffset, yoffset, zoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// OpenGL ES variant, with the same parameters as glCopyTexSubImage3D.
    /// </summary>
    public void glCopyTexSubImage3DOES(UInt32 target, Int32 level, Int32 xoffset, Int32 yoffset,
        Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTexSubImage3DOES _glCopyTexSubImage3DOES = Get<glCopyTexSubImage3DOES>();
        if (_glCopyTexSubImage3DOES != null)
        {
            _glCopyTexSubImage3DOES(target, level, xoffset, yoffset, zoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// Names the texture object directly in texture while still requiring target, so the copy does
    /// not depend on which texture is currently bound.
    /// </summary>
    public void glCopyTextureImage1DEXT(UInt32 texture, UInt32 target, Int32 level, UInt32 internalformat,
        Int32 x, Int32 y, UInt32 width, Int32 border)
    {
        glCopyTextureImage1DEXT _glCopyTextureImage1DEXT = Get<glCopyTextureImage1DEXT>();
        if (_glCopyTextureImage1DEXT != null)
        {
            _glCopyTextureImage1DEXT(texture, target, level, internalformat, x, y, width, border);
        }
    }

    public void glCopyTextureImage2DEXT(UInt32 texture, UInt32 target, Int32 level, UInt32 internalformat,
        Int32 x, Int32 y, UInt32 width, UInt32 height, Int32 border)
    {
        glCopyTextureImage2DEXT _glCopyTextureImage2DEXT = Get<glCopyTextureImage2DEXT>();
        if (_glCopyTextureImage2DEXT != null)
        {
            _glCopyTextureImage2DEXT(texture, target, level, internalformat, x, y, width, height, border);
        }
    }

    /// <summary>
    /// Copies sourceLevelCount mip levels of sourceTexture, starting at sourceBaseLevel, into
    /// destinationTexture. For example, a base of 2 and a count of 3 copy levels 2, 3 and 4.
    /// </summary>
    public void glCopyTextureLevelsAPPLE(UInt32 destinationTexture, UInt32 sourceTexture, Int32 sourceBaseLevel,
        UInt32 sourceLevelCount)
    {
        glCopyTextureLevelsAPPLE _glCopyTextureLevelsAPPLE = Get<glCopyTextureLevelsAPPLE>();
        if (_glCopyTextureLevelsAPPLE != null)
        {
            _glCopyTextureLevelsAPPLE(destinationTexture, sourceTexture, sourceBaseLevel, sourceLevelCount);
        }
    }

    /// <summary>
    /// Core direct-state-access form. Unlike the EXT variant below, it takes no target, because the
    /// texture object already has one.
    /// </summary>
    public void glCopyTextureSubImage1D(UInt32 texture, Int32 level, Int32 xoffset, Int32 x, Int32 y, UInt32 width)
    {
        glCopyTextureSubImage1D _glCopyTextureSubImage1D = Get<glCopyTextureSubImage1D>();
        if (_glCopyTextureSubImage1D != null)
        {
            _glCopyTextureSubImage1D(texture, level, xoffset, x, y, width);
        }
    }

    public void glCopyTextureSubImage1DEXT(UInt32 texture, UInt32 target, Int32 level, Int32 xoffset,
        Int32 x, Int32 y, UInt32 width)
    {
        glCopyTextureSubImage1DEXT _glCopyTextureSubImage1DEXT = Get<glCopyTextureSubImage1DEXT>();
        if (_glCopyTextureSubImage1DEXT != null)
        {
            _glCopyTextureSubImage1DEXT(texture, target, level, xoffset, x, y, width);
        }
    }

    /// <summary>
    /// Writes the framebuffer rectangle at (x, y) into texture at (xoffset, yoffset) of level,
    /// without binding the texture first.
    /// </summary>
    public void glCopyTextureSubImage2D(UInt32 texture, Int32 level, Int32 xoffset, Int32 yoffset,
        Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTextureSubImage2D _glCopyTextureSubImage2D = Get<glCopyTextureSubImage2D>();
        if (_glCopyTextureSubImage2D != null)
        {
            _glCopyTextureSubImage2D(texture, level, xoffset, yoffset, x, y, width, height);
        }
    }

    public void glCopyTextureSubImage2DEXT(UInt32 texture, UInt32 target, Int32 level, Int32 xoffset,
        Int32 yoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTextureSubImage2DEXT _glCopyTextureSubImage2DEXT = Get<glCopyTextureSubImage2DEXT>();
        if (_glCopyTextureSubImage2DEXT != null)
        {
            _glCopyTextureSubImage2DEXT(texture, target, level, xoffset, yoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// Core form for 3D and array textures. The copied rectangle goes into the single slice at
    /// zoffset.
    /// </summary>
    public void glCopyTextureSubImage3D(UInt32 texture, Int32 level, Int32 xoffset,
        Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTextureSubImage3D _glCopyTextureSubImage3D = Get<glCopyTextureSubImage3D>();
        if (_glCopyTextureSubImage3D != null)
        {
            _glCopyTextureSubImage3D(texture, level, xoffset, yoffset, zoffset, x, y, width, height);
        }
    }

    public void glCopyTextureSubImage3DEXT(UInt32 texture, UInt32 target, Int32 level,
        Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 x, Int32 y, UInt32 width, UInt32 height)
    {
        glCopyTextureSubImage3DEXT _glCopyTextureSubImage3DEXT = Get<glCopyTextureSubImage3DEXT>();
        if (_glCopyTextureSubImage3DEXT != null)
        {
            _glCopyTextureSubImage3DEXT(texture, target, level, xoffset, yoffset, zoffset, x, y, width, height);
        }
    }

    /// <summary>
    /// paths is a raw pointer whose element type is given by pathNameType, and each element is
    /// added to pathBase to form a path name. transformValues holds one transform per path, and its
    /// size per path depends on transformType. The pointer is passed on unchanged, so the memory it
    /// names must stay valid until the call returns.
    /// </summary>
    public void glCoverFillPathInstancedNV(UInt32 numPaths, UInt32 pathNameType, IntPtr paths, UInt32 pathBase,
        UInt32 coverMode, UInt32 transformType, Single[] transformValues)
    {
        glCoverFillPathInstancedNV _glCoverFillPathInstancedNV = Get<glCoverFillPathInstancedNV>();
        if (_glCoverFillPathInstancedNV != null)
        {
            _glCoverFillPathInstancedNV(numPaths, pathNameType, paths, pathBase, coverMode, transformType, transformValues);
        }
    }

    /// <summary>
    /// Covers one path for filling, with coverMode choosing the covering geometry. In path
    /// rendering this cover step follows a stencil step on the same path.
    /// </summary>
    public void glCoverFillPathNV(UInt32 path, UInt32 coverMode)
    {
        glCoverFillPathNV _glCoverFillPathNV = Get<glCoverFillPathNV>();
        if (_glCoverFillPathNV != null)
        {
            _glCoverFillPathNV(path, coverMode);
        }
    }

    /// <summary>
    /// Stroke counterpart of the instanced fill cover, with identical argument meanings for paths,
    /// pathBase and transformValues.
    /// </summary>
    public void glCoverStrokePathInstancedNV(UInt32 numPaths, UInt32 pathNameType, IntPtr paths, UInt32 pathBase,
        UInt32 coverMode, UInt32 transformType, Single[] transformValues)
    {
        glCoverStrokePathInstancedNV _glCoverStrokePathInstancedNV = Get<glCoverStrokePathInstancedNV>();
        if (_glCoverStrokePathInstancedNV != null)
        {
            _glCoverStrokePathInstancedNV(numPaths, pathNameType, paths, pathBase, coverMode, transformType, transformValues);
        }
    }

    public void glCoverStrokePathNV(UInt32 path, UInt32 coverMode)
    {
        glCoverStrokePathNV _glCoverStrokePathNV = Get<glCoverStrokePathNV>();
        if (_glCoverStrokePathNV != null)
        {
            _glCoverStrokePathNV(path, coverMode);
        }
    }

    /// <summary>
    /// mask turns writes to the coverage samples on or off.
    /// </summary>
    public void glCoverageMaskNV(bool mask)
    {
        glCoverageMaskNV _glCoverageMaskNV = Get<glCoverageMaskNV>();
        if (_glCoverageMaskNV != null)
        {
            _glCoverageMaskNV(mask);
        }
    }

    /// <summary>
    /// components selects which colour components the coverage value modulates.
    /// </summary>
    public void glCoverageModulationNV(UInt32 components)
    {
        glCoverageModulationNV _glCoverageModulationNV = Get<glCoverageModulationNV>();
        if (_glCoverageModulationNV != null)
        {
            _glCoverageModulationNV(components);
        }
    }

    /// <summary>
    /// v is the modulation table and n is its entry count, so n should not exceed v's length.
    /// </summary>
    public void glCoverageModulationTableNV(UInt32 n, Single[] v)
    {
        glCoverageModulationTableNV _glCoverageModulationTableNV = Get<glCoverageModulationTableNV>();
        if (_glCoverageModulationTableNV != null)
        {
            _glCoverageModulationTableNV(n, v);
        }
    }

    public void glCoverageOperationNV(UInt32 operation)
    {
        glCoverageOperationNV _glCoverageOperationNV = Get<glCoverageOperationNV>();
        if (_glCoverageOperationNV != null)
        {
            _glCoverageOperationNV(operation);
        }
    }

    /// <summary>
    /// Fills buffers with n new buffer names, which already exist as objects without a bind. The
    /// caller allocates the array with at least n elements. When the entry point is missing, the
    /// array keeps exactly the values it was passed with.
    /// </summary>
    public void glCreateBuffers(UInt32 n, UInt32[] buffers)
    {
        glCreateBuffers _glCreateBuffers = Get<glCreateBuffers>();
        if (_glCreateBuffers != null)
        {
            _glCreateBuffers(n, buffers);
        }
    }

    /// <summary>
    /// Same shape as glCreateBuffers: the count n comes first and the caller-allocated output array
    /// follows.
    /// </summary>
    public void glCreateCommandListsNV(UInt32 n, UInt32[] lists)
    {
        glCreateCommandListsNV _glCreateCommandListsNV = Get<glCreateCommandListsNV>();
        if (_glCreateCommandListsNV != null)
        {
            _glCreateCommandListsNV(n, lists);
        }
    }

    /// <summary>
    /// Writes n framebuffer names into the caller's array. These are released with
    /// glDeleteFramebuffers.
    /// </summary>
    public void glCreateFramebuffers(UInt32 n, UInt32[] framebuffers)
    {
        glCreateFramebuffers _glCreateFramebuffers = Get<glCreateFramebuffers>();
        if (_glCreateFramebuffers != null)
        {
            _glCreateFramebuffers(n, framebuffers);
        }
    }

    /// <summary>
    /// Writes n memory-object names into memoryObjects. These are released with
    /// glDeleteMemoryObjectsEXT.
    /// </summary>
    public void glCreateMemoryObjectsEXT(UInt32 n, UInt32[] memoryObjects)
    {
        glCreateMemoryObjectsEXT _glCreateMemoryObjectsEXT = Get<glCreateMemoryObjectsEXT>();
        if (_glCreateMemoryObjectsEXT != null)
        {
            _glCreateMemoryObjectsEXT(n, memoryObjects);
        }
    }

    /// <summary>
    /// Writes one handle for the performance query queryId into queryHandle[0].
    /// glDeletePerfQueryINTEL later takes that handle by value rather than in an array.
    /// </summary>
    public void glCreatePerfQueryINTEL(UInt32 queryId, UInt32[] queryHandle)
    {
        glCreatePerfQueryINTEL _glCreatePerfQueryINTEL = Get<glCreatePerfQueryINTEL>();
        if (_glCreatePerfQueryINTEL != null)
        {
            _glCreatePerfQueryINTEL(queryId, queryHandle);
        }
    }

    /// <summary>
    /// Returns the new program name. A void wrapper can hide a missing entry point, but this one
    /// cannot invent a name, so it throws instead. Release the result with glDeleteProgram.
    /// </summary>
    public UInt32 glCreateProgram()
    {
        glCreateProgram _glCreateProgram = Get<glCreateProgram>();
        if (_glCreateProgram != null)
        {
            return _glCreateProgram();
        }
        // Reached only when the lookup returned null, which is the same condition that makes the
        // void wrappers do nothing.
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns the handle as IntPtr. Handles from this method and from glCreateShaderObjectARB are
    /// released with glDeleteObjectARB, which takes the same type.
    /// </summary>
    public IntPtr glCreateProgramObjectARB()
    {
        glCreateProgramObjectARB _glCreateProgramObjectARB = Get<glCreateProgramObjectARB>();
        if (_glCreateProgramObjectARB != null)
        {
            return _glCreateProgramObjectARB();
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// Writes n program pipeline names into pipelines. These are released with
    /// glDeleteProgramPipelines.
    /// </summary>
    public void glCreateProgramPipelines(UInt32 n, UInt32[] pipelines)
    {
        glCreateProgramPipelines _glCreateProgramPipelines = Get<glCreateProgramPipelines>();
        if (_glCreateProgramPipelines != null)
        {
            _glCreateProgramPipelines(n, pipelines);
        }
    }

    /// <summary>
    /// Returns the created fence as an unsigned value and throws when the entry point cannot be
    /// resolved.
    /// </summary>
    public UInt32 glCreateProgressFenceNVX()
    {
        glCreateProgressFenceNVX _glCreateProgressFenceNVX = Get<glCreateProgressFenceNVX>();
        if (_glCreateProgressFenceNVX != null)
        {
            return _glCreateProgressFenceNVX();
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// Unlike the other create calls, a query object needs its target fixed at creation.
    /// glDeleteQueries, by contrast, takes no target.
    /// </summary>
    public void glCreateQueries(UInt32 target, UInt32 n, UInt32[] ids)
    {
        glCreateQueries _glCreateQueries = Get<glCreateQueries>();
        if (_glCreateQueries != null)
        {
            _glCreateQueries(target, n, ids);
        }
    }

    /// <summary>
    /// Writes n renderbuffer names into renderbuffers, which must have room for n elements.
    /// </summary>
    public void glCreateRenderbuffers(UInt32 n, UInt32[] renderbuffers)
    {
        glCreateRenderbuffers _glCreateRenderbuffers = Get<glCreateRenderbuffers>();
        if (_glCreateRenderbuffers != null)
        {
            _glCreateRenderbuffers(n, renderbuffers);
        }
    }

    /// <summary>
    /// Writes n sampler names into samplers, following the same count-then-array rule.
    /// </summary>
    public void glCreateSamplers(UInt32 n, UInt32[] samplers)
    {
        glCreateSamplers _glCreateSamplers = Get<glCreateSamplers>();
        if (_glCreateSamplers != null)
        {
            _glCreateSamplers(n, samplers);
        }
    }

    public void glCreateSemaphoresNV(UInt32 n, UInt32[] semaphores)
    {
        glCreateSemaphoresNV _glCreateSemaphoresNV = Get<glCreateSemaphoresNV>();
        if (_glCreateSemaphoresNV != null)
        {
            _glCreateSemaphoresNV(n, semaphores);
        }
    }

    /// <summary>
    /// type picks the shader stage. The returned name is the one to compile and attach.
    /// </summary>
    public UInt32 glCreateShader(UInt32 type)
    {
        glCreateShader _glCreateShader = Get<glCreateShader>();
        if (_glCreateShader != null)
        {
            return _glCreateShader(type);
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// ARB object-style counterpart of glCreateShader. It returns an IntPtr handle that
    /// glDeleteObjectARB accepts.
    /// </summary>
    public IntPtr glCreateShaderObjectARB(UInt32 shaderType)
    {
        glCreateShaderObjectARB _glCreateShaderObjectARB = Get<glCreateShaderObjectARB>();
        if (_glCreateShaderObjectARB != null)
        {
            return _glCreateShaderObjectARB(shaderType);
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// Builds a program for one stage from the single source string in _string and returns the
    /// program name.
    /// </summary>
    public UInt32 glCreateShaderProgramEXT(UInt32 type, StringBuilder _string)
    {
        glCreateShaderProgramEXT _glCreateShaderProgramEXT = Get<glCreateShaderProgramEXT>();
        if (_glCreateShaderProgramEXT != null)
        {
            return _glCreateShaderProgramEXT(type, _string);
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// count is the number of source strings in strings and should match its length. The strings
    /// are joined in order into one source, and the result is a separable program for that stage.
    /// </summary>
    public UInt32 glCreateShaderProgramv(UInt32 type, UInt32 count, String[] strings)
    {
        glCreateShaderProgramv _glCreateShaderProgramv = Get<glCreateShaderProgramv>();
        if (_glCreateShaderProgramv != null)
        {
            return _glCreateShaderProgramv(type, count, strings);
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// EXT form of glCreateShaderProgramv, with the same count-and-array contract.
    /// </summary>
    public UInt32 glCreateShaderProgramvEXT(UInt32 type, UInt32 count, String[] strings)
    {
        glCreateShaderProgramvEXT _glCreateShaderProgramvEXT = Get<glCreateShaderProgramvEXT>();
        if (_glCreateShaderProgramvEXT != null)
        {
            return _glCreateShaderProgramvEXT(type, count, strings);
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// Writes n state-object names into states.
    /// </summary>
    public void glCreateStatesNV(UInt32 n, UInt32[] states)
    {
        glCreateStatesNV _glCreateStatesNV = Get<glCreateStatesNV>();
        if (_glCreateStatesNV != null)
        {
            _glCreateStatesNV(n, states);
        }
    }

    /// <summary>
    /// Wraps the OpenCL event _event from context in a GL sync object and returns its handle as
    /// IntPtr. The ARB extension requires flags to be 0.
    /// </summary>
    public IntPtr glCreateSyncFromCLeventARB(IntPtr context, IntPtr _event, UInt32 flags)
    {
        glCreateSyncFromCLeventARB _glCreateSyncFromCLeventARB = Get<glCreateSyncFromCLeventARB>();
        if (_glCreateSyncFromCLeventARB != null)
        {
            return _glCreateSyncFromCLeventARB(context, _event, flags);
        }
        throw new NotImplementedException();
    }

    /// <summary>
    /// target fixes the texture type of every new name, so one call produces n textures of that
    /// single type.
    /// </summary>
    public void glCreateTextures(UInt32 target, UInt32 n, UInt32[] textures)
    {
        glCreateTextures _glCreateTextures = Get<glCreateTextures>();
        if (_glCreateTextures != null)
        {
            _glCreateTextures(target, n, textures);
        }
    }

    /// <summary>
    /// Writes n transform feedback object names into ids.
    /// </summary>
    public void glCreateTransformFeedbacks(UInt32 n, UInt32[] ids)
    {
        glCreateTransformFeedbacks _glCreateTransformFeedbacks = Get<glCreateTransformFeedbacks>();
        if (_glCreateTransformFeedbacks != null)
        {
            _glCreateTransformFeedbacks(n, ids);
        }
    }

    /// <summary>
    /// Writes n vertex array object names into arrays.
    /// </summary>
    public void glCreateVertexArrays(UInt32 n, UInt32[] arrays)
    {
        glCreateVertexArrays _glCreateVertexArrays = Get<glCreateVertexArrays>();
        if (_glCreateVertexArrays != null)
        {
            _glCreateVertexArrays(n, arrays);
        }
    }

    /// <summary>
    /// mode chooses whether front faces, back faces or both are discarded when culling is enabled.
    /// </summary>
    public void glCullFace(UInt32 mode)
    {
        glCullFace _glCullFace = Get<glCullFace>();
        if (_glCullFace != null)
        {
            _glCullFace(mode);
        }
    }

    /// <summary>
    /// Double form of the culling parameter call. _params must hold as many values as pname
    /// requires, and the Single form below follows the same rule.
    /// </summary>
    public void glCullParameterdvEXT(UInt32 pname, Double[] _params)
    {
        glCullParameterdvEXT _glCullParameterdvEXT = Get<glCullParameterdvEXT>();
        if (_glCullParameterdvEXT != null)
        {
            _glCullParameterdvEXT(pname, _params);
        }
    }

    public void glCullParameterfvEXT(UInt32 pname, Single[] _params)
    {
        glCullParameterfvEXT _glCullParameterfvEXT = Get<glCullParameterfvEXT>();
        if (_glCullParameterfvEXT != null)
        {
            _glCullParameterfvEXT(pname, _params);
        }
    }

    /// <summary>
    /// The ARB form takes a signed index and the OES form below takes an unsigned one. Both select
    /// the palette matrix that later matrix calls act on.
    /// </summary>
    public void glCurrentPaletteMatrixARB(Int32 index)
    {
        glCurrentPaletteMatrixARB _glCurrentPaletteMatrixARB = Get<glCurrentPaletteMatrixARB>();
        if (_glCurrentPaletteMatrixARB != null)
        {
            _glCurrentPaletteMatrixARB(index);
        }
    }

    public void glCurrentPaletteMatrixOES(UInt32 matrixpaletteindex)
    {
        glCurrentPaletteMatrixOES _glCurrentPaletteMatrixOES = Get<glCurrentPaletteMatrixOES>();
        if (_glCurrentPaletteMatrixOES != null)
        {
            _glCurrentPaletteMatrixOES(matrixpaletteindex);
        }
    }

    /// <summary>
    /// callback is a native function pointer that GL keeps and calls later, after this method has
    /// returned. If it comes from a managed delegate, that delegate must stay reachable for as long
    /// as the callback is registered. userParam is handed back to every invocation unchanged.
    /// </summary>
    public void glDebugMessageCallback(IntPtr callback, IntPtr userParam)
    {
        glDebugMessageCallback _glDebugMessageCallback = Get<glDebugMessageCallback>();
        if (_glDebugMessageCallback != null)
        {
            _glDebugMessageCallback(callback, userParam);
        }
    }

    /// <summary>
    /// AMD variant with the same two arguments. Like the ARB and KHR wrappers below, it is resolved
    /// on its own with no fallback between them.
    /// </summary>
    public void glDebugMessageCallbackAMD(IntPtr callback, IntPtr userParam)
    {
        glDebugMessageCallbackAMD _glDebugMessageCallbackAMD = Get<glDebugMessageCallbackAMD>();
        if (_glDebugMessageCallbackAMD != null)
        {
            _glDebugMessageCallbackAMD(callback, userParam);
        }
    }

    public void glDebugMessageCallbackARB(IntPtr callback, IntPtr userParam)
    {
        glDebugMessageCallbackARB _glDebugMessageCallbackARB = Get<glDebugMessageCallbackARB>();
        if (_glDebugMessageCallbackARB != null)
        {
            _glDebugMessageCallbackARB(callback, userParam);
        }
    }

    public void glDebugMessageCallbackKHR(IntPtr callback, IntPtr userParam)
    {
        glDebugMessageCallbackKHR _glDebugMessageCallbackKHR = Get<glDebugMessageCallbackKHR>();
        if (_glDebugMessageCallbackKHR != null)
        {
            _glDebugMessageCallbackKHR(callback, userParam);
        }
    }

    /// <summary>
    /// Enables or disables debug messages that match source, type and severity. When count is
    /// nonzero, only the first count ids in ids are affected.
    /// </summary>
    public void glDebugMessageControl(UInt32 source, UInt32 type, UInt32 severity, UInt32 count, UInt32[] ids, bool enabled)
    {
        glDebugMessageControl _glDebugMessageControl = Get<glDebugMessageControl>();
        if (_glDebugMessageControl != null)
        {
            _glDebugMessageControl(source, type, severity, count, ids, enabled);
        }
    }

    public void glDebugMessageControlARB(UInt32 source, UInt32 type, UInt32 severity, UInt32 count, UInt32[] ids, bool enabled)
    {
        glDebugMessageControlARB _glDebugMessageControlARB = Get<glDebugMessageControlARB>();
        if (_glDebugMessageControlARB != null)
        {
            _glDebugMessageControlARB(source, type, severity, count, ids, enabled);
        }
    }

    public void glDebugMessageControlKHR(UInt32 source, UInt32 type, UInt32 severity, UInt32 count, UInt32[] ids, bool enabled)
    {
        glDebugMessageControlKHR _glDebugMessageControlKHR = Get<glDebugMessageControlKHR>();
        if (_glDebugMessageControlKHR != null)
        {
            _glDebugMessageControlKHR(source, type, severity, count, ids, enabled);
        }
    }

    /// <summary>
    /// AMD form that filters by category instead of by source and type. The rest of the contract
    /// matches glDebugMessageControl.
    /// </summary>
    public void glDebugMessageEnableAMD(UInt32 category, UInt32 severity, UInt32 count, UInt32[] ids, bool enabled)
    {
        glDebugMessageEnableAMD _glDebugMessageEnableAMD = Get<glDebugMessageEnableAMD>();
        if (_glDebugMessageEnableAMD != null)
        {
            _glDebugMessageEnableAMD(category, severity, count, ids, enabled);
        }
    }

    /// <summary>
    /// Inserts a message into the debug stream, attributed to source, type, id and severity. length
    /// is the number of characters of buf to read.
    /// </summary>
    public void glDebugMessageInsert(UInt32 source, UInt32 type, UInt32 id, UInt32 severity, UInt32 length, StringBuilder buf)
    {
        glDebugMessageInsert _glDebugMessageInsert = Get<glDebugMessageInsert>();
        if (_glDebugMessageInsert != null)
        {
            _glDebugMessageInsert(source, type, id, severity, length, buf);
        }
    }

    /// <summary>
    /// AMD form that takes a category in place of source and type.
    /// </summary>
    public void glDebugMessageInsertAMD(UInt32 category, UInt32 severity, UInt32 id, UInt32 length, StringBuilder buf)
    {
        glDebugMessageInsertAMD _glDebugMessageInsertAMD = Get<glDebugMessageInsertAMD>();
        if (_glDebugMessageInsertAMD != null)
        {
            _glDebugMessageInsertAMD(category, severity, id, length, buf);
        }
    }

    public void glDebugMessageInsertARB(UInt32 source, UInt32 type, UInt32 id, UInt32 severity, UInt32 length, StringBuilder buf)
    {
        glDebugMessageInsertARB _glDebugMessageInsertARB = Get<glDebugMessageInsertARB>();
        if (_glDebugMessageInsertARB != null)
        {
            _glDebugMessageInsertARB(source, type, id, severity, length, buf);
        }
    }

    public void glDebugMessageInsertKHR(UInt32 source, UInt32 type, UInt32 id, UInt32 severity, UInt32 length, StringBuilder buf)
    {
        glDebugMessageInsertKHR _glDebugMessageInsertKHR = Get<glDebugMessageInsertKHR>();
        if (_glDebugMessageInsertKHR != null)
        {
            _glDebugMessageInsertKHR(source, type, id, severity, length, buf);
        }
    }

    /// <summary>
    /// mask selects which deformations are applied.
    /// </summary>
    public void glDeformSGIX(UInt32 mask)
    {
        glDeformSGIX _glDeformSGIX = Get<glDeformSGIX>();
        if (_glDeformSGIX != null)
        {
            _glDeformSGIX(mask);
        }
    }

    /// <summary>
    /// Defines a 3D deformation map over the u, v and w ranges. points holds the control points
    /// laid out according to the stride and order arguments, so it must be at least as large as
    /// those imply. The fSGIX form below is the same map with Single values.
    /// </summary>
    public void glDeformationMap3dSGIX(UInt32 target, Double u1, Double u2, Int32 ustride, Int32 uorder,
        Double v1, Double v2, Int32 vstride, Int32 vorder, Double w1, Double w2, Int32 wstride, Int32 worder,
        Double[] points)
    {
        glDeformationMap3dSGIX _glDeformationMap3dSGIX = Get<glDeformationMap3dSGIX>();
        if (_glDeformationMap3dSGIX != null)
        {
            _glDeformationMap3dSGIX(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, w1, w2, wstride, worder, points);
        }
    }

    public void glDeformationMap3fSGIX(UInt32 target, Single u1, Single u2, Int32 ustride, Int32 uorder,
        Single v1, Single v2, Int32 vstride, Int32 vorder, Single w1, Single w2, Int32 wstride, Int32 worder,
        Single[] points)
    {
        glDeformationMap3fSGIX _glDeformationMap3fSGIX = Get<glDeformationMap3fSGIX>();
        if (_glDeformationMap3fSGIX != null)
        {
            _glDeformationMap3fSGIX(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, w1, w2, wstride, worder, points);
        }
    }

    /// <summary>
    /// Deletes range consecutive markers starting at marker. For example, marker 10 and range 4
    /// delete markers 10, 11, 12 and 13.
    /// </summary>
    public void glDeleteAsyncMarkersSGIX(UInt32 marker, UInt32 range)
    {
        glDeleteAsyncMarkersSGIX _glDeleteAsyncMarkersSGIX = Get<glDeleteAsyncMarkersSGIX>();
        if (_glDeleteAsyncMarkersSGIX != null)
        {
            _glDeleteAsyncMarkersSGIX(marker, range);
        }
    }

    /// <summary>
    /// Deletes the first n names in buffers. GL ignores zero and names that were never created.
    /// </summary>
    public void glDeleteBuffers(UInt32 n, UInt32[] buffers)
    {
        glDeleteBuffers _glDeleteBuffers = Get<glDeleteBuffers>();
        if (_glDeleteBuffers != null)
        {
            _glDeleteBuffers(n, buffers);
        }
    }

    /// <summary>
    /// ARB form of glDeleteBuffers with the same count-and-array contract.
    /// </summary>
    public void glDeleteBuffersARB(UInt32 n, UInt32[] buffers)
    {
        glDeleteBuffersARB _glDeleteBuffersARB = Get<glDeleteBuffersARB>();
        if (_glDeleteBuffersARB != null)
        {
            _glDeleteBuffersARB(n, buffers);
        }
    }

    public void glDeleteCommandListsNV(UInt32 n, UInt32[] lists)
    {
        glDeleteCommandListsNV _glDeleteCommandListsNV = Get<glDeleteCommandListsNV>();
        if (_glDeleteCommandListsNV != null)
        {
            _glDeleteCommandListsNV(n, lists);
        }
    }

    public void glDeleteFencesAPPLE(UInt32 n, UInt32[] fences)
    {
        glDeleteFencesAPPLE _glDeleteFencesAPPLE = Get<glDeleteFencesAPPLE>();
        if (_glDeleteFencesAPPLE != null)
        {
            _glDeleteFencesAPPLE(n, fences);
        }
    }

    public void glDeleteFencesNV(UInt32 n, UInt32[] fences)
    {
        glDeleteFencesNV _glDeleteFencesNV = Get<glDeleteFencesNV>();
        if (_glDeleteFencesNV != null)
        {
            _glDeleteFencesNV(n, fences);
        }
    }

    /// <summary>
    /// Deletes a single shader by id rather than taking an array.
    /// </summary>
    public void glDeleteFragmentShaderATI(UInt32 id)
    {
        glDeleteFragmentShaderATI _glDeleteFragmentShaderATI = Get<glDeleteFragmentShaderATI>();
        if (_glDeleteFragmentShaderATI != null)
        {
            _glDeleteFragmentShaderATI(id);
        }
    }

    /// <summary>
    /// Deletes the first n framebuffer names. In GL, deleting a bound framebuffer reverts the
    /// binding to the default framebuffer.
    /// </summary>
    public void glDeleteFramebuffers(UInt32 n, UInt32[] framebuffers)
    {
        glDeleteFramebuffers _glDeleteFramebuffers = Get<glDeleteFramebuffers>();
        if (_glDeleteFramebuffers != null)
        {
            _glDeleteFramebuffers(n, framebuffers);
        }
    }

    public void glDeleteFramebuffersEXT(UInt32 n, UInt32[] framebuffers)
    {
        glDeleteFramebuffersEXT _glDeleteFramebuffersEXT = Get<glDeleteFramebuffersEXT>();
        if (_glDeleteFramebuffersEXT != null)
        {
            _glDeleteFramebuffersEXT(n, framebuffers);
        }
    }

    public void glDeleteFramebuffersOES(UInt32 n, UInt32[] framebuffers)
    {
        glDeleteFramebuffersOES _glDeleteFramebuffersOES = Get<glDeleteFramebuffersOES>();
        if (_glDeleteFramebuffersOES != null)
        {
            _glDeleteFramebuffersOES(n, framebuffers);
        }
    }

    /// <summary>
    /// Frees range consecutive display lists starting at list. For example, list 5 and range 3 free
    /// lists 5, 6 and 7.
    /// </summary>
    public void glDeleteLists(UInt32 list, UInt32 range)
    {
        glDeleteLists _glDeleteLists = Get<glDeleteLists>();
        if (_glDeleteLists != null)
        {
            _glDeleteLists(list, range);
        }
    }

    public void glDeleteMemoryObjectsEXT(UInt32 n, UInt32[] memoryObjects)
    {
        glDeleteMemoryObjectsEXT _glDeleteMemoryObjectsEXT = Get<glDeleteMemoryObjectsEXT>();
        if (_glDeleteMemoryObjectsEXT != null)
        {
            _glDeleteMemoryObjectsEXT(n, memoryObjects);
        }
    }

    /// <summary>
    /// name holds the string's name and namelen its length in characters.
    /// </summary>
    public void glDeleteNamedStringARB(Int32 namelen, StringBuilder name)
    {
        glDeleteNamedStringARB _glDeleteNamedStringARB = Get<glDeleteNamedStringARB>();
        if (_glDeleteNamedStringARB != null)
        {
            _glDeleteNamedStringARB(namelen, name);
        }
    }

    /// <summary>
    /// identifier selects the name space, and the first num entries of names are released from it.
    /// </summary>
    public void glDeleteNamesAMD(UInt32 identifier, UInt32 num, UInt32[] names)
    {
        glDeleteNamesAMD _glDeleteNamesAMD = Get<glDeleteNamesAMD>();
        if (_glDeleteNamesAMD != null)
        {
            _glDeleteNamesAMD(identifier, num, names);
        }
    }

    /// <summary>
    /// Releases a handle returned by glCreateProgramObjectARB or glCreateShaderObjectARB.
    /// </summary>
    public void glDeleteObjectARB(IntPtr obj)
    {
        glDeleteObjectARB _glDeleteObjectARB = Get<glDeleteObjectARB>();
        if (_glDeleteObjectARB != null)
        {
            _glDeleteObjectARB(obj);
        }
    }

    public void glDeleteOcclusionQueriesNV(UInt32 n, UInt32[] ids)
    {
        glDeleteOcclusionQueriesNV _glDeleteOcclusionQueriesNV = Get<glDeleteOcclusionQueriesNV>();
        if (_glDeleteOcclusionQueriesNV != null)
        {
            _glDeleteOcclusionQueriesNV(n, ids);
        }
    }

    /// <summary>
    /// Deletes range paths starting at path, counted the same way as glDeleteLists.
    /// </summary>
    public void glDeletePathsNV(UInt32 path, UInt32 range)
    {
        glDeletePathsNV _glDeletePathsNV = Get<glDeletePathsNV>();
        if (_glDeletePathsNV != null)
        {
            _glDeletePathsNV(path, range);
        }
    }

    /// <summary>
    /// Deletes the first n monitors in the array.
    /// </summary>
    public void glDeletePerfMonitorsAMD(UInt32 n, UInt32[] monitors)
    {
        glDeletePerfMonitorsAMD _glDeletePerfMonitorsAMD = Get<glDeletePerfMonitorsAMD>();
        if (_glDeletePerfMonitorsAMD != null)
        {
            _glDeletePerfMonitorsAMD(n, monitors);
        }
    }

    /// <summary>
    /// Takes the handle that glCreatePerfQueryINTEL wrote into queryHandle[0].
    /// </summary>
    public void glDeletePerfQueryINTEL(UInt32 queryHandle)
    {
        glDeletePerfQueryINTEL _glDeletePerfQueryINTEL = Get<glDeletePerfQueryINTEL>();
        if (_glDeletePerfQueryINTEL != null)
        {
            _glDeletePerfQueryINTEL(queryHandle);
        }
    }

    /// <summary>
    /// Releases a name from glCreateProgram or glCreateShaderProgramv. In GL, a program still in
    /// use is only flagged and is deleted once it is no longer current.
    /// </summary>
    public void glDeleteProgram(UInt32 program)
    {
        glDeleteProgram _glDeleteProgram = Get<glDeleteProgram>();
        if (_glDeleteProgram != null)
        {
            _glDeleteProgram(program);
        }
    }

    /// <summary>
    /// Releases pipeline names made by glCreateProgramPipelines. The EXT form below has the same
    /// arguments.
    /// </summary>
    public void glDeleteProgramPipelines(UInt32 n, UInt32[] pipelines)
    {
        glDeleteProgramPipelines _glDeleteProgramPipelines = Get<glDeleteProgramPipelines>();
        if (_glDeleteProgramPipelines != null)
        {
            _glDeleteProgramPipelines(n, pipelines);
        }
    }

    public void glDeleteProgramPipelinesEXT(UInt32 n, UInt32[] pipelines)
    {
        glDeleteProgramPipelinesEXT _glDeleteProgramPipelinesEXT = Get<glDeleteProgramPipelinesEXT>();
        if (_glDeleteProgramPipelinesEXT != null)
        {
            _glDeleteProgramPipelinesEXT(n, pipelines);
        }
    }

    public void glDeleteProgramsARB(UInt32 n, UInt32[] programs)
    {
        glDeleteProgramsARB _glDeleteProgramsARB = Get<glDeleteProgramsARB>();
        if (_glDeleteProgramsARB != null)
        {
            _glDeleteProgramsARB(n, programs);
        }
    }

    public void glDeleteProgramsNV(UInt32 n, UInt32[] programs)
    {
        glDeleteProgramsNV _glDeleteProgramsNV = Get<glDeleteProgramsNV>();
        if (_glDeleteProgramsNV != null)
        {
            _glDeleteProgramsNV(n, programs);
        }
    }

    /// <summary>
    /// Releases query names made by glCreateQueries. No target is needed even though creation
    /// required one.
    /// </summary>
    public void glDeleteQueries(UInt32 n, UInt32[] ids)
    {
        glDeleteQueries _glDeleteQueries = Get<glDeleteQueries>();
        if (_glDeleteQueries != null)
        {
            _glDeleteQueries(n, ids);
        }
    }

    public void glDeleteQueriesARB(UInt32 n, UInt32[] ids)
    {
        glDeleteQueriesARB _glDeleteQueriesARB = Get<glDeleteQueriesARB>();
        if (_glDeleteQueriesARB != null)
        {
            _glDeleteQueriesARB(n, ids);
        }
    }

    /// <summary>
    /// EXT form of glDeleteQueries. When it is unresolved, the names stay allocated because nothing
    /// is called.
    /// </summary>
    public void glDeleteQueriesEXT(UInt32 n, UInt32[] ids)
    {
        glDeleteQueriesEXT _glDeleteQueriesEXT = Get<glDeleteQueriesEXT>();
        if (_glDeleteQueriesEXT != null)
        {
            _glDeleteQueriesEXT(n, ids);
        }
    }
}
