namespace Valnolor.Tracker4;

/// <summary>
/// The supported levels of log message severity.
/// </summary>
public enum LogLevel
{
    /// <summary>
    /// Values rise with verbosity, from None (0) to Trace (5).
    /// </summary>
    None = 0,
    Error = 1,
    Warn = 2,
    Info = 3,
    Debug = 4,
    Trace = 5,
}
