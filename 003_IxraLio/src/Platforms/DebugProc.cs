namespace IxraLio.Platforms;

/// <summary>
/// The GL debug message callback (GLDEBUGPROC). message points at length bytes of text.
/// </summary>
public delegate void DebugProc(DebugSource source, DebugType type, int id, DebugSeverity severity, int length, nint message, nint userParam);
