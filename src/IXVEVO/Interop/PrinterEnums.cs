/*
 * Printer device status, activity and severity, plus alert severity. In the first three, Unknown
 * is 0, so default values read as Unknown. AlertSeverity has no Unknown and defaults to Info.
 */
namespace IXVEVO.Interop
{
    public enum PrinterDeviceStatus
    {
        Unknown,
        Ready,
        Sleep,
        Unreachable,
        Turnoff,
        LegacyTopLevelStatus,
        WithAlerts,
        WithActivities,
        WithSystemErrors,
        NotInitialized
    }

    public enum PrinterDeviceActivity
    {
        Unknown,
        NoActivity,
        Processing,
        Printing,
        Scanning,
        ReplacingConsumables,
        DeviceMaintenance,
        DeviceReshipping,
        DeviceOptimizing,
        Upgrading,
        InstallingAccessory
    }

    public enum PrinterDeviceSeverity
    {
        Unknown,
        Ok,
        Warning,
        Error,
        Severe
    }

    public enum AlertSeverity
    {
        Info,
        Warning,
        Error,
        Critical
    }
}
