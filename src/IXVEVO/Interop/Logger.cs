using System.Diagnostics;

namespace IXVEVO.Interop
{
    /// <summary>
    /// Writes the library's log lines to the trace listeners.
    /// </summary>
    internal static class Logger
    {
        internal static void Log(string category, string message)
        {
            Trace.WriteLine(message, category);
        }
    }
}
