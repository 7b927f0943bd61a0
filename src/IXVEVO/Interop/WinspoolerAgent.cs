using System.Printing;
using System.Windows;

namespace IXVEVO.Interop
{
    /// <summary>
    /// The print-spooler agent's managed side: the printers it reports on and the records it
    /// reads from the spooler.
    /// </summary>
    public static class WinspoolerAgent
    {
        /// <summary>
        /// A spooler printer; it keeps the last name and status the spooler reported.
        /// </summary>
        public class Printer
        {
            public string Name { get; private set; }

            /// <summary>The last status, as the value of its PrintQueueStatus flags.</summary>
            public int Status { get; private set; }

            public void OnPrinterNameChanged(string name)
            {
                Name = name;
            }

            public void OnPrinterStatusChanged(PrintQueueStatus status)
            {
                Status = (int)status;
            }
        }

        public struct SizedItem
        {
            public ushort Id;
            public string Name;
            public Size Size;
        }

        public struct NamedItem
        {
            public uint Id;
            public string Name;
        }
    }
}
