/*
 * Keeps one process-wide unmanaged job manager pointer: the private constructor blocks outside
 * instantiation, and the static GetInstance stores what NativeMethods.GetJobManager returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Printing;
using DjRipInterop.Callbacks;
using DjRipInterop.FrameWork.Enums;
using System.Windows;
using System.Windows.Threading;

namespace IXVEVO.Interop
{
    public class PrintingJobManager : IDisposable
    {
        private static unsafe JobManager.IJobManager* s_jobManagerInstance;

        private PrintingJobManager()
        {
        }

        #region IDisposable Members

        private void ReleaseResources()
        {
        }

        #endregion

        #region IPrinterJobManagerMN Members

        /// <summary>
        /// Returns nothing; every call overwrites the static field with a fresh result, and the
        /// field stays null until the first call.
        /// </summary>
        public static unsafe void GetInstance()
        {
            s_jobManagerInstance = NativeMethods.GetJobManager();
        }

        #endregion

        #region IDisposable Support
		
        /// <summary>
        /// Empty, so disposing releases nothing, the static pointer included.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
        #endregion
    }
}
