namespace IXVEVO.Interop
{
    /// <summary>
    /// The application's connection to a printer: the engine's connected device.
    /// </summary>
    public unsafe class PrinterConnectionMN
    {
        public PrinterConnectionMN(IPrinter.Printer* device)
        {
            Device = device;
        }

        public IPrinter.Printer* Device { get; }
    }
}
