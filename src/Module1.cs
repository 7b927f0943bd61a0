internal partial class Module1
{
    /// <summary>
    /// Maps a native alert severity to the managed level shown to operators; any value other than
    /// Info, Warning, Error or Critical maps to Error.
    /// </summary>
    internal static IXVEVO.Interop.AlertSeverity ConvertSeverity(PrinterInterface.IAlertSnapshot.Severity severity)
{
IXVEVO.Interop.AlertSeverity rhs;
if (severity != PrinterInterface.IAlertSnapshot.Severity.Info)
    if (severity == PrinterInterface.IAlertSnapshot.Severity.Warning)
        rhs = IXVEVO.Interop.AlertSeverity.Warning;
    else
    {
        // Unrecognised severities fall through to Error.
        if (severity == PrinterInterface.IAlertSnapshot.Severity.Error)
            rhs = IXVEVO.Interop.AlertSeverity.Error;
        else if (severity == PrinterInterface.IAlertSnapshot.Severity.Critical)
            rhs = IXVEVO.Interop.AlertSeverity.Critical;
        else
            rhs = IXVEVO.Interop.AlertSeverity.Error;
    }
else
    rhs = IXVEVO.Interop.AlertSeverity.Info;
return rhs;
}
}
