/*
 * Forwards each call to a delegate obtained from Get, typed by a delegate type that has the same
 * name as the method. Every method reads Get's result into a local, checks it for null, and only
 * then invokes it with its own parameters in the same order and without any conversion. When Get
 * yields null, methods returning void do nothing and methods returning uint throw
 * NotImplementedException. None of these methods keep state of their own, so calls can come in any
 * order, and each call asks Get again.
 */
using System;

namespace IxraLio.Platforms;

public abstract partial class GLFunctions
{
    /// <summary>
    /// Inside the method body the type argument names the delegate type of the same name, not this
    /// method. Copying Get's result into the local f means the null check and the invocation use
    /// the same reference. If the delegate is absent, the call returns quietly, so a caller can't
    /// tell a skipped call from a made one.
    /// </summary>
    public void glBlendEquationSeparateIndexedAMD(uint buf, uint modeRGB, uint modeAlpha) { var f = Get<glBlendEquationSeparateIndexedAMD>();                      if (f is not null) f(buf, modeRGB, modeAlpha); }
    /// <summary>
    /// Takes no buffer index, unlike its neighbours. Both mode values reach the delegate unchanged,
    /// modeRGB first and modeAlpha second.
    /// </summary>
    public void glBlendEquationSeparateOES(uint modeRGB, uint modeAlpha) { var f = Get<glBlendEquationSeparateOES>();                                           if (f is not null) f(modeRGB, modeAlpha); }
    /// <summary>
    /// The buffer index comes first and is forwarded as given, with no range check here. For
    /// example, glBlendEquationSeparatei(2, a, b) invokes the delegate with (2, a, b).
    /// </summary>
    public void glBlendEquationSeparatei(uint buf, uint modeRGB, uint modeAlpha) { var f = Get<glBlendEquationSeparatei>();                                     if (f is not null) f(buf, modeRGB, modeAlpha); }
    public void glBlendEquationSeparateiARB(uint buf, uint modeRGB, uint modeAlpha) { var f = Get<glBlendEquationSeparateiARB>();                               if (f is not null) f(buf, modeRGB, modeAlpha); }
    public void glBlendEquationSeparateiEXT(uint buf, uint modeRGB, uint modeAlpha) { var f = Get<glBlendEquationSeparateiEXT>();                               if (f is not null) f(buf, modeRGB, modeAlpha); }
    public void glBlendEquationSeparateiOES(uint buf, uint modeRGB, uint modeAlpha) { var f = Get<glBlendEquationSeparateiOES>();                               if (f is not null) f(buf, modeRGB, modeAlpha); }
    /// <summary>
    /// Takes a single mode for both colour and alpha. Its suffixed variants below have the same
    /// two-parameter shape and differ only in which delegate type Get is asked for.
    /// </summary>
    public void glBlendEquationi(uint buf, uint mode) { var f = Get<glBlendEquationi>();                                                                         if (f is not null) f(buf, mode); }
    public void glBlendEquationiARB(uint buf, uint mode) { var f = Get<glBlendEquationiARB>();                                                                   if (f is not null) f(buf, mode); }
    public void glBlendEquationiEXT(uint buf, uint mode) { var f = Get<glBlendEquationiEXT>();                                                                   if (f is not null) f(buf, mode); }
    public void glBlendEquationiOES(uint buf, uint mode) { var f = Get<glBlendEquationiOES>();                                                                   if (f is not null) f(buf, mode); }
    /// <summary>
    /// Takes no buffer index, and the source factor is passed before the destination factor.
    /// Swapping the two arguments at a call site compiles without complaint, because both are uint.
    /// </summary>
    public void glBlendFunc(uint sfactor, uint dfactor) { var f = Get<glBlendFunc>();                                                                            if (f is not null) f(sfactor, dfactor); }
    public void glBlendFuncIndexedAMD(uint buf, uint src, uint dst) { var f = Get<glBlendFuncIndexedAMD>();                                                      if (f is not null) f(buf, src, dst); }
    /// <summary>
    /// Four factors go through in RGB-source, RGB-destination, alpha-source, alpha-destination
    /// order. The EXT, INGR and OES variants that follow share this order even where parameter
    /// names differ, so argument positions, not names, decide what the delegate receives.
    /// </summary>
    public void glBlendFuncSeparate(uint sfactorRGB, uint dfactorRGB, uint sfactorAlpha, uint dfactorAlpha) { var f = Get<glBlendFuncSeparate>();                 if (f is not null) f(sfactorRGB, dfactorRGB, sfactorAlpha, dfactorAlpha); }
    public void glBlendFuncSeparateEXT(uint sfactorRGB, uint dfactorRGB, uint sfactorAlpha, uint dfactorAlpha) { var f = Get<glBlendFuncSeparateEXT>();              if (f is not null) f(sfactorRGB, dfactorRGB, sfactorAlpha, dfactorAlpha); }
    public void glBlendFuncSeparateINGR(uint sfactorRGB, uint dfactorRGB, uint sfactorAlpha, uint dfactorAlpha) { var f = Get<glBlendFuncSeparateINGR>();              if (f is not null) f(sfactorRGB, dfactorRGB, sfactorAlpha, dfactorAlpha); }
    /// <summary>
    /// The indexed five-argument forms here and below put buf first and then the same four factors.
    /// Nothing validates buf against any limit before the call.
    /// </summary>
    public void glBlendFuncSeparateIndexedAMD(uint buf, uint srcRGB, uint dstRGB, uint srcAlpha, uint dstAlpha) { var f = Get<glBlendFuncSeparateIndexedAMD>();    if (f is not null) f(buf, srcRGB, dstRGB, srcAlpha, dstAlpha); }
    public void glBlendFuncSeparateOES(uint srcRGB, uint dstRGB, uint srcAlpha, uint dstAlpha) { var f = Get<glBlendFuncSeparateOES>();                            if (f is not null) f(srcRGB, dstRGB, srcAlpha, dstAlpha); }
    public void glBlendFuncSeparatei(uint buf, uint srcRGB, uint dstRGB, uint srcAlpha, uint dstAlpha) { var f = Get<glBlendFuncSeparatei>();                      if (f is not null) f(buf, srcRGB, dstRGB, srcAlpha, dstAlpha); }
    public void glBlendFuncSeparateiARB(uint buf, uint srcRGB, uint dstRGB, uint srcAlpha, uint dstAlpha) { var f = Get<glBlendFuncSeparateiARB>();                if (f is not null) f(buf, srcRGB, dstRGB, srcAlpha, dstAlpha); }
    public void glBlendFuncSeparateiEXT(uint buf, uint srcRGB, uint dstRGB, uint srcAlpha, uint dstAlpha) { var f = Get<glBlendFuncSeparateiEXT>();                if (f is not null) f(buf, srcRGB, dstRGB, srcAlpha, dstAlpha); }
    public void glBlendFuncSeparateiOES(uint buf, uint srcRGB, uint dstRGB, uint srcAlpha, uint dstAlpha) { var f = Get<glBlendFuncSeparateiOES>();                if (f is not null) f(buf, srcRGB, dstRGB, srcAlpha, dstAlpha); }
    public void glBlendFunci(uint buf, uint src, uint dst) { var f = Get<glBlendFunci>();                                                                        if (f is not null) f(buf, src, dst); }
    public void glBlendFunciARB(uint buf, uint src, uint dst) { var f = Get<glBlendFunciARB>();                                                                  if (f is not null) f(buf, src, dst); }
    public void glBlendFunciEXT(uint buf, uint src, uint dst) { var f = Get<glBlendFunciEXT>();                                                                  if (f is not null) f(buf, src, dst); }
    public void glBlendFunciOES(uint buf, uint src, uint dst) { var f = Get<glBlendFunciOES>();                                                                  if (f is not null) f(buf, src, dst); }
    /// <summary>
    /// The only blend wrapper with a signed value parameter. A negative int is forwarded as is,
    /// while pname stays uint.
    /// </summary>
    public void glBlendParameteriNV(uint pname, int value) { var f = Get<glBlendParameteriNV>();                                                                 if (f is not null) f(pname, value); }
    /// <summary>
    /// Ten arguments go through in fixed order: the source rectangle corners (X0, Y0, X1, Y1), then
    /// the destination corners, then mask and filter. No normalisation happens here, so X1 &lt; X0
    /// reaches the delegate unchanged. Copying 0..256 onto 0..128 means passing (0, 0, 256, 256, 0,
    /// 0, 128, 128, mask, filter).
    /// </summary>
    public void glBlitFramebuffer(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter) { var f = Get<glBlitFramebuffer>();              if (f is not null) f(srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter); }
    public void glBlitFramebufferANGLE(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter) { var f = Get<glBlitFramebufferANGLE>();      if (f is not null) f(srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter); }
    public void glBlitFramebufferEXT(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter) { var f = Get<glBlitFramebufferEXT>();              if (f is not null) f(srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter); }
    /// <summary>
    /// Differs from the plain blit by inserting srcLayer after the four source coordinates and
    /// dstLayer after the four destination coordinates, giving twelve arguments in total.
    /// </summary>
    public void glBlitFramebufferLayerEXT(int srcX0, int srcY0, int srcX1, int srcY1, int srcLayer, int dstX0, int dstY0, int dstX1, int dstY1, int dstLayer, uint mask, uint filter) { var f = Get<glBlitFramebufferLayerEXT>();              if (f is not null) f(srcX0, srcY0, srcX1, srcY1, srcLayer, dstX0, dstY0, dstX1, dstY1, dstLayer, mask, filter); }
    /// <summary>
    /// Despite the plural name, its signature matches the plain ten-argument blit and carries no
    /// layer parameters.
    /// </summary>
    public void glBlitFramebufferLayersEXT(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter) { var f = Get<glBlitFramebufferLayersEXT>();              if (f is not null) f(srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter); }
    public void glBlitFramebufferNV(int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter) { var f = Get<glBlitFramebufferNV>();              if (f is not null) f(srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter); }
    /// <summary>
    /// The read framebuffer and draw framebuffer ids lead the argument list, ahead of the same ten
    /// values that the plain blit takes.
    /// </summary>
    public void glBlitNamedFramebuffer(uint readFramebuffer, uint drawFramebuffer, int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter) { var f = Get<glBlitNamedFramebuffer>();  if (f is not null) f(readFramebuffer, drawFramebuffer, srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter); }
    /// <summary>
    /// The address is a 64-bit ulong on every process, while length is nint and so follows the
    /// process's pointer width.
    /// </summary>
    public void glBufferAddressRangeNV(uint pname, uint index, ulong address, nint length) { var f = Get<glBufferAddressRangeNV>();                               if (f is not null) f(pname, index, address, length); }
    public void glBufferAttachMemoryNV(uint target, uint memory, ulong offset) { var f = Get<glBufferAttachMemoryNV>();                                          if (f is not null) f(target, memory, offset); }
    /// <summary>
    /// Size and data are nint, so data is an unmanaged address that the caller must keep valid for
    /// the duration of the call. A size above int.MaxValue, such as 3,000,000,000, fits only when
    /// nint is 64 bits wide.
    /// </summary>
    public void glBufferData(uint target, nint size, nint data, uint usage) { var f = Get<glBufferData>();                                                       if (f is not null) f(target, size, data, usage); }
    public void glBufferDataARB(uint target, nint size, nint data, uint usage) { var f = Get<glBufferDataARB>();                                                 if (f is not null) f(target, size, data, usage); }
    /// <summary>
    /// The commit flag is forwarded as a managed bool. Offset and size are pointer-width values
    /// passed without bounds checks.
    /// </summary>
    public void glBufferPageCommitmentARB(uint target, nint offset, nint size, bool commit) { var f = Get<glBufferPageCommitmentARB>();                           if (f is not null) f(target, offset, size, commit); }
    /// <summary>
    /// Combines the offset and size of the previous wrapper with a memory id and a 64-bit
    /// memOffset, and takes commit last.
    /// </summary>
    public void glBufferPageCommitmentMemNV(uint target, nint offset, nint size, uint memory, ulong memOffset, bool commit) { var f = Get<glBufferPageCommitmentMemNV>();                if (f is not null) f(target, offset, size, memory, memOffset, commit); }
    /// <summary>
    /// Unlike the other buffer wrappers here it takes a signed param, which is passed unchanged.
    /// </summary>
    public void glBufferParameteriAPPLE(uint target, uint pname, int param) { var f = Get<glBufferParameteriAPPLE>();                                           if (f is not null) f(target, pname, param); }
    /// <summary>
    /// Same argument shape as glBufferData, except that the last parameter is a flags value rather
    /// than usage.
    /// </summary>
    public void glBufferStorage(uint target, nint size, nint data, uint flags) { var f = Get<glBufferStorage>();                                                 if (f is not null) f(target, size, data, flags); }
    public void glBufferStorageEXT(uint target, nint size, nint data, uint flags) { var f = Get<glBufferStorageEXT>();                                           if (f is not null) f(target, size, data, flags); }
    /// <summary>
    /// clientBuffer is another raw nint address. The wrapper does nothing to pin or own what it
    /// points at.
    /// </summary>
    public void glBufferStorageExternalEXT(uint target, nint offset, nint size, nint clientBuffer, uint flags) { var f = Get<glBufferStorageExternalEXT>();   if (f is not null) f(target, offset, size, clientBuffer, flags); }
    /// <summary>
    /// Takes no data pointer. A memory id and a 64-bit offset are passed instead.
    /// </summary>
    public void glBufferStorageMemEXT(uint target, nint size, uint memory, ulong offset) { var f = Get<glBufferStorageMemEXT>();                                 if (f is not null) f(target, size, memory, offset); }
    /// <summary>
    /// Offset and size are both nint, and data must point at at least size bytes for the delegate
    /// to read. This wrapper does not check that.
    /// </summary>
    public void glBufferSubData(uint target, nint offset, nint size, nint data) { var f = Get<glBufferSubData>();                                                if (f is not null) f(target, offset, size, data); }
    public void glBufferSubDataARB(uint target, nint offset, nint size, nint data) { var f = Get<glBufferSubDataARB>();                                          if (f is not null) f(target, offset, size, data); }
    /// <summary>
    /// A single uint id is the whole argument list.
    /// </summary>
    public void glCallCommandListNV(uint list) { var f = Get<glCallCommandListNV>();                                                                             if (f is not null) f(list); }
    public void glCallList(uint list) { var f = Get<glCallList>();                                                                                               if (f is not null) f(list); }
    /// <summary>
    /// The count n and the element type describe the memory at the lists address. The wrapper
    /// passes all three through without reading that memory itself.
    /// </summary>
    public void glCallLists(uint n, uint type, nint lists) { var f = Get<glCallLists>();                                                                         if (f is not null) f(n, type, lists); }
    /// <summary>
    /// Because a value must be returned, a missing delegate can't be skipped the way the void
    /// wrappers skip it, so NotImplementedException is thrown instead. Callers that may run without
    /// this entry point need to catch that exception or avoid the call.
    /// </summary>
    public uint glCheckFramebufferStatus(uint target) { var f = Get<glCheckFramebufferStatus>();                                                                 if (f is not null) return f(target); throw new NotImplementedException(); }
    public uint glCheckFramebufferStatusEXT(uint target) { var f = Get<glCheckFramebufferStatusEXT>();                                                           if (f is not null) return f(target); throw new NotImplementedException(); }
    public uint glCheckFramebufferStatusOES(uint target) { var f = Get<glCheckFramebufferStatusOES>();                                                           if (f is not null) return f(target); throw new NotImplementedException(); }
    /// <summary>
    /// The named variant takes a framebuffer id before the target. Like the other uint-returning
    /// wrappers, it throws when Get yields null.
    /// </summary>
    public uint glCheckNamedFramebufferStatus(uint framebuffer, uint target) { var f = Get<glCheckNamedFramebufferStatus>();                                     if (f is not null) return f(framebuffer, target); throw new NotImplementedException(); }
    public uint glCheckNamedFramebufferStatusEXT(uint framebuffer, uint target) { var f = Get<glCheckNamedFramebufferStatusEXT>();                               if (f is not null) return f(framebuffer, target); throw new NotImplementedException(); }
    public void glClampColor(uint target, uint clamp) { var f = Get<glClampColor>();                                                                             if (f is not null) f(target, clamp); }
    public void glClampColorARB(uint target, uint clamp) { var f = Get<glClampColorARB>();                                                                       if (f is not null) f(target, clamp); }
    /// <summary>
    /// The mask is a single uint whose bits are combined by the caller. It is forwarded as one
    /// value.
    /// </summary>
    public void glClear(uint mask) { var f = Get<glClear>();                                                                                                     if (f is not null) f(mask); }
    /// <summary>
    /// Four float components are forwarded in red, green, blue, alpha order.
    /// </summary>
    public void glClearAccum(float red, float green, float blue, float alpha) { var f = Get<glClearAccum>();                                                     if (f is not null) f(red, green, blue, alpha); }
    /// <summary>
    /// The x-suffixed wrappers here and below take int in place of float. Their values are
    /// forwarded as plain ints, and no scaling happens in this class.
    /// </summary>
    public void glClearAccumxOES(int red, int green, int blue, int alpha) { var f = Get<glClearAccumxOES>();                                                     if (f is not null) f(red, green, blue, alpha); }
    public void glClearBufferData(uint target, uint internalformat, uint format, uint type, nint data) { var f = Get<glClearBufferData>();                       if (f is not null) f(target, internalformat, format, type, data); }
    public void glClearBufferSubData(uint target, uint internalformat, nint offset, nint size, uint format, uint type, nint data) { var f = Get<glClearBufferSubData>(); if (f is not null) f(target, internalformat, offset, size, format, type, data); }
    /// <summary>
    /// The only clear-buffer wrapper that takes separate depth and stencil values. depth is float
    /// and stencil is int.
    /// </summary>
    public void glClearBufferfi(uint buffer, int drawbuffer, float depth, int stencil) { var f = Get<glClearBufferfi>();                                         if (f is not null) f(buffer, drawbuffer, depth, stencil); }
    /// <summary>
    /// value is a managed array that goes to the delegate as the same array reference. Its length
    /// isn't checked here, and a null array is forwarded rather than rejected.
    /// </summary>
    public void glClearBufferfv(uint buffer, int drawbuffer, float[] value) { var f = Get<glClearBufferfv>();                                                     if (f is not null) f(buffer, drawbuffer, value); }
    public void glClearBufferiv(uint buffer, int drawbuffer, int[] value) { var f = Get<glClearBufferiv>();                                                       if (f is not null) f(buffer, drawbuffer, value); }
    /// <summary>
    /// Same shape as the fv and iv forms, but with uint elements, so each element type has its own
    /// wrapper and delegate type.
    /// </summary>
    public void glClearBufferuiv(uint buffer, int drawbuffer, uint[] value) { var f = Get<glClearBufferuiv>();                                                    if (f is not null) f(buffer, drawbuffer, value); }
    public void glClearColor(float red, float green, float blue, float alpha) { var f = Get<glClearColor>();                                                     if (f is not null) f(red, green, blue, alpha); }
    public void glClearColorIiEXT(int red, int green, int blue, int alpha) { var f = Get<glClearColorIiEXT>();                                                   if (f is not null) f(red, green, blue, alpha); }
    public void glClearColorIuiEXT(uint red, uint green, uint blue, uint alpha) { var f = Get<glClearColorIuiEXT>();                                             if (f is not null) f(red, green, blue, alpha); }
    public void glClearColorx(int red, int green, int blue, int alpha) { var f = Get<glClearColorx>();                                                           if (f is not null) f(red, green, blue, alpha); }
    public void glClearColorxOES(int red, int green, int blue, int alpha) { var f = Get<glClearColorxOES>();                                                     if (f is not null) f(red, green, blue, alpha); }
    /// <summary>
    /// Takes a double, while glClearDepthf further down takes a float. They are distinct methods
    /// with distinct delegate types, so the caller picks one by precision.
    /// </summary>
    public void glClearDepth(double depth) { var f = Get<glClearDepth>();                                                                                        if (f is not null) f(depth); }
    public void glClearDepthdNV(double depth) { var f = Get<glClearDepthdNV>();                                                                                  if (f is not null) f(depth); }
    public void glClearDepthf(float d) { var f = Get<glClearDepthf>();                                                                                            if (f is not null) f(d); }
    public void glClearDepthfOES(float depth) { var f = Get<glClearDepthfOES>();                                                                                 if (f is not null) f(depth); }
    /// <summary>
    /// Takes an int depth, matching the other x-suffixed wrappers that take integer components.
    /// </summary>
    public void glClearDepthx(int depth) { var f = Get<glClearDepthx>();                                                                                         if (f is not null) f(depth); }
    public void glClearDepthxOES(int depth) { var f = Get<glClearDepthxOES>();                                                                                   if (f is not null) f(depth); }
    /// <summary>
    /// Takes a single float and forwards it as given.
    /// </summary>
    public void glClearIndex(float c) { var f = Get<glClearIndex>();                                                                                             if (f is not null) f(c); }
    public void glClearNamedBufferData(uint buffer, uint internalformat, uint format, uint type, nint data) { var f = Get<glClearNamedBufferData>();              if (f is not null) f(buffer, internalformat, format, type, data); }
    public void glClearNamedBufferDataEXT(uint buffer, uint internalformat, uint format, uint type, nint data) { var f = Get<glClearNamedBufferDataEXT>();        if (f is not null) f(buffer, internalformat, format, type, data); }
    /// <summary>
    /// The seven arguments keep the order buffer, internal format, offset, size, format, type,
    /// data. Offset and size are nint, and data is a raw address.
    /// </summary>
    public void glClearNamedBufferSubData(uint buffer, uint internalformat, nint offset, nint size, uint format, uint type, nint data) { var f = Get<glClearNamedBufferSubData>(); if (f is not null) f(buffer, internalformat, offset, size, format, type, data); }
    public void glClearNamedBufferSubDataEXT(uint buffer, uint internalformat, nint offset, nint size, uint format, uint type, nint data) { var f = Get<glClearNamedBufferSubDataEXT>(); if (f is not null) f(buffer, internalformat, offset, size, format, type, data); }
    /// <summary>
    /// Adds a leading framebuffer id to the same depth-and-stencil pair that glClearBufferfi takes.
    /// </summary>
    public void glClearNamedFramebufferfi(uint framebuffer, uint buffer, int drawbuffer, float depth, int stencil) { var f = Get<glClearNamedFramebufferfi>();      if (f is not null) f(framebuffer, buffer, drawbuffer, depth, stencil); }
    public void glClearNamedFramebufferfv(uint framebuffer, uint buffer, int drawbuffer, float[] value) { var f = Get<glClearNamedFramebufferfv>();               if (f is not null) f(framebuffer, buffer, drawbuffer, value); }
    public void glClearNamedFramebufferiv(uint framebuffer, uint buffer, int drawbuffer, int[] value) { var f = Get<glClearNamedFramebufferiv>();                 if (f is not null) f(framebuffer, buffer, drawbuffer, value); }
    public void glClearNamedFramebufferuiv(uint framebuffer, uint buffer, int drawbuffer, uint[] value) { var f = Get<glClearNamedFramebufferuiv>();              if (f is not null) f(framebuffer, buffer, drawbuffer, value); }
    /// <summary>
    /// n and the values array are passed separately, and nothing here ties n to values.Length. A
    /// call such as (0, 4, new uint[2]) is forwarded exactly as written.
    /// </summary>
    public void glClearPixelLocalStorageuiEXT(uint offset, uint n, uint[] values) { var f = Get<glClearPixelLocalStorageuiEXT>();                               if (f is not null) f(offset, n, values); }
    public void glClearStencil(int s) { var f = Get<glClearStencil>();                                                                                           if (f is not null) f(s); }
    /// <summary>
    /// data is an nint address, and level is a signed int.
    /// </summary>
    public void glClearTexImage(uint texture, int level, uint format, uint type, nint data) { var f = Get<glClearTexImage>();                                     if (f is not null) f(texture, level, format, type, data); }
    public void glClearTexImageEXT(uint texture, int level, uint format, uint type, nint data) { var f = Get<glClearTexImageEXT>();                               if (f is not null) f(texture, level, format, type, data); }
    /// <summary>
    /// Offsets are signed ints, while width, height and depth are uint. All eleven arguments pass
    /// in declaration order, ending with format, type and the data address.
    /// </summary>
    public void glClearTexSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint data) { var f = Get<glClearTexSubImage>(); if (f is not null) f(texture, level, xoffset, yoffset, zoffset, width, height, depth, format, type, data); }
    public void glClearTexSubImageEXT(uint texture, int level, int xoffset, int yoffset, int zoffset, uint width, uint height, uint depth, uint format, uint type, nint data) { var f = Get<glClearTexSubImageEXT>(); if (f is not null) f(texture, level, xoffset, yoffset, zoffset, width, height, depth, format, type, data); }
    /// <summary>
    /// Takes one uint. The ARB variant below has the same shape and only asks Get for a different
    /// delegate type.
    /// </summary>
    public void glClientActiveTexture(uint texture) { var f = Get<glClientActiveTexture>();                                                                     if (f is not null) f(texture); }
    public void glClientActiveTextureARB(uint texture) { var f = Get<glClientActiveTextureARB>();                                                               if (f is not null) f(texture); }
    public void glClientActiveVertexStreamATI(uint stream) { var f = Get<glClientActiveVertexStreamATI>();                                                      if (f is not null) f(stream); }
    /// <summary>
    /// A mask is forwarded as one uint.
    /// </summary>
    public void glClientAttribDefaultEXT(uint mask) { var f = Get<glClientAttribDefaultEXT>();                                                                   if (f is not null) f(mask); }
    /// <summary>
    /// fenceObjectCount travels beside two arrays whose lengths are not compared with it or with
    /// each other before the call.
    /// </summary>
    public void glClientWaitSemaphoreui64NVX(uint fenceObjectCount, uint[] semaphoreArray, ulong[] fenceValueArray) { var f = Get<glClientWaitSemaphoreui64NVX>(); if (f is not null) f(fenceObjectCount, semaphoreArray, fenceValueArray); }
    /// <summary>
    /// Returns the delegate's uint result unchanged. The timeout is a 64-bit ulong and sync is an
    /// nint handle. If Get yields null, NotImplementedException is thrown instead of a status.
    /// </summary>
    public uint glClientWaitSync(nint sync, uint flags, ulong timeout) { var f = Get<glClientWaitSync>();                                                        if (f is not null) return f(sync, flags, timeout); throw new NotImplementedException(); }
    public uint glClientWaitSyncAPPLE(nint sync, uint flags, ulong timeout) { var f = Get<glClientWaitSyncAPPLE>();                                              if (f is not null) return f(sync, flags, timeout); throw new NotImplementedException(); }
    /// <summary>
    /// Both values are uint and are passed origin first, then depth.
    /// </summary>
    public void glClipControl(uint origin, uint depth) { var f = Get<glClipControl>();                                                                           if (f is not null) f(origin, depth); }
    public void glClipControlEXT(uint origin, uint depth) { var f = Get<glClipControlEXT>();                                                                     if (f is not null) f(origin, depth); }
    /// <summary>
    /// The plane equation is a double array, while the f-suffixed forms below use float arrays. No
    /// element count is enforced here.
    /// </summary>
    public void glClipPlane(uint plane, double[] equation) { var f = Get<glClipPlane>();                                                                         if (f is not null) f(plane, equation); }
    public void glClipPlanef(uint p, float[] eqn) { var f = Get<glClipPlanef>();                                                                                 if (f is not null) f(p, eqn); }
    public void glClipPlanefIMG(uint p, float[] eqn) { var f = Get<glClipPlanefIMG>();                                                                           if (f is not null) f(p, eqn); }
    public void glClipPlanefOES(uint plane, float[] equation) { var f = Get<glClipPlanefOES>();                                                                  if (f is not null) f(plane, equation); }
    /// <summary>
    /// Unlike glClipPlanef, the equation is an nint address rather than a managed array, so the
    /// caller owns that memory and must keep it valid during the call.
    /// </summary>
    public void glClipPlanex(uint plane, nint equation) { var f = Get<glClipPlanex>();                                                                           if (f is not null) f(plane, equation); }
    public void glClipPlanexIMG(uint p, nint eqn) { var f = Get<glClipPlanexIMG>();                                                                              if (f is not null) f(p, eqn); }
    public void glClipPlanexOES(uint plane, nint equation) { var f = Get<glClipPlanexOES>();                                                                     if (f is not null) f(plane, equation); }
    /// <summary>
    /// Although each component is declared as int, the values are forwarded unchanged, with no
    /// narrowing or clamping in this wrapper.
    /// </summary>
    public void glColor3b(int red, int green, int blue) { var f = Get<glColor3b>();                                                                              if (f is not null) f(red, green, blue); }
    /// <summary>
    /// The byte array is passed by reference to the delegate. Its length is not checked.
    /// </summary>
    public void glColor3bv(byte[] v) { var f = Get<glColor3bv>();                                                                                                if (f is not null) f(v); }
    public void glColor3d(double red, double green, double blue) { var f = Get<glColor3d>();                                                                     if (f is not null) f(red, green, blue); }
    public void glColor3dv(double[] v) { var f = Get<glColor3dv>();                                                                                              if (f is not null) f(v); }
    public void glColor3f(float red, float green, float blue) { var f = Get<glColor3f>();                                                                        if (f is not null) f(red, green, blue); }
    /// <summary>
    /// Colour components r, g, b precede vertex coordinates x, y, z in one six-float call. The
    /// vector form below takes the colour array first and then the vertex array.
    /// </summary>
    public void glColor3fVertex3fSUN(float r, float g, float b, float x, float y, float z) { var f = Get<glColor3fVertex3fSUN>();                                if (f is not null) f(r, g, b, x, y, z); }
    public void glColor3fVertex3fvSUN(float[] c, float[] v) { var f = Get<glColor3fVertex3fvSUN>();                                                              if (f is not null) f(c, v); }
    public void glColor3fv(float[] v) { var f = Get<glColor3fv>();                                                                                               if (f is not null) f(v); }
    /// <summary>
    /// Components are ushort values, forwarded without any conversion.
    /// </summary>
    public void glColor3hNV(ushort red, ushort green, ushort blue) { var f = Get<glColor3hNV>();                                                                 if (f is not null) f(red, green, blue); }
    /// <summary>
    /// The vector form of the previous wrapper takes an nint address rather than a ushort array, so
    /// the caller supplies the memory.
    /// </summary>
    public void glColor3hvNV(nint v) { var f = Get<glColor3hvNV>();                                                                                              if (f is not null) f(v); }
    public void glColor3i(int red, int green, int blue) { var f = Get<glColor3i>();                                                                              if (f is not null) f(red, green, blue); }
    public void glColor3iv(int[] v) { var f = Get<glColor3iv>();                                                                                                 if (f is not null) f(v); }
    public void glColor3s(short red, short green, short blue) { var f = Get<glColor3s>();                                                                        if (f is not null) f(red, green, blue); }
    public void glColor3sv(short[] v) { var f = Get<glColor3sv>();                                                                                               if (f is not null) f(v); }
    /// <summary>
    /// Takes byte components, each limited by its type to the range 0 to 255.
    /// </summary>
    public void glColor3ub(byte red, byte green, byte blue) { var f = Get<glColor3ub>();                                                                         if (f is not null) f(red, green, blue); }
    /// <summary>
    /// Unlike glColor3ubv's neighbours, this vector form takes an nint address instead of a byte
    /// array.
    /// </summary>
    public void glColor3ubv(nint v) { var f = Get<glColor3ubv>();                                                                                                if (f is not null) f(v); }
    public void glColor3ui(uint red, uint green, uint blue) { var f = Get<glColor3ui>();                                                                         if (f is not null) f(red, green, blue); }
    public void glColor3uiv(uint[] v) { var f = Get<glColor3uiv>();                                                                                              if (f is not null) f(v); }
    /// <summary>
    /// Takes ushort components, each within 0 to 65535, passed unchanged.
    /// </summary>
    public void glColor3us(ushort red, ushort green, ushort blue) { var f = Get<glColor3us>();                                                                   if (f is not null) f(red, green, blue); }
    public void glColor3usv(ushort[] v) { var f = Get<glColor3usv>();                                                                                            if (f is not null) f(v); }
    /// <summary>
    /// Takes int components like the other x-suffixed wrappers, and does nothing when the delegate
    /// is absent.
    /// </summary>
    public void glColor3xOES(int red, int green, int blue) { var f = Get<glColor3xOES>();                                                                        if (f is not null) f(red, green, blue); }
}
