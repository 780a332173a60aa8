namespace IxraLio.Platforms.Windows;

/// <summary>
/// The GDI pixel-format and swap entry points that WGLFunctions binds by name (the delegate name is
/// the export name). Descriptor pointers point at a PIXELFORMATDESCRIPTOR.
/// </summary>
public delegate int ChoosePixelFormat(IntPtr hDc, IntPtr pPfd);
public delegate int DescribePixelFormat(IntPtr hdc, int ipfd, uint cjpfd, IntPtr ppfd);
public delegate uint GetEnhMetaFilePixelFormat(IntPtr hemf, uint cbBuffer, IntPtr ppfd);
public delegate int GetPixelFormat(IntPtr hdc);
public delegate bool SetPixelFormat(IntPtr hdc, int ipfd, IntPtr ppfd);
public delegate bool SwapBuffers(IntPtr hdc);
