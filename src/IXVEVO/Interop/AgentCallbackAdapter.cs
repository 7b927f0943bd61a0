namespace IXVEVO.Native
{
    /// <summary>
    /// The native adapter through which the spooler agent reports to a WinspoolerAgent.Printer;
    /// the printer's handle (ayp) sits at offset 4.
    /// </summary>
    internal struct AgentCallbackAdapter
    {
    }
}
