internal partial class Module1
{
    /// <summary>
    /// Maps a printer alert severity to the matching interop severity one for one, so Info,
    /// Warning, Error and Critical keep their level.
    /// </summary>
    internal static IXVEVO.Interop.AlertSeverity ConvertSeverity(PrinterInterface.IAlertSnapshot.Severity severity)
{
IXVEVO.Interop.AlertSeverity result;
// Info takes the final else branch.
if (severity != PrinterInterface.IAlertSnapshot.Severity.Info)
    if (severity == PrinterInterface.IAlertSnapshot.Severity.Warning)
        result = IXVEVO.Interop.AlertSeverity.Warning;
    else
    {
        // Any value other than the four listed falls through to Error rather than throwing.
        if (severity == PrinterInterface.IAlertSnapshot.Severity.Error)
            result = IXVEVO.Interop.AlertSeverity.Error;
        else if (severity == PrinterInterface.IAlertSnapshot.Severity.Critical)
            result = IXVEVO.Interop.AlertSeverity.Critical;
        else
            result = IXVEVO.Interop.AlertSeverity.Error;
    }
else
    result = IXVEVO.Interop.AlertSeverity.Info;
return result;
}
}
