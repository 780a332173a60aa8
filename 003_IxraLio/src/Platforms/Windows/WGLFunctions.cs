using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IxraLio.Platforms.Windows
{
	/// <summary>
	/// Base for the typed WGL calls. A subclass supplies the module handle and the two raw lookups,
	/// and each public method below resolves its native function on first use through Get.
	/// </summary>
	public abstract class WGLFunctions
	{
		/// <summary>
		/// Module searched as a fallback by GetProcAddress when the GL loader returns no pointer
		/// for a name.
		/// </summary>
		protected abstract IntPtr Handle { get; }

		/// <summary>
		/// First lookup tried for every name. A zero result means "not found here", not a failure,
		/// and Get then moves on to the module export.
		/// </summary>
		protected abstract IntPtr GetGLProcAddress(string name);
		/// <summary>
		/// Fallback lookup of a plain export from the module behind Handle. A zero result ends the
		/// lookup with null.
		/// </summary>
		protected abstract IntPtr GetProcAddress(IntPtr handle, string name);

		/// <summary>
		/// Cache keyed by delegate type name. A null value records a name that was already tried
		/// and could not be bound, so that name is never looked up again for the life of this
		/// instance.
		/// </summary>
		private readonly Dictionary<string, Delegate?> _functions = new();

		//helper wrapper method to request function pointer
		public T? Get<T>() where T : class
		{
			// The delegate type's simple name is the exact export name that is looked up, so
			// renaming a delegate type changes which native function is bound. For example,
			// Get<SwapBuffers> looks up "SwapBuffers".
			Type type = typeof(T);
			string funcName = type.Name;
			
			// Once a name has an entry, the result is fixed. A bound name keeps returning the same
			// delegate, and an unbound one keeps returning null, even if the driver could provide
			// the function later.
			if (_functions.ContainsKey(funcName))
			{
				// The entry was cached as null by an earlier lookup that failed, so report the
				// function as unavailable.
				if (_functions[funcName] == null)
					return null;
				return (T?)Convert.ChangeType(_functions[funcName], typeof(T));
			}
			// The null placeholder is stored before the lookups, so every early return below
			// leaves the name marked as unavailable. Only a successful bind replaces it.
			_functions.Add(funcName, null);

			// The GL loader goes first because driver extension functions are only reachable
			// through it. Core functions exported directly from the module fall through to the
			// second lookup.
			IntPtr ptr = GetGLProcAddress(funcName);
			// A zero pointer here is the normal result for names the loader does not serve, so it
			// is not treated as an error.
			if (ptr == IntPtr.Zero)
				ptr = GetProcAddress(Handle, funcName);
			// Neither source knows the name. The null placeholder stays in the cache, and callers
			// see null.
			if (ptr == IntPtr.Zero)
				return null;
			// The pointer is wrapped in the delegate type T, so T's signature and calling
			// convention must match the native export exactly. A mismatch is not detected here and
			// only shows up when the delegate is called.
			Delegate? del = Marshal.GetDelegateForFunctionPointer(ptr, type);
			if (del == null)
			{
				return null;
			}
			// Overwrites the null placeholder, so later calls for this name return this delegate
			// without another lookup.
			_functions[funcName] = del;				
			return (T?)Convert.ChangeType(del, typeof(T));
		}

		/// <summary>
		/// int wglChoosePixelFormat(HDC,  PIXELFORMATDESCRIPTOR *)
		/// </summary>
		public int ChoosePixelFormat(IntPtr hDc, IntPtr pPfd)
		{
			// Each wrapper with a return value follows the same pattern. It calls the native
			// function if Get bound it, and otherwise throws NotImplementedException. The
			// exception is raised on every call, because the unavailable name stays cached as
			// null.
			var call = Get<ChoosePixelFormat>();
			if (call != null)
			{
				return call(hDc, pPfd);
			}

			// Reached when neither lookup found the function, whether on this call or an earlier
			// one.
			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglDescribePixelFormat(HDC hdc, int ipfd, UINT cjpfd,  PIXELFORMATDESCRIPTOR *ppfd)
		/// </summary>
		public int DescribePixelFormat(IntPtr hdc, int ipfd, uint cjpfd, IntPtr ppfd)
		{
			var call = Get<DescribePixelFormat>();
			if (call != null)
			{
				return call(hdc, ipfd, cjpfd, ppfd);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// UINT wglGetEnhMetaFilePixelFormat(HENHMETAFILE hemf, UINT cbBuffer,  PIXELFORMATDESCRIPTOR *ppfd)
		/// </summary>
		public uint GetEnhMetaFilePixelFormat(IntPtr hemf, uint cbBuffer, IntPtr ppfd)
		{
			var call = Get<GetEnhMetaFilePixelFormat>();
			if (call != null)
			{
				return call(hemf, cbBuffer, ppfd);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglGetPixelFormat(HDC hdc)
		/// </summary>
		public int GetPixelFormat(IntPtr hdc)
		{
			// Same resolve-then-call pattern. Get performs the lookup only on the first call and
			// uses the cache afterwards.
			var call = Get<GetPixelFormat>();
			if (call != null)
			{
				return call(hdc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSetPixelFormat(HDC hdc, int ipfd,  PIXELFORMATDESCRIPTOR *ppfd)
		/// </summary>
		public bool SetPixelFormat(IntPtr hdc, int ipfd, IntPtr ppfd)
		{
			var call = Get<SetPixelFormat>();
			if (call != null)
			{
				return call(hdc, ipfd, ppfd);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSwapBuffers(HDC)
		/// </summary>
		public bool SwapBuffers(IntPtr hdc)
		{
			// Called once per presented frame, so after the first frame it only costs a dictionary
			// lookup and the native call.
			var call = Get<SwapBuffers>();
			if (call != null)
			{
				return call(hdc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// void * wglAllocateMemoryNV(GLsizei size, GLfloat readFrequency, GLfloat writeFrequency, GLfloat priority)
		/// </summary>
		public IntPtr wglAllocateMemoryNV(uint size, float readfreq, float writefreq, float priority)
		{
			// The returned pointer is native memory. It is meant to be released with
			// wglFreeMemoryNV, not by the .NET runtime.
			var call = Get<wglAllocateMemoryNV>();
			if (call != null)
			{
				return call(size, readfreq, writefreq, priority);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglAssociateImageBufferEventsI3D(HDC hDC, const HANDLE *pEvent, const LPVOID *pAddress, const DWORD *pSize, UINT count)
		/// </summary>
		public bool wglAssociateImageBufferEventsI3D(IntPtr hDC, IntPtr pEvent, IntPtr pAddress, IntPtr pSize, uint count)
		{
			var call = Get<wglAssociateImageBufferEventsI3D>();
			if (call != null)
			{
				return call(hDC, pEvent, pAddress, pSize, count);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBeginFrameTrackingI3D(void)
		/// </summary>
		public bool wglBeginFrameTrackingI3D()
		{
			var call = Get<wglBeginFrameTrackingI3D>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBindDisplayColorTableEXT(GLushort id)
		/// </summary>
		public bool wglBindDisplayColorTableEXT(ushort id)
		{
			var call = Get<wglBindDisplayColorTableEXT>();
			if (call != null)
			{
				return call(id);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBindSwapBarrierNV(GLuint group, GLuint barrier)
		/// </summary>
		public bool wglBindSwapBarrierNV(uint group, uint barrier)
		{
			var call = Get<wglBindSwapBarrierNV>();
			if (call != null)
			{
				return call(group, barrier);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBindTexImageARB(HPBUFFERARB hPbuffer, int iBuffer)
		/// </summary>
		public bool wglBindTexImageARB(IntPtr hPbuffer, int iBuffer)
		{
			var call = Get<wglBindTexImageARB>();
			if (call != null)
			{
				return call(hPbuffer, iBuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBindVideoCaptureDeviceNV(UINT uVideoSlot, HVIDEOINPUTDEVICENV hDevice)
		/// </summary>
		public bool wglBindVideoCaptureDeviceNV(uint uVideoSlot, IntPtr hDevice)
		{
			var call = Get<wglBindVideoCaptureDeviceNV>();
			if (call != null)
			{
				return call(uVideoSlot, hDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBindVideoDeviceNV(HDC hDc, UINT uVideoSlot, HVIDEOOUTPUTDEVICENV hVideoDevice, const int *piAttribList)
		/// </summary>
		public bool wglBindVideoDeviceNV(IntPtr hDc, uint uVideoSlot, IntPtr hVideoDevice, int[] piAttribList)
		{
			var call = Get<wglBindVideoDeviceNV>();
			if (call != null)
			{
				return call(hDc, uVideoSlot, hVideoDevice, piAttribList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglBindVideoImageNV(HVIDEOOUTPUTDEVICENV hVideoDevice, HPBUFFERARB hPbuffer, int iVideoBuffer)
		/// </summary>
		public bool wglBindVideoImageNV(IntPtr hVideoDevice, IntPtr hPbuffer, int iVideoBuffer)
		{
			var call = Get<wglBindVideoImageNV>();
			if (call != null)
			{
				return call(hVideoDevice, hPbuffer, iVideoBuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// VOID wglBlitContextFramebufferAMD(HGLRC dstCtx, GLint srcX0, GLint srcY0, GLint srcX1, GLint srcY1, GLint dstX0, GLint dstY0, GLint dstX1, GLint dstY1, GLbitfield mask, GLenum filter)
		/// </summary>
		public void wglBlitContextFramebufferAMD(IntPtr dstCtx, int srcX0, int srcY0, int srcX1, int srcY1, int dstX0, int dstY0, int dstX1, int dstY1, uint mask, uint filter)
		{
			// Unlike the wrappers that return a value, this void wrapper does nothing and returns
			// normally when the function is unavailable. Callers cannot tell from this method
			// whether the blit happened.
			var call = Get<wglBlitContextFramebufferAMD>();
			if (call != null)
			{
				call(dstCtx, srcX0, srcY0, srcX1, srcY1, dstX0, dstY0, dstX1, dstY1, mask, filter);
			}
		}

		/// <summary>
		/// BOOL wglChoosePixelFormatARB(HDC hdc, const int *piAttribIList, const FLOAT *pfAttribFList, UINT nMaxFormats, int *piFormats, UINT *nNumFormats)
		/// </summary>
		public bool wglChoosePixelFormatARB(IntPtr hdc, int[] piAttribIList, float[] pfAttribFList, uint nMaxFormats, int[] piFormats, uint[] nNumFormats)
		{
			// The attribute arrays are marshalled as pointers to their first element, and a null
			// array becomes a null pointer. Attribute lists are read up to a terminating 0 entry,
			// so each list must end with one. piFormats must hold at least nMaxFormats entries,
			// and nNumFormats must hold at least one.
			var call = Get<wglChoosePixelFormatARB>();
			if (call != null)
			{
				return call(hdc, piAttribIList, pfAttribFList, nMaxFormats, piFormats, nNumFormats);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglChoosePixelFormatEXT(HDC hdc, const int *piAttribIList, const FLOAT *pfAttribFList, UINT nMaxFormats, int *piFormats, UINT *nNumFormats)
		/// </summary>
		public bool wglChoosePixelFormatEXT(IntPtr hdc, int[] piAttribIList, float[] pfAttribFList, uint nMaxFormats, int[] piFormats, uint[] nNumFormats)
		{
			// Same array rules as the ARB variant: 0-terminated attribute lists, piFormats sized
			// to nMaxFormats, and nNumFormats with at least one element.
			var call = Get<wglChoosePixelFormatEXT>();
			if (call != null)
			{
				return call(hdc, piAttribIList, pfAttribFList, nMaxFormats, piFormats, nNumFormats);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglCopyContext(HGLRC hglrcSrc, HGLRC hglrcDst, UINT mask)
		/// </summary>
		public bool wglCopyContext(IntPtr hglrcSrc, IntPtr hglrcDst, uint mask)
		{
			var call = Get<wglCopyContext>();
			if (call != null)
			{
				return call(hglrcSrc, hglrcDst, mask);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglCopyImageSubDataNV(HGLRC hSrcRC, GLuint srcName, GLenum srcTarget, GLint srcLevel, GLint srcX, GLint srcY, GLint srcZ, HGLRC hDstRC, GLuint dstName, GLenum dstTarget, GLint dstLevel, GLint dstX, GLint dstY, GLint dstZ, GLsizei width, GLsizei height, GLsizei depth)
		/// </summary>
		public bool wglCopyImageSubDataNV(IntPtr hSrcRC, uint srcName, uint srcTarget, int srcLevel, int srcX, int srcY, int srcZ, IntPtr hDstRC, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, uint width, uint height, uint depth)
		{
			var call = Get<wglCopyImageSubDataNV>();
			if (call != null)
			{
				return call(hSrcRC, srcName, srcTarget, srcLevel, srcX, srcY, srcZ, hDstRC, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, width, height, depth);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HDC wglCreateAffinityDCNV(const HGPUNV *phGpuList)
		/// </summary>
		public IntPtr wglCreateAffinityDCNV(IntPtr phGpuList)
		{
			var call = Get<wglCreateAffinityDCNV>();
			if (call != null)
			{
				return call(phGpuList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglCreateAssociatedContextAMD(UINT id)
		/// </summary>
		public IntPtr wglCreateAssociatedContextAMD(uint id)
		{
			var call = Get<wglCreateAssociatedContextAMD>();
			if (call != null)
			{
				return call(id);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglCreateAssociatedContextAttribsAMD(UINT id, HGLRC hShareContext, const int *attribList)
		/// </summary>
		public IntPtr wglCreateAssociatedContextAttribsAMD(uint id, IntPtr hShareContext, int[] attribList)
		{
			var call = Get<wglCreateAssociatedContextAttribsAMD>();
			if (call != null)
			{
				return call(id, hShareContext, attribList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HANDLE wglCreateBufferRegionARB(HDC hDC, int iLayerPlane, UINT uType)
		/// </summary>
		public IntPtr wglCreateBufferRegionARB(IntPtr hDC, int iLayerPlane, uint uType)
		{
			var call = Get<wglCreateBufferRegionARB>();
			if (call != null)
			{
				return call(hDC, iLayerPlane, uType);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglCreateContext(HDC hDc)
		/// </summary>
		public IntPtr wglCreateContext(IntPtr hDc)
		{
			var call = Get<wglCreateContext>();
			if (call != null)
			{
				return call(hDc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglCreateContextAttribsARB(HDC hDC, HGLRC hShareContext, const int *attribList)
		/// </summary>
		public IntPtr wglCreateContextAttribsARB(IntPtr hDC, IntPtr hShareContext, int[] attribList)
		{
			// attribList is passed as a pointer to its first element and read until a 0 entry, so
			// the array must end with 0. A null array is passed as a null pointer.
			var call = Get<wglCreateContextAttribsARB>();
			if (call != null)
			{
				return call(hDC, hShareContext, attribList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglCreateDisplayColorTableEXT(GLushort id)
		/// </summary>
		public bool wglCreateDisplayColorTableEXT(ushort id)
		{
			var call = Get<wglCreateDisplayColorTableEXT>();
			if (call != null)
			{
				return call(id);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// LPVOID wglCreateImageBufferI3D(HDC hDC, DWORD dwSize, UINT uFlags)
		/// </summary>
		public IntPtr wglCreateImageBufferI3D(IntPtr hDC, uint dwSize, uint uFlags)
		{
			var call = Get<wglCreateImageBufferI3D>();
			if (call != null)
			{
				return call(hDC, dwSize, uFlags);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglCreateLayerContext(HDC hDc, int level)
		/// </summary>
		public IntPtr wglCreateLayerContext(IntPtr hDc, int level)
		{
			var call = Get<wglCreateLayerContext>();
			if (call != null)
			{
				return call(hDc, level);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HPBUFFERARB wglCreatePbufferARB(HDC hDC, int iPixelFormat, int iWidth, int iHeight, const int *piAttribList)
		/// </summary>
		public IntPtr wglCreatePbufferARB(IntPtr hDC, int iPixelFormat, int iWidth, int iHeight, int[] piAttribList)
		{
			// piAttribList is passed as a pointer and read until a 0 entry, so it must be
			// 0-terminated when it is not null.
			var call = Get<wglCreatePbufferARB>();
			if (call != null)
			{
				return call(hDC, iPixelFormat, iWidth, iHeight, piAttribList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HPBUFFEREXT wglCreatePbufferEXT(HDC hDC, int iPixelFormat, int iWidth, int iHeight, const int *piAttribList)
		/// </summary>
		public IntPtr wglCreatePbufferEXT(IntPtr hDC, int iPixelFormat, int iWidth, int iHeight, int[] piAttribList)
		{
			var call = Get<wglCreatePbufferEXT>();
			if (call != null)
			{
				return call(hDC, iPixelFormat, iWidth, iHeight, piAttribList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDXCloseDeviceNV(HANDLE hDevice)
		/// </summary>
		public bool wglDXCloseDeviceNV(IntPtr hDevice)
		{
			var call = Get<wglDXCloseDeviceNV>();
			if (call != null)
			{
				return call(hDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDXLockObjectsNV(HANDLE hDevice, GLint count, HANDLE *hObjects)
		/// </summary>
		public bool wglDXLockObjectsNV(IntPtr hDevice, int count, IntPtr hObjects)
		{
			var call = Get<wglDXLockObjectsNV>();
			if (call != null)
			{
				return call(hDevice, count, hObjects);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDXObjectAccessNV(HANDLE hObject, GLenum access)
		/// </summary>
		public bool wglDXObjectAccessNV(IntPtr hObject, uint access)
		{
			var call = Get<wglDXObjectAccessNV>();
			if (call != null)
			{
				return call(hObject, access);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HANDLE wglDXOpenDeviceNV(void* dxDevice)
		/// </summary>
		public IntPtr wglDXOpenDeviceNV(IntPtr dxDevice)
		{
			var call = Get<wglDXOpenDeviceNV>();
			if (call != null)
			{
				return call(dxDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HANDLE wglDXRegisterObjectNV(HANDLE hDevice, void *dxObject, GLuint name, GLenum type, GLenum access)
		/// </summary>
		public IntPtr wglDXRegisterObjectNV(IntPtr hDevice, IntPtr dxObject, uint name, uint type, uint access)
		{
			var call = Get<wglDXRegisterObjectNV>();
			if (call != null)
			{
				return call(hDevice, dxObject, name, type, access);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDXSetResourceShareHandleNV(void *dxObject, HANDLE shareHandle)
		/// </summary>
		public bool wglDXSetResourceShareHandleNV(IntPtr dxObject, IntPtr shareHandle)
		{
			var call = Get<wglDXSetResourceShareHandleNV>();
			if (call != null)
			{
				return call(dxObject, shareHandle);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDXUnlockObjectsNV(HANDLE hDevice, GLint count, HANDLE *hObjects)
		/// </summary>
		public bool wglDXUnlockObjectsNV(IntPtr hDevice, int count, IntPtr hObjects)
		{
			var call = Get<wglDXUnlockObjectsNV>();
			if (call != null)
			{
				return call(hDevice, count, hObjects);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDXUnregisterObjectNV(HANDLE hDevice, HANDLE hObject)
		/// </summary>
		public bool wglDXUnregisterObjectNV(IntPtr hDevice, IntPtr hObject)
		{
			var call = Get<wglDXUnregisterObjectNV>();
			if (call != null)
			{
				return call(hDevice, hObject);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDelayBeforeSwapNV(HDC hDC, GLfloat seconds)
		/// </summary>
		public bool wglDelayBeforeSwapNV(IntPtr hDC, float seconds)
		{
			var call = Get<wglDelayBeforeSwapNV>();
			if (call != null)
			{
				return call(hDC, seconds);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDeleteAssociatedContextAMD(HGLRC hglrc)
		/// </summary>
		public bool wglDeleteAssociatedContextAMD(IntPtr hglrc)
		{
			var call = Get<wglDeleteAssociatedContextAMD>();
			if (call != null)
			{
				return call(hglrc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// VOID wglDeleteBufferRegionARB(HANDLE hRegion)
		/// </summary>
		public void wglDeleteBufferRegionARB(IntPtr hRegion)
		{
			// Void wrapper, so it returns silently when the function is unavailable instead of
			// throwing.
			var call = Get<wglDeleteBufferRegionARB>();
			if (call != null)
			{
				call(hRegion);
			}
		}

		/// <summary>
		/// BOOL wglDeleteContext(HGLRC oldContext)
		/// </summary>
		public bool wglDeleteContext(IntPtr oldContext)
		{
			var call = Get<wglDeleteContext>();
			if (call != null)
			{
				return call(oldContext);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDeleteDCNV(HDC hdc)
		/// </summary>
		public bool wglDeleteDCNV(IntPtr hdc)
		{
			var call = Get<wglDeleteDCNV>();
			if (call != null)
			{
				return call(hdc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDescribeLayerPlane(HDC hDc, int pixelFormat, int layerPlane, UINT nBytes,  LAYERPLANEDESCRIPTOR *plpd)
		/// </summary>
		public bool wglDescribeLayerPlane(IntPtr hDc, int pixelFormat, int layerPlane, uint nBytes, IntPtr plpd)
		{
			var call = Get<wglDescribeLayerPlane>();
			if (call != null)
			{
				return call(hDc, pixelFormat, layerPlane, nBytes, plpd);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// VOID wglDestroyDisplayColorTableEXT(GLushort id)
		/// </summary>
		public void wglDestroyDisplayColorTableEXT(ushort id)
		{
			// Void wrapper, so it returns silently when the function is unavailable instead of
			// throwing.
			var call = Get<wglDestroyDisplayColorTableEXT>();
			if (call != null)
			{
				call(id);
			}
		}

		/// <summary>
		/// BOOL wglDestroyImageBufferI3D(HDC hDC, LPVOID pAddress)
		/// </summary>
		public bool wglDestroyImageBufferI3D(IntPtr hDC, IntPtr pAddress)
		{
			var call = Get<wglDestroyImageBufferI3D>();
			if (call != null)
			{
				return call(hDC, pAddress);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDestroyPbufferARB(HPBUFFERARB hPbuffer)
		/// </summary>
		public bool wglDestroyPbufferARB(IntPtr hPbuffer)
		{
			var call = Get<wglDestroyPbufferARB>();
			if (call != null)
			{
				return call(hPbuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDestroyPbufferEXT(HPBUFFEREXT hPbuffer)
		/// </summary>
		public bool wglDestroyPbufferEXT(IntPtr hPbuffer)
		{
			var call = Get<wglDestroyPbufferEXT>();
			if (call != null)
			{
				return call(hPbuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDisableFrameLockI3D(void)
		/// </summary>
		public bool wglDisableFrameLockI3D()
		{
			var call = Get<wglDisableFrameLockI3D>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglDisableGenlockI3D(HDC hDC)
		/// </summary>
		public bool wglDisableGenlockI3D(IntPtr hDC)
		{
			var call = Get<wglDisableGenlockI3D>();
			if (call != null)
			{
				return call(hDC);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglEnableFrameLockI3D(void)
		/// </summary>
		public bool wglEnableFrameLockI3D()
		{
			var call = Get<wglEnableFrameLockI3D>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglEnableGenlockI3D(HDC hDC)
		/// </summary>
		public bool wglEnableGenlockI3D(IntPtr hDC)
		{
			var call = Get<wglEnableGenlockI3D>();
			if (call != null)
			{
				return call(hDC);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglEndFrameTrackingI3D(void)
		/// </summary>
		public bool wglEndFrameTrackingI3D()
		{
			var call = Get<wglEndFrameTrackingI3D>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglEnumGpuDevicesNV(HGPUNV hGpu, UINT iDeviceIndex,  PGPU_DEVICE lpGpuDevice)
		/// </summary>
		public bool wglEnumGpuDevicesNV(IntPtr hGpu, uint iDeviceIndex, IntPtr lpGpuDevice)
		{
			var call = Get<wglEnumGpuDevicesNV>();
			if (call != null)
			{
				return call(hGpu, iDeviceIndex, lpGpuDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglEnumGpusFromAffinityDCNV(HDC hAffinityDC, UINT iGpuIndex, HGPUNV *hGpu)
		/// </summary>
		public bool wglEnumGpusFromAffinityDCNV(IntPtr hAffinityDC, uint iGpuIndex, IntPtr hGpu)
		{
			var call = Get<wglEnumGpusFromAffinityDCNV>();
			if (call != null)
			{
				return call(hAffinityDC, iGpuIndex, hGpu);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglEnumGpusNV(UINT iGpuIndex, HGPUNV *phGpu)
		/// </summary>
		public bool wglEnumGpusNV(uint iGpuIndex, IntPtr phGpu)
		{
			var call = Get<wglEnumGpusNV>();
			if (call != null)
			{
				return call(iGpuIndex, phGpu);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// UINT wglEnumerateVideoCaptureDevicesNV(HDC hDc, HVIDEOINPUTDEVICENV *phDeviceList)
		/// </summary>
		public uint wglEnumerateVideoCaptureDevicesNV(IntPtr hDc, IntPtr phDeviceList)
		{
			var call = Get<wglEnumerateVideoCaptureDevicesNV>();
			if (call != null)
			{
				return call(hDc, phDeviceList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglEnumerateVideoDevicesNV(HDC hDc, HVIDEOOUTPUTDEVICENV *phDeviceList)
		/// </summary>
		public int wglEnumerateVideoDevicesNV(IntPtr hDc, IntPtr phDeviceList)
		{
			var call = Get<wglEnumerateVideoDevicesNV>();
			if (call != null)
			{
				return call(hDc, phDeviceList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// void wglFreeMemoryNV(void * pointer)
		/// </summary>
		public void wglFreeMemoryNV(IntPtr pointer)
		{
			// Void wrapper, so it returns silently when the function is unavailable. Memory from
			// wglAllocateMemoryNV is then not released through this call.
			var call = Get<wglFreeMemoryNV>();
			if (call != null)
			{
				call(pointer);
			}
		}

		/// <summary>
		/// BOOL wglGenlockSampleRateI3D(HDC hDC, UINT uRate)
		/// </summary>
		public bool wglGenlockSampleRateI3D(IntPtr hDC, uint uRate)
		{
			var call = Get<wglGenlockSampleRateI3D>();
			if (call != null)
			{
				return call(hDC, uRate);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGenlockSourceDelayI3D(HDC hDC, UINT uDelay)
		/// </summary>
		public bool wglGenlockSourceDelayI3D(IntPtr hDC, uint uDelay)
		{
			var call = Get<wglGenlockSourceDelayI3D>();
			if (call != null)
			{
				return call(hDC, uDelay);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGenlockSourceEdgeI3D(HDC hDC, UINT uEdge)
		/// </summary>
		public bool wglGenlockSourceEdgeI3D(IntPtr hDC, uint uEdge)
		{
			var call = Get<wglGenlockSourceEdgeI3D>();
			if (call != null)
			{
				return call(hDC, uEdge);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGenlockSourceI3D(HDC hDC, UINT uSource)
		/// </summary>
		public bool wglGenlockSourceI3D(IntPtr hDC, uint uSource)
		{
			var call = Get<wglGenlockSourceI3D>();
			if (call != null)
			{
				return call(hDC, uSource);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// UINT wglGetContextGPUIDAMD(HGLRC hglrc)
		/// </summary>
		public uint wglGetContextGPUIDAMD(IntPtr hglrc)
		{
			var call = Get<wglGetContextGPUIDAMD>();
			if (call != null)
			{
				return call(hglrc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglGetCurrentAssociatedContextAMD()
		/// </summary>
		public IntPtr wglGetCurrentAssociatedContextAMD()
		{
			var call = Get<wglGetCurrentAssociatedContextAMD>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HGLRC wglGetCurrentContext()
		/// </summary>
		public IntPtr wglGetCurrentContext()
		{
			var call = Get<wglGetCurrentContext>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HDC wglGetCurrentDC()
		/// </summary>
		public IntPtr wglGetCurrentDC()
		{
			var call = Get<wglGetCurrentDC>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HDC wglGetCurrentReadDCARB(VOID)
		/// </summary>
		public IntPtr wglGetCurrentReadDCARB()
		{
			var call = Get<wglGetCurrentReadDCARB>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HDC wglGetCurrentReadDCEXT(VOID)
		/// </summary>
		public IntPtr wglGetCurrentReadDCEXT()
		{
			var call = Get<wglGetCurrentReadDCEXT>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// PROC wglGetDefaultProcAddress(const char * lpszProc)
		/// </summary>
		public IntPtr wglGetDefaultProcAddress(IntPtr lpszProc)
		{
			// lpszProc must point to a null-terminated ANSI string that stays valid during the
			// call. This wrapper takes a raw pointer and does no string marshalling.
			var call = Get<wglGetDefaultProcAddress>();
			if (call != null)
			{
				return call(lpszProc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetDigitalVideoParametersI3D(HDC hDC, int iAttribute, int *piValue)
		/// </summary>
		public bool wglGetDigitalVideoParametersI3D(IntPtr hDC, int iAttribute, int[] piValue)
		{
			var call = Get<wglGetDigitalVideoParametersI3D>();
			if (call != null)
			{
				return call(hDC, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// const char* wglGetExtensionsStringARB(HDC hdc)
		/// </summary>
		public IntPtr wglGetExtensionsStringARB(IntPtr hdc)
		{
			// The result is a pointer to a native null-terminated string owned by the driver. It
			// must be read, for example with Marshal.PtrToStringAnsi, and not freed by the caller.
			var call = Get<wglGetExtensionsStringARB>();
			if (call != null)
			{
				return call(hdc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// const char* wglGetExtensionsStringEXT()
		/// </summary>
		public IntPtr wglGetExtensionsStringEXT()
		{
			// Same as the ARB variant: the returned pointer refers to a driver-owned,
			// null-terminated string that the caller must not free.
			var call = Get<wglGetExtensionsStringEXT>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetFrameUsageI3D(float * pUsage)
		/// </summary>
		public bool wglGetFrameUsageI3D(float[] pUsage)
		{
			var call = Get<wglGetFrameUsageI3D>();
			if (call != null)
			{
				return call(pUsage);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// UINT wglGetGPUIDsAMD(UINT maxCount, UINT * ids)
		/// </summary>
		public uint wglGetGPUIDsAMD(uint maxCount, uint[] ids)
		{
			var call = Get<wglGetGPUIDsAMD>();
			if (call != null)
			{
				return call(maxCount, ids);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// INT wglGetGPUInfoAMD(UINT id, int property, GLenum dataType, UINT size, void * data)
		/// </summary>
		public int wglGetGPUInfoAMD(uint id, int property, uint dataType, uint size, IntPtr data)
		{
			var call = Get<wglGetGPUInfoAMD>();
			if (call != null)
			{
				return call(id, property, dataType, size, data);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetGammaTableI3D(HDC hDC, int iEntries, USHORT * puRed, USHORT * puGreen, USHORT * puBlue)
		/// </summary>
		public bool wglGetGammaTableI3D(IntPtr hDC, int iEntries, ushort[] puRed, ushort[] puGreen, ushort[] puBlue)
		{
			// Each colour array receives iEntries values written by the native call, so each must
			// have at least iEntries elements.
			var call = Get<wglGetGammaTableI3D>();
			if (call != null)
			{
				return call(hDC, iEntries, puRed, puGreen, puBlue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetGammaTableParametersI3D(HDC hDC, int iAttribute, int * piValue)
		/// </summary>
		public bool wglGetGammaTableParametersI3D(IntPtr hDC, int iAttribute, int[] piValue)
		{
			var call = Get<wglGetGammaTableParametersI3D>();
			if (call != null)
			{
				return call(hDC, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetGenlockSampleRateI3D(HDC hDC, UINT *uRate)
		/// </summary>
		public bool wglGetGenlockSampleRateI3D(IntPtr hDC, uint[] uRate)
		{
			// The single-element output arrays in the I3D getters receive the value at index 0, so
			// each array must have at least one element.
			var call = Get<wglGetGenlockSampleRateI3D>();
			if (call != null)
			{
				return call(hDC, uRate);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetGenlockSourceDelayI3D(HDC hDC, UINT *uDelay)
		/// </summary>
		public bool wglGetGenlockSourceDelayI3D(IntPtr hDC, uint[] uDelay)
		{
			var call = Get<wglGetGenlockSourceDelayI3D>();
			if (call != null)
			{
				return call(hDC, uDelay);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetGenlockSourceEdgeI3D(HDC hDC, UINT *uEdge)
		/// </summary>
		public bool wglGetGenlockSourceEdgeI3D(IntPtr hDC, uint[] uEdge)
		{
			var call = Get<wglGetGenlockSourceEdgeI3D>();
			if (call != null)
			{
				return call(hDC, uEdge);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetGenlockSourceI3D(HDC hDC, UINT *uSource)
		/// </summary>
		public bool wglGetGenlockSourceI3D(IntPtr hDC, uint[] uSource)
		{
			var call = Get<wglGetGenlockSourceI3D>();
			if (call != null)
			{
				return call(hDC, uSource);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglGetLayerPaletteEntries(HDC hdc, int iLayerPlane, int iStart, int cEntries,  COLORREF *pcr)
		/// </summary>
		public int wglGetLayerPaletteEntries(IntPtr hdc, int iLayerPlane, int iStart, int cEntries, IntPtr pcr)
		{
			var call = Get<wglGetLayerPaletteEntries>();
			if (call != null)
			{
				return call(hdc, iLayerPlane, iStart, cEntries, pcr);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetMscRateOML(HDC hdc, INT32 * numerator, INT32 * denominator)
		/// </summary>
		public bool wglGetMscRateOML(IntPtr hdc, int[] numerator, int[] denominator)
		{
			var call = Get<wglGetMscRateOML>();
			if (call != null)
			{
				return call(hdc, numerator, denominator);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HDC wglGetPbufferDCARB(HPBUFFERARB hPbuffer)
		/// </summary>
		public IntPtr wglGetPbufferDCARB(IntPtr hPbuffer)
		{
			var call = Get<wglGetPbufferDCARB>();
			if (call != null)
			{
				return call(hPbuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// HDC wglGetPbufferDCEXT(HPBUFFEREXT hPbuffer)
		/// </summary>
		public IntPtr wglGetPbufferDCEXT(IntPtr hPbuffer)
		{
			var call = Get<wglGetPbufferDCEXT>();
			if (call != null)
			{
				return call(hPbuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetPixelFormatAttribfvARB(HDC hdc, int iPixelFormat, int iLayerPlane, UINT nAttributes, const int *piAttributes, FLOAT *pfValues)
		/// </summary>
		public bool wglGetPixelFormatAttribfvARB(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int[] piAttributes, float[] pfValues)
		{
			// pfValues receives one value for each requested attribute, so it must have at least
			// nAttributes elements, and piAttributes must supply nAttributes entries.
			var call = Get<wglGetPixelFormatAttribfvARB>();
			if (call != null)
			{
				return call(hdc, iPixelFormat, iLayerPlane, nAttributes, piAttributes, pfValues);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetPixelFormatAttribfvEXT(HDC hdc, int iPixelFormat, int iLayerPlane, UINT nAttributes, int *piAttributes, float *pfValues)
		/// </summary>
		public bool wglGetPixelFormatAttribfvEXT(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int[] piAttributes, float[] pfValues)
		{
			var call = Get<wglGetPixelFormatAttribfvEXT>();
			if (call != null)
			{
				return call(hdc, iPixelFormat, iLayerPlane, nAttributes, piAttributes, pfValues);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetPixelFormatAttribivARB(HDC hdc, int iPixelFormat, int iLayerPlane, UINT nAttributes, const int *piAttributes, int *piValues)
		/// </summary>
		public bool wglGetPixelFormatAttribivARB(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int[] piAttributes, int[] piValues)
		{
			// piValues receives one value for each requested attribute, so it must have at least
			// nAttributes elements, and piAttributes must supply nAttributes entries.
			var call = Get<wglGetPixelFormatAttribivARB>();
			if (call != null)
			{
				return call(hdc, iPixelFormat, iLayerPlane, nAttributes, piAttributes, piValues);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetPixelFormatAttribivEXT(HDC hdc, int iPixelFormat, int iLayerPlane, UINT nAttributes, int *piAttributes, int *piValues)
		/// </summary>
		public bool wglGetPixelFormatAttribivEXT(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int[] piAttributes, int[] piValues)
		{
			var call = Get<wglGetPixelFormatAttribivEXT>();
			if (call != null)
			{
				return call(hdc, iPixelFormat, iLayerPlane, nAttributes, piAttributes, piValues);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// PROC wglGetProcAddress(const char * lpszProc)
		/// </summary>
		public IntPtr wglGetProcAddress(IntPtr lpszProc)
		{
			// This is the driver's own lookup called through a delegate. It takes a pointer to a
			// null-terminated ANSI name and is separate from the abstract GetGLProcAddress that
			// Get uses.
			var call = Get<wglGetProcAddress>();
			if (call != null)
			{
				return call(lpszProc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglGetSwapIntervalEXT(void)
		/// </summary>
		public int wglGetSwapIntervalEXT()
		{
			var call = Get<wglGetSwapIntervalEXT>();
			if (call != null)
			{
				return call();
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetSyncValuesOML(HDC hdc, INT64 * ust, INT64 * msc, INT64 * sbc)
		/// </summary>
		public bool wglGetSyncValuesOML(IntPtr hdc, long[] ust, long[] msc, long[] sbc)
		{
			// ust, msc and sbc are output arrays, each written at index 0, so each needs at least
			// one element.
			var call = Get<wglGetSyncValuesOML>();
			if (call != null)
			{
				return call(hdc, ust, msc, sbc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetVideoDeviceNV(HDC hDC, int numDevices, HPVIDEODEV *hVideoDevice)
		/// </summary>
		public bool wglGetVideoDeviceNV(IntPtr hDC, int numDevices, IntPtr hVideoDevice)
		{
			var call = Get<wglGetVideoDeviceNV>();
			if (call != null)
			{
				return call(hDC, numDevices, hVideoDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglGetVideoInfoNV(HPVIDEODEV hpVideoDevice, unsigned long *pulCounterOutputPbuffer, unsigned long *pulCounterOutputVideo)
		/// </summary>
		public bool wglGetVideoInfoNV(IntPtr hpVideoDevice, ulong[] pulCounterOutputPbuffer, ulong[] pulCounterOutputVideo)
		{
			var call = Get<wglGetVideoInfoNV>();
			if (call != null)
			{
				return call(hpVideoDevice, pulCounterOutputPbuffer, pulCounterOutputVideo);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglIsEnabledFrameLockI3D(BOOL * pFlag)
		/// </summary>
		public bool wglIsEnabledFrameLockI3D(IntPtr pFlag)
		{
			var call = Get<wglIsEnabledFrameLockI3D>();
			if (call != null)
			{
				return call(pFlag);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglIsEnabledGenlockI3D(HDC hDC, BOOL * pFlag)
		/// </summary>
		public bool wglIsEnabledGenlockI3D(IntPtr hDC, IntPtr pFlag)
		{
			var call = Get<wglIsEnabledGenlockI3D>();
			if (call != null)
			{
				return call(hDC, pFlag);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglJoinSwapGroupNV(HDC hDC, GLuint group)
		/// </summary>
		public bool wglJoinSwapGroupNV(IntPtr hDC, uint group)
		{
			var call = Get<wglJoinSwapGroupNV>();
			if (call != null)
			{
				return call(hDC, group);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglLoadDisplayColorTableEXT(const GLushort *table, GLuint length)
		/// </summary>
		public bool wglLoadDisplayColorTableEXT(ushort[] table, uint length)
		{
			var call = Get<wglLoadDisplayColorTableEXT>();
			if (call != null)
			{
				return call(table, length);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglLockVideoCaptureDeviceNV(HDC hDc, HVIDEOINPUTDEVICENV hDevice)
		/// </summary>
		public bool wglLockVideoCaptureDeviceNV(IntPtr hDc, IntPtr hDevice)
		{
			var call = Get<wglLockVideoCaptureDeviceNV>();
			if (call != null)
			{
				return call(hDc, hDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglMakeAssociatedContextCurrentAMD(HGLRC hglrc)
		/// </summary>
		public bool wglMakeAssociatedContextCurrentAMD(IntPtr hglrc)
		{
			var call = Get<wglMakeAssociatedContextCurrentAMD>();
			if (call != null)
			{
				return call(hglrc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglMakeContextCurrentARB(HDC hDrawDC, HDC hReadDC, HGLRC hglrc)
		/// </summary>
		public bool wglMakeContextCurrentARB(IntPtr hDrawDC, IntPtr hReadDC, IntPtr hglrc)
		{
			var call = Get<wglMakeContextCurrentARB>();
			if (call != null)
			{
				return call(hDrawDC, hReadDC, hglrc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglMakeContextCurrentEXT(HDC hDrawDC, HDC hReadDC, HGLRC hglrc)
		/// </summary>
		public bool wglMakeContextCurrentEXT(IntPtr hDrawDC, IntPtr hReadDC, IntPtr hglrc)
		{
			var call = Get<wglMakeContextCurrentEXT>();
			if (call != null)
			{
				return call(hDrawDC, hReadDC, hglrc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglMakeCurrent(HDC hDc, HGLRC newContext)
		/// </summary>
		public bool wglMakeCurrent(IntPtr hDc, IntPtr newContext)
		{
			// Binds newContext to the calling thread. Later GL calls on that thread use this
			// context.
			var call = Get<wglMakeCurrent>();
			if (call != null)
			{
				return call(hDc, newContext);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryCurrentContextNV(int iAttribute, int *piValue)
		/// </summary>
		public bool wglQueryCurrentContextNV(int iAttribute, int[] piValue)
		{
			var call = Get<wglQueryCurrentContextNV>();
			if (call != null)
			{
				return call(iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryFrameCountNV(HDC hDC, GLuint *count)
		/// </summary>
		public bool wglQueryFrameCountNV(IntPtr hDC, uint[] count)
		{
			var call = Get<wglQueryFrameCountNV>();
			if (call != null)
			{
				return call(hDC, count);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryFrameLockMasterI3D(BOOL * pFlag)
		/// </summary>
		public bool wglQueryFrameLockMasterI3D(IntPtr pFlag)
		{
			var call = Get<wglQueryFrameLockMasterI3D>();
			if (call != null)
			{
				return call(pFlag);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryFrameTrackingI3D(DWORD * pFrameCount, DWORD * pMissedFrames, float * pLastMissedUsage)
		/// </summary>
		public bool wglQueryFrameTrackingI3D(IntPtr pFrameCount, IntPtr pMissedFrames, float[] pLastMissedUsage)
		{
			var call = Get<wglQueryFrameTrackingI3D>();
			if (call != null)
			{
				return call(pFrameCount, pMissedFrames, pLastMissedUsage);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryGenlockMaxSourceDelayI3D(HDC hDC, UINT *uMaxLineDelay, UINT *uMaxPixelDelay)
		/// </summary>
		public bool wglQueryGenlockMaxSourceDelayI3D(IntPtr hDC, uint[] uMaxLineDelay, uint[] uMaxPixelDelay)
		{
			var call = Get<wglQueryGenlockMaxSourceDelayI3D>();
			if (call != null)
			{
				return call(hDC, uMaxLineDelay, uMaxPixelDelay);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryMaxSwapGroupsNV(HDC hDC, GLuint *maxGroups, GLuint *maxBarriers)
		/// </summary>
		public bool wglQueryMaxSwapGroupsNV(IntPtr hDC, uint[] maxGroups, uint[] maxBarriers)
		{
			var call = Get<wglQueryMaxSwapGroupsNV>();
			if (call != null)
			{
				return call(hDC, maxGroups, maxBarriers);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryPbufferARB(HPBUFFERARB hPbuffer, int iAttribute, int *piValue)
		/// </summary>
		public bool wglQueryPbufferARB(IntPtr hPbuffer, int iAttribute, int[] piValue)
		{
			var call = Get<wglQueryPbufferARB>();
			if (call != null)
			{
				return call(hPbuffer, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryPbufferEXT(HPBUFFEREXT hPbuffer, int iAttribute, int *piValue)
		/// </summary>
		public bool wglQueryPbufferEXT(IntPtr hPbuffer, int iAttribute, int[] piValue)
		{
			var call = Get<wglQueryPbufferEXT>();
			if (call != null)
			{
				return call(hPbuffer, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQuerySwapGroupNV(HDC hDC, GLuint *group, GLuint *barrier)
		/// </summary>
		public bool wglQuerySwapGroupNV(IntPtr hDC, uint[] group, uint[] barrier)
		{
			var call = Get<wglQuerySwapGroupNV>();
			if (call != null)
			{
				return call(hDC, group, barrier);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglQueryVideoCaptureDeviceNV(HDC hDc, HVIDEOINPUTDEVICENV hDevice, int iAttribute, int *piValue)
		/// </summary>
		public bool wglQueryVideoCaptureDeviceNV(IntPtr hDc, IntPtr hDevice, int iAttribute, int[] piValue)
		{
			var call = Get<wglQueryVideoCaptureDeviceNV>();
			if (call != null)
			{
				return call(hDc, hDevice, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglRealizeLayerPalette(HDC hdc, int iLayerPlane, BOOL bRealize)
		/// </summary>
		public bool wglRealizeLayerPalette(IntPtr hdc, int iLayerPlane, bool bRealize)
		{
			var call = Get<wglRealizeLayerPalette>();
			if (call != null)
			{
				return call(hdc, iLayerPlane, bRealize);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglReleaseImageBufferEventsI3D(HDC hDC, const LPVOID *pAddress, UINT count)
		/// </summary>
		public bool wglReleaseImageBufferEventsI3D(IntPtr hDC, IntPtr pAddress, uint count)
		{
			var call = Get<wglReleaseImageBufferEventsI3D>();
			if (call != null)
			{
				return call(hDC, pAddress, count);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglReleasePbufferDCARB(HPBUFFERARB hPbuffer, HDC hDC)
		/// </summary>
		public int wglReleasePbufferDCARB(IntPtr hPbuffer, IntPtr hDC)
		{
			var call = Get<wglReleasePbufferDCARB>();
			if (call != null)
			{
				return call(hPbuffer, hDC);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglReleasePbufferDCEXT(HPBUFFEREXT hPbuffer, HDC hDC)
		/// </summary>
		public int wglReleasePbufferDCEXT(IntPtr hPbuffer, IntPtr hDC)
		{
			var call = Get<wglReleasePbufferDCEXT>();
			if (call != null)
			{
				return call(hPbuffer, hDC);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglReleaseTexImageARB(HPBUFFERARB hPbuffer, int iBuffer)
		/// </summary>
		public bool wglReleaseTexImageARB(IntPtr hPbuffer, int iBuffer)
		{
			var call = Get<wglReleaseTexImageARB>();
			if (call != null)
			{
				return call(hPbuffer, iBuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglReleaseVideoCaptureDeviceNV(HDC hDc, HVIDEOINPUTDEVICENV hDevice)
		/// </summary>
		public bool wglReleaseVideoCaptureDeviceNV(IntPtr hDc, IntPtr hDevice)
		{
			var call = Get<wglReleaseVideoCaptureDeviceNV>();
			if (call != null)
			{
				return call(hDc, hDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglReleaseVideoDeviceNV(HVIDEOOUTPUTDEVICENV hVideoDevice)
		/// </summary>
		public bool wglReleaseVideoDeviceNV(IntPtr hVideoDevice)
		{
			var call = Get<wglReleaseVideoDeviceNV>();
			if (call != null)
			{
				return call(hVideoDevice);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglReleaseVideoImageNV(HPBUFFERARB hPbuffer, int iVideoBuffer)
		/// </summary>
		public bool wglReleaseVideoImageNV(IntPtr hPbuffer, int iVideoBuffer)
		{
			var call = Get<wglReleaseVideoImageNV>();
			if (call != null)
			{
				return call(hPbuffer, iVideoBuffer);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglResetFrameCountNV(HDC hDC)
		/// </summary>
		public bool wglResetFrameCountNV(IntPtr hDC)
		{
			var call = Get<wglResetFrameCountNV>();
			if (call != null)
			{
				return call(hDC);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglRestoreBufferRegionARB(HANDLE hRegion, int x, int y, int width, int height, int xSrc, int ySrc)
		/// </summary>
		public bool wglRestoreBufferRegionARB(IntPtr hRegion, int x, int y, int width, int height, int xSrc, int ySrc)
		{
			var call = Get<wglRestoreBufferRegionARB>();
			if (call != null)
			{
				return call(hRegion, x, y, width, height, xSrc, ySrc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSaveBufferRegionARB(HANDLE hRegion, int x, int y, int width, int height)
		/// </summary>
		public bool wglSaveBufferRegionARB(IntPtr hRegion, int x, int y, int width, int height)
		{
			var call = Get<wglSaveBufferRegionARB>();
			if (call != null)
			{
				return call(hRegion, x, y, width, height);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSendPbufferToVideoNV(HPBUFFERARB hPbuffer, int iBufferType, unsigned long *pulCounterPbuffer, BOOL bBlock)
		/// </summary>
		public bool wglSendPbufferToVideoNV(IntPtr hPbuffer, int iBufferType, ulong[] pulCounterPbuffer, bool bBlock)
		{
			var call = Get<wglSendPbufferToVideoNV>();
			if (call != null)
			{
				return call(hPbuffer, iBufferType, pulCounterPbuffer, bBlock);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSetDigitalVideoParametersI3D(HDC hDC, int iAttribute, const int *piValue)
		/// </summary>
		public bool wglSetDigitalVideoParametersI3D(IntPtr hDC, int iAttribute, int[] piValue)
		{
			var call = Get<wglSetDigitalVideoParametersI3D>();
			if (call != null)
			{
				return call(hDC, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSetGammaTableI3D(HDC hDC, int iEntries, const USHORT * puRed, const USHORT * puGreen, const USHORT * puBlue)
		/// </summary>
		public bool wglSetGammaTableI3D(IntPtr hDC, int iEntries, ushort[] puRed, ushort[] puGreen, ushort[] puBlue)
		{
			// Each colour array is read for iEntries values, so each must have at least iEntries
			// elements.
			var call = Get<wglSetGammaTableI3D>();
			if (call != null)
			{
				return call(hDC, iEntries, puRed, puGreen, puBlue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSetGammaTableParametersI3D(HDC hDC, int iAttribute, const int * piValue)
		/// </summary>
		public bool wglSetGammaTableParametersI3D(IntPtr hDC, int iAttribute, int[] piValue)
		{
			var call = Get<wglSetGammaTableParametersI3D>();
			if (call != null)
			{
				return call(hDC, iAttribute, piValue);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// int wglSetLayerPaletteEntries(HDC hdc, int iLayerPlane, int iStart, int cEntries, const  COLORREF *pcr)
		/// </summary>
		public int wglSetLayerPaletteEntries(IntPtr hdc, int iLayerPlane, int iStart, int cEntries, IntPtr pcr)
		{
			var call = Get<wglSetLayerPaletteEntries>();
			if (call != null)
			{
				return call(hdc, iLayerPlane, iStart, cEntries, pcr);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSetPbufferAttribARB(HPBUFFERARB hPbuffer, const int *piAttribList)
		/// </summary>
		public bool wglSetPbufferAttribARB(IntPtr hPbuffer, int[] piAttribList)
		{
			var call = Get<wglSetPbufferAttribARB>();
			if (call != null)
			{
				return call(hPbuffer, piAttribList);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSetStereoEmitterState3DL(HDC hDC, UINT uState)
		/// </summary>
		public bool wglSetStereoEmitterState3DL(IntPtr hDC, uint uState)
		{
			var call = Get<wglSetStereoEmitterState3DL>();
			if (call != null)
			{
				return call(hDC, uState);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglShareLists(HGLRC hrcSrvShare, HGLRC hrcSrvSource)
		/// </summary>
		public bool wglShareLists(IntPtr hrcSrvShare, IntPtr hrcSrvSource)
		{
			var call = Get<wglShareLists>();
			if (call != null)
			{
				return call(hrcSrvShare, hrcSrvSource);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// INT64 wglSwapBuffersMscOML(HDC hdc, INT64 target_msc, INT64 divisor, INT64 remainder)
		/// </summary>
		public long wglSwapBuffersMscOML(IntPtr hdc, long target_msc, long divisor, long remainder)
		{
			// The 64-bit arguments are passed as long to match the INT64 parameters of the native
			// signature.
			var call = Get<wglSwapBuffersMscOML>();
			if (call != null)
			{
				return call(hdc, target_msc, divisor, remainder);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSwapIntervalEXT(int interval)
		/// </summary>
		public bool wglSwapIntervalEXT(int interval)
		{
			var call = Get<wglSwapIntervalEXT>();
			if (call != null)
			{
				return call(interval);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglSwapLayerBuffers(HDC hdc, UINT fuFlags)
		/// </summary>
		public bool wglSwapLayerBuffers(IntPtr hdc, uint fuFlags)
		{
			var call = Get<wglSwapLayerBuffers>();
			if (call != null)
			{
				return call(hdc, fuFlags);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// INT64 wglSwapLayerBuffersMscOML(HDC hdc, int fuPlanes, INT64 target_msc, INT64 divisor, INT64 remainder)
		/// </summary>
		public long wglSwapLayerBuffersMscOML(IntPtr hdc, int fuPlanes, long target_msc, long divisor, long remainder)
		{
			var call = Get<wglSwapLayerBuffersMscOML>();
			if (call != null)
			{
				return call(hdc, fuPlanes, target_msc, divisor, remainder);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglUseFontBitmaps(HDC hDC, DWORD first, DWORD count, DWORD listBase)
		/// </summary>
		public bool wglUseFontBitmaps(IntPtr hDC, uint first, uint count, uint listBase)
		{
			var call = Get<wglUseFontBitmaps>();
			if (call != null)
			{
				return call(hDC, first, count, listBase);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglUseFontBitmapsA(HDC hDC, DWORD first, DWORD count, DWORD listBase)
		/// </summary>
		public bool wglUseFontBitmapsA(IntPtr hDC, uint first, uint count, uint listBase)
		{
			var call = Get<wglUseFontBitmapsA>();
			if (call != null)
			{
				return call(hDC, first, count, listBase);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglUseFontBitmapsW(HDC hDC, DWORD first, DWORD count, DWORD listBase)
		/// </summary>
		public bool wglUseFontBitmapsW(IntPtr hDC, uint first, uint count, uint listBase)
		{
			var call = Get<wglUseFontBitmapsW>();
			if (call != null)
			{
				return call(hDC, first, count, listBase);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglUseFontOutlines(HDC hDC, DWORD first, DWORD count, DWORD listBase, FLOAT deviation, FLOAT extrusion, int format, LPGLYPHMETRICSFLOAT lpgmf)
		/// </summary>
		public bool wglUseFontOutlines(IntPtr hDC, uint first, uint count, uint listBase, float deviation, float extrusion, int format, IntPtr lpgmf)
		{
			var call = Get<wglUseFontOutlines>();
			if (call != null)
			{
				return call(hDC, first, count, listBase, deviation, extrusion, format, lpgmf);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglUseFontOutlinesA(HDC hDC, DWORD first, DWORD count, DWORD listBase, FLOAT deviation, FLOAT extrusion, int format, LPGLYPHMETRICSFLOAT lpgmf)
		/// </summary>
		public bool wglUseFontOutlinesA(IntPtr hDC, uint first, uint count, uint listBase, float deviation, float extrusion, int format, IntPtr lpgmf)
		{
			var call = Get<wglUseFontOutlinesA>();
			if (call != null)
			{
				return call(hDC, first, count, listBase, deviation, extrusion, format, lpgmf);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglUseFontOutlinesW(HDC hDC, DWORD first, DWORD count, DWORD listBase, FLOAT deviation, FLOAT extrusion, int format, LPGLYPHMETRICSFLOAT lpgmf)
		/// </summary>
		public bool wglUseFontOutlinesW(IntPtr hDC, uint first, uint count, uint listBase, float deviation, float extrusion, int format, IntPtr lpgmf)
		{
			var call = Get<wglUseFontOutlinesW>();
			if (call != null)
			{
				return call(hDC, first, count, listBase, deviation, extrusion, format, lpgmf);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglWaitForMscOML(HDC hdc, INT64 target_msc, INT64 divisor, INT64 remainder, INT64 * ust, INT64 * msc, INT64 * sbc)
		/// </summary>
		public bool wglWaitForMscOML(IntPtr hdc, long target_msc, long divisor, long remainder, long[] ust, long[] msc, long[] sbc)
		{
			// The three output arrays are written at index 0, so each must have at least one
			// element.
			var call = Get<wglWaitForMscOML>();
			if (call != null)
			{
				return call(hdc, target_msc, divisor, remainder, ust, msc, sbc);
			}

			throw new NotImplementedException();
		}

		/// <summary>
		/// BOOL wglWaitForSbcOML(HDC hdc, INT64 target_sbc, INT64 * ust, INT64 * msc, INT64 * sbc)
		/// </summary>
		public bool wglWaitForSbcOML(IntPtr hdc, long target_sbc, long[] ust, long[] msc, long[] sbc)
		{
			var call = Get<wglWaitForSbcOML>();
			if (call != null)
			{
				return call(hdc, target_sbc, ust, msc, sbc);
			}

			throw new NotImplementedException();
		}
	}
}
