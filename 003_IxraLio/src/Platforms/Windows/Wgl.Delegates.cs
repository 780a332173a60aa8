/*
 * Declares managed delegate signatures for the core WGL (Windows OpenGL) entry points and for
 * extension functions with several vendor suffixes, so a native function pointer can be wrapped
 * and called from C#, for example through Marshal.GetDelegateForFunctionPointer. No delegate
 * carries an UnmanagedFunctionPointer attribute, so marshaling uses the platform default calling
 * convention, which on Windows is stdcall and matches WINAPI. Handles for device contexts,
 * rendering contexts, pbuffers and devices are passed as IntPtr, and bool is marshaled as a 4-byte
 * Win32 BOOL. Arrays of blittable element types are pinned for the call, so values the driver
 * writes land in the managed array. Several functions form create and release pairs that the
 * caller must match.
 */
using System.Runtime.InteropServices;

namespace IxraLio.Platforms.Windows;

/// <summary>
/// Returns native memory that the caller owns until it is passed to wglFreeMemoryNV; the read
/// frequency, write frequency and priority arguments are hints in the 0 to 1 range.
/// </summary>
public delegate IntPtr wglAllocateMemoryNV(uint size, float readfreq, float writefreq, float priority);
public delegate bool wglAssociateImageBufferEventsI3D(IntPtr hDC, IntPtr pEvent, IntPtr pAddress, IntPtr pSize, uint count);
public delegate bool wglBeginFrameTrackingI3D();
public delegate bool wglBindDisplayColorTableEXT(ushort id);
public delegate bool wglBindSwapBarrierNV(uint group, uint barrier);
public delegate bool wglBindTexImageARB(IntPtr hPbuffer, int iBuffer);
public delegate bool wglBindVideoCaptureDeviceNV(uint uVideoSlot, IntPtr hDevice);
public delegate bool wglBindVideoDeviceNV(IntPtr hDc, uint uVideoSlot, IntPtr hVideoDevice, [In][Out] int[] piAttribList);
public delegate bool wglBindVideoImageNV(IntPtr hVideoDevice, IntPtr hPbuffer, int iVideoBuffer);
public delegate void wglBlitContextFramebufferAMD(IntPtr dstCtx, int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter);
/// <summary>
/// piAttribIList and pfAttribFList are zero-terminated lists of attribute and value pairs, such as
/// {key, value, 0}. The driver writes up to nMaxFormats indices into piFormats, so nMaxFormats must
/// not exceed piFormats.Length. The one-element nNumFormats array acts as an out parameter that
/// receives the number of matching formats, and that number can be 0 even when the call returns
/// true.
/// </summary>
public delegate bool wglChoosePixelFormatARB(IntPtr hdc, [In] int[] piAttribIList, [In] float[] pfAttribFList, uint nMaxFormats, [Out] int[] piFormats, [Out] uint[] nNumFormats);
public delegate bool wglChoosePixelFormatEXT(IntPtr hdc, [In] int[] piAttribIList, [In] float[] pfAttribFList, uint nMaxFormats, [Out] int[] piFormats, [Out] uint[] nNumFormats);
public delegate bool wglCopyContext(IntPtr hglrcSrc, IntPtr hglrcDst, uint mask);
/// <summary>
/// Copies a width by height by depth block from an object in one context to an object in another
/// without making either context current, so both offset and size ranges must fit inside their
/// images.
/// </summary>
public delegate bool wglCopyImageSubDataNV(IntPtr hSrcRC, uint srcName, uint srcTarget, int srcLevel, int srcX, int srcY, int srcZ, IntPtr hDstRC, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, uint width, uint height, uint depth);
public delegate IntPtr wglCreateAffinityDCNV(IntPtr phGpuList);
public delegate IntPtr wglCreateAssociatedContextAMD(uint id);
public delegate IntPtr wglCreateAssociatedContextAttribsAMD(uint id, IntPtr hShareContext, [In] int[] attribList);
public delegate IntPtr wglCreateBufferRegionARB(IntPtr hDC, int iLayerPlane, uint uType);
/// <summary>
/// The returned context must later be passed to wglDeleteContext, and it can only be made current
/// on a device context whose pixel format is compatible.
/// </summary>
public delegate IntPtr wglCreateContext(IntPtr hDc);
/// <summary>
/// attribList is a zero-terminated list of attribute and value pairs, and hShareContext is
/// IntPtr.Zero when no objects are shared. Because this is an extension, its pointer can only be
/// obtained through wglGetProcAddress while some context is current, typically a temporary one from
/// wglCreateContext.
/// </summary>
public delegate IntPtr wglCreateContextAttribsARB(IntPtr hDC, IntPtr hShareContext, [In] int[] attribList);
public delegate bool wglCreateDisplayColorTableEXT(ushort id);
public delegate IntPtr wglCreateImageBufferI3D(IntPtr hDC, uint dwSize, uint uFlags);
public delegate IntPtr wglCreateLayerContext(IntPtr hDc, int level);
/// <summary>
/// Each pbuffer from this call is freed with wglDestroyPbufferARB. Any device context taken from
/// wglGetPbufferDCARB must first go back through wglReleasePbufferDCARB.
/// </summary>
public delegate IntPtr wglCreatePbufferARB(IntPtr hDC, int iPixelFormat, int iWidth, int iHeight, [In] int[] piAttribList);
public delegate IntPtr wglCreatePbufferEXT(IntPtr hDC, int iPixelFormat, int iWidth, int iHeight, [In] int[] piAttribList);
public delegate bool wglDXCloseDeviceNV(IntPtr hDevice);
/// <summary>
/// hObjects points to a native array of count registered object handles. Objects are locked before
/// OpenGL uses them and unlocked before Direct3D uses them again, so each lock needs a matching
/// wglDXUnlockObjectsNV call.
/// </summary>
public delegate bool wglDXLockObjectsNV(IntPtr hDevice, int count, IntPtr hObjects);
public delegate bool wglDXObjectAccessNV(IntPtr hObject, uint access);
public delegate IntPtr wglDXOpenDeviceNV(IntPtr dxDevice);
public delegate IntPtr wglDXRegisterObjectNV(IntPtr hDevice, IntPtr dxObject, uint name, uint type, uint access);
public delegate bool wglDXSetResourceShareHandleNV(IntPtr dxObject, IntPtr shareHandle);
public delegate bool wglDXUnlockObjectsNV(IntPtr hDevice, int count, IntPtr hObjects);
public delegate bool wglDXUnregisterObjectNV(IntPtr hDevice, IntPtr hObject);
public delegate bool wglDelayBeforeSwapNV(IntPtr hDC, float seconds);
public delegate bool wglDeleteAssociatedContextAMD(IntPtr hglrc);
public delegate void wglDeleteBufferRegionARB(IntPtr hRegion);
public delegate bool wglDeleteContext(IntPtr oldContext);
public delegate bool wglDeleteDCNV(IntPtr hdc);
public delegate bool wglDescribeLayerPlane(IntPtr hDc, int pixelFormat, int layerPlane, uint nBytes, IntPtr plpd);
public delegate void wglDestroyDisplayColorTableEXT(ushort id);
public delegate bool wglDestroyImageBufferI3D(IntPtr hDC, IntPtr pAddress);
public delegate bool wglDestroyPbufferARB(IntPtr hPbuffer);
public delegate bool wglDestroyPbufferEXT(IntPtr hPbuffer);
public delegate bool wglDisableFrameLockI3D();
public delegate bool wglDisableGenlockI3D(IntPtr hDC);
public delegate bool wglEnableFrameLockI3D();
public delegate bool wglEnableGenlockI3D(IntPtr hDC);
public delegate bool wglEndFrameTrackingI3D();
public delegate bool wglEnumGpuDevicesNV(IntPtr hGpu, uint iDeviceIndex, IntPtr lpGpuDevice);
public delegate bool wglEnumGpusFromAffinityDCNV(IntPtr hAffinityDC, uint iGpuIndex, IntPtr hGpu);
public delegate bool wglEnumGpusNV(uint iGpuIndex, IntPtr phGpu);
public delegate uint wglEnumerateVideoCaptureDevicesNV(IntPtr hDc, IntPtr phDeviceList);
public delegate int wglEnumerateVideoDevicesNV(IntPtr hDc, IntPtr phDeviceList);
public delegate void wglFreeMemoryNV(IntPtr pointer);
public delegate bool wglGenlockSampleRateI3D(IntPtr hDC, uint uRate);
public delegate bool wglGenlockSourceDelayI3D(IntPtr hDC, uint uDelay);
public delegate bool wglGenlockSourceEdgeI3D(IntPtr hDC, uint uEdge);
public delegate bool wglGenlockSourceI3D(IntPtr hDC, uint uSource);
public delegate uint wglGetContextGPUIDAMD(IntPtr hglrc);
public delegate IntPtr wglGetCurrentAssociatedContextAMD();
public delegate IntPtr wglGetCurrentContext();
public delegate IntPtr wglGetCurrentDC();
public delegate IntPtr wglGetCurrentReadDCARB();
public delegate IntPtr wglGetCurrentReadDCEXT();
public delegate IntPtr wglGetDefaultProcAddress(IntPtr lpszProc);
public delegate bool wglGetDigitalVideoParametersI3D(IntPtr hDC, int iAttribute, [Out] int[] piValue);
/// <summary>
/// The returned pointer refers to a null-terminated, space-separated ANSI string owned by the
/// driver; read it with Marshal.PtrToStringAnsi and do not free it.
/// </summary>
public delegate IntPtr wglGetExtensionsStringARB(IntPtr hdc);
public delegate IntPtr wglGetExtensionsStringEXT();
public delegate bool wglGetFrameUsageI3D(float[] pUsage);
/// <summary>
/// The return value is the number of GPUs. ids receives at most maxCount entries, so the array
/// needs at least maxCount elements.
/// </summary>
public delegate uint wglGetGPUIDsAMD(uint maxCount, [Out] uint[] ids);
public delegate int wglGetGPUInfoAMD(uint id, int property, uint dataType, uint size, IntPtr data);
/// <summary>
/// Each of the three arrays must hold at least iEntries elements, because the driver writes that
/// many values into each pinned array.
/// </summary>
public delegate bool wglGetGammaTableI3D(IntPtr hDC, int iEntries, [Out] ushort[] puRed, [Out] ushort[] puGreen, [Out] ushort[] puBlue);
public delegate bool wglGetGammaTableParametersI3D(IntPtr hDC, int iAttribute, [Out] int[] piValue);
public delegate bool wglGetGenlockSampleRateI3D(IntPtr hDC, uint[] uRate);
public delegate bool wglGetGenlockSourceDelayI3D(IntPtr hDC, uint[] uDelay);
public delegate bool wglGetGenlockSourceEdgeI3D(IntPtr hDC, uint[] uEdge);
public delegate bool wglGetGenlockSourceI3D(IntPtr hDC, uint[] uSource);
public delegate int wglGetLayerPaletteEntries(IntPtr hdc, int iLayerPlane, int iStart, int cEntries, IntPtr pcr);
public delegate bool wglGetMscRateOML(IntPtr hdc, [Out] int[] numerator, [Out] int[] denominator);
public delegate IntPtr wglGetPbufferDCARB(IntPtr hPbuffer);
public delegate IntPtr wglGetPbufferDCEXT(IntPtr hPbuffer);
public delegate bool wglGetPixelFormatAttribfvARB(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, [In] int[] piAttributes, [Out] float[] pfValues);
public delegate bool wglGetPixelFormatAttribfvEXT(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, [In] int[] piAttributes, [Out] float[] pfValues);
public delegate bool wglGetPixelFormatAttribivARB(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, [In] int[] piAttributes, [Out] int[] piValues);
public delegate bool wglGetPixelFormatAttribivEXT(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, [In] int[] piAttributes, [Out] int[] piValues);
/// <summary>
/// lpszProc must point to a null-terminated ANSI function name, so a managed string has to be
/// converted, for example with Marshal.StringToHGlobalAnsi, and freed after the call. A result of
/// IntPtr.Zero means the name was not resolved, and extension pointers are only returned while a
/// context is current.
/// </summary>
public delegate IntPtr wglGetProcAddress(IntPtr lpszProc);
public delegate int wglGetSwapIntervalEXT();
/// <summary>
/// ust, msc and sbc are one-element arrays used as out parameters. They receive values without Out
/// attributes because long arrays are pinned rather than copied.
/// </summary>
public delegate bool wglGetSyncValuesOML(IntPtr hdc, long[] ust, long[] msc, long[] sbc);
public delegate bool wglGetVideoDeviceNV(IntPtr hDC, int numDevices, IntPtr hVideoDevice);
public delegate bool wglGetVideoInfoNV(IntPtr hpVideoDevice, ulong[] pulCounterOutputPbuffer, ulong[] pulCounterOutputVideo);
public delegate bool wglIsEnabledFrameLockI3D(IntPtr pFlag);
public delegate bool wglIsEnabledGenlockI3D(IntPtr hDC, IntPtr pFlag);
public delegate bool wglJoinSwapGroupNV(IntPtr hDC, uint group);
public delegate bool wglLoadDisplayColorTableEXT([In] ushort[] table, uint length);
public delegate bool wglLockVideoCaptureDeviceNV(IntPtr hDc, IntPtr hDevice);
public delegate bool wglMakeAssociatedContextCurrentAMD(IntPtr hglrc);
public delegate bool wglMakeContextCurrentARB(IntPtr hDrawDC, IntPtr hReadDC, IntPtr hglrc);
public delegate bool wglMakeContextCurrentEXT(IntPtr hDrawDC, IntPtr hReadDC, IntPtr hglrc);
/// <summary>
/// Passing IntPtr.Zero as newContext leaves the calling thread with no current context, and a
/// context can be current on only one thread at a time.
/// </summary>
public delegate bool wglMakeCurrent(IntPtr hDc, IntPtr newContext);
public delegate bool wglQueryCurrentContextNV(int iAttribute, [Out] int[] piValue);
public delegate bool wglQueryFrameCountNV(IntPtr hDC, uint[] count);
public delegate bool wglQueryFrameLockMasterI3D(IntPtr pFlag);
public delegate bool wglQueryFrameTrackingI3D(IntPtr pFrameCount, IntPtr pMissedFrames, [Out] float[] pLastMissedUsage);
public delegate bool wglQueryGenlockMaxSourceDelayI3D(IntPtr hDC, uint[] uMaxLineDelay, uint[] uMaxPixelDelay);
public delegate bool wglQueryMaxSwapGroupsNV(IntPtr hDC, uint[] maxGroups, uint[] maxBarriers);
public delegate bool wglQueryPbufferARB(IntPtr hPbuffer, int iAttribute, [Out] int[] piValue);
public delegate bool wglQueryPbufferEXT(IntPtr hPbuffer, int iAttribute, [Out] int[] piValue);
public delegate bool wglQuerySwapGroupNV(IntPtr hDC, uint[] group, uint[] barrier);
public delegate bool wglQueryVideoCaptureDeviceNV(IntPtr hDc, IntPtr hDevice, int iAttribute, [Out] int[] piValue);
public delegate bool wglRealizeLayerPalette(IntPtr hdc, int iLayerPlane, bool bRealize);
public delegate bool wglReleaseImageBufferEventsI3D(IntPtr hDC, IntPtr pAddress, uint count);
public delegate int wglReleasePbufferDCARB(IntPtr hPbuffer, IntPtr hDC);
public delegate int wglReleasePbufferDCEXT(IntPtr hPbuffer, IntPtr hDC);
public delegate bool wglReleaseTexImageARB(IntPtr hPbuffer, int iBuffer);
public delegate bool wglReleaseVideoCaptureDeviceNV(IntPtr hDc, IntPtr hDevice);
public delegate bool wglReleaseVideoDeviceNV(IntPtr hVideoDevice);
public delegate bool wglReleaseVideoImageNV(IntPtr hPbuffer, int iVideoBuffer);
public delegate bool wglResetFrameCountNV(IntPtr hDC);
public delegate bool wglRestoreBufferRegionARB(IntPtr hRegion, int x, int y, int width, int height, int xSrc, int ySrc);
public delegate bool wglSaveBufferRegionARB(IntPtr hRegion, int x, int y, int width, int height);
public delegate bool wglSendPbufferToVideoNV(IntPtr hPbuffer, int iBufferType, ulong[] pulCounterPbuffer, bool bBlock);
public delegate bool wglSetDigitalVideoParametersI3D(IntPtr hDC, int iAttribute, [In] int[] piValue);
public delegate bool wglSetGammaTableI3D(IntPtr hDC, int iEntries, [In] ushort[] puRed, [In] ushort[] puGreen, [In] ushort[] puBlue);
public delegate bool wglSetGammaTableParametersI3D(IntPtr hDC, int iAttribute, [In] int[] piValue);
public delegate int wglSetLayerPaletteEntries(IntPtr hdc, int iLayerPlane, int iStart, int cEntries, IntPtr pcr);
public delegate bool wglSetPbufferAttribARB(IntPtr hPbuffer, [In] int[] piAttribList);
public delegate bool wglSetStereoEmitterState3DL(IntPtr hDC, uint uState);
public delegate bool wglShareLists(IntPtr hrcSrvShare, IntPtr hrcSrvSource);
/// <summary>
/// When the current MSC is already at or past target_msc, the swap waits for the next MSC where msc
/// % divisor == remainder; for example, divisor 2 with remainder 1 swaps on odd counts. The result
/// is the swap buffer count the swap will carry, or -1 on failure.
/// </summary>
public delegate long wglSwapBuffersMscOML(IntPtr hdc, long target_msc, long divisor, long remainder);
/// <summary>
/// An interval of 0 lets swaps happen immediately, and 1 waits for one vertical refresh per swap;
/// wglGetSwapIntervalEXT reads back the current setting.
/// </summary>
public delegate bool wglSwapIntervalEXT(int interval);
public delegate bool wglSwapLayerBuffers(IntPtr hdc, uint fuFlags);
public delegate long wglSwapLayerBuffersMscOML(IntPtr hdc, int fuPlanes, long target_msc, long divisor, long remainder);
/// <summary>
/// Builds one display list per glyph starting at first, so glyph first+k goes into list listBase+k,
/// and listBase must leave room for count consecutive lists. The A and W variants below take
/// identical arguments.
/// </summary>
public delegate bool wglUseFontBitmaps(IntPtr hDC, uint first, uint count, uint listBase);
public delegate bool wglUseFontBitmapsA(IntPtr hDC, uint first, uint count, uint listBase);
public delegate bool wglUseFontBitmapsW(IntPtr hDC, uint first, uint count, uint listBase);
/// <summary>
/// lpgmf points to a native array of count GLYPHMETRICSFLOAT records, or is IntPtr.Zero when
/// metrics are not needed. deviation bounds the chord error of the outlines, extrusion sets the
/// depth, and format chooses between line and polygon output.
/// </summary>
public delegate bool wglUseFontOutlines(IntPtr hDC, uint first, uint count, uint listBase, float deviation, float extrusion, int format, IntPtr lpgmf);
public delegate bool wglUseFontOutlinesA(IntPtr hDC, uint first, uint count, uint listBase, float deviation, float extrusion, int format, IntPtr lpgmf);
public delegate bool wglUseFontOutlinesW(IntPtr hDC, uint first, uint count, uint listBase, float deviation, float extrusion, int format, IntPtr lpgmf);
/// <summary>
/// Blocks until the same MSC condition that wglSwapBuffersMscOML uses is met, then fills the
/// one-element ust, msc and sbc arrays with the current counters.
/// </summary>
public delegate bool wglWaitForMscOML(IntPtr hdc, long target_msc, long divisor, long remainder, long[] ust, long[] msc, long[] sbc);
public delegate bool wglWaitForSbcOML(IntPtr hdc, long target_sbc, long[] ust, long[] msc, long[] sbc);
