namespace IxraLio;

/// <summary>
///     Implements a rudimentary logger. Writes to console and text log file.
/// </summary>
public static class Log
{
    private const string LogFileName = "log.txt";

    private static readonly TextWriter Writer;

    static Log()
    {
        // Opened at first use of Log; relative to the working directory and overwritten on each
        // start.
        Writer = new StreamWriter(LogFileName);
    }

    /// <summary>
    ///     Logs an Info message.
    /// </summary>
    public static void Info(string message, bool toConsole = true)
    {
        var msg = "[INFO] " + message;
        if (toConsole) Console.WriteLine(msg);

        Writer.WriteLine(msg);
    }

    /// <summary>
    ///     Logs a Warn message.
    /// </summary>
    public static void Warn(string message, bool toConsole = true)
    {
        var msg = "[WARN] " + message;
        if (toConsole) Console.WriteLine(msg);

        Writer.WriteLine(msg);
    }

    /// <summary>
    ///     Logs an Error message.
    /// </summary>
    public static void Error(string message, bool toConsole = true)
    {
        // Errors are flushed at once so they reach the file even if the process dies right after.
        var msg = "[ERR ] " + message;
        if (toConsole) Console.WriteLine(msg);

        Writer.WriteLine(msg);
        Writer.Flush();
    }

    /// <summary>
    ///     Flushes content written to log file.
    /// </summary>
    public static void Flush()
    {
        Writer.Flush();
    }

    /// <summary>
    ///     Closes log file.
    /// </summary>
    public static void Close()
    {
        Writer.Close();
    }
}
