namespace IXVEVO.Native
{
    /// <summary>
    /// The native adapter through which the spooler agent reports to a WinspoolerAgent.Printer;
    /// the printer's handle (PrinterHandle) sits at offset 4.
    /// </summary>
    internal struct AgentCallbackAdapter
    {
    }
}
