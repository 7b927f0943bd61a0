/*
 * Holds an unmanaged job pointer for managed code: AssignJobUM stores it, RetrieveJobUM hands back
 * the same pointer, and Dispose(true) runs ReleaseJob.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Printing;
using DjRipInterop.Callbacks;
using DjRipInterop.FrameWork;

namespace IXVEVO.Interop
{
    public partial class PrintingJob : IPrintingJob
    {
        /// <summary>
        /// Null until AssignJobUM runs; each assignment replaces the previous pointer without
        /// releasing it.
        /// </summary>
        internal unsafe JobManager.IJob* m_jobUM;

        public unsafe PrintingJob()
        {
            m_jobUM = null;
        }
        
        public virtual unsafe void AssignJobUM(JobManager.IJob* jobUM)
        {
            m_jobUM = jobUM;
        }
        public virtual unsafe JobManager.IJob* RetrieveJobUM()
        {
            return m_jobUM;
        }

        #region IDisposable Support
        /// <summary>
        /// ReleaseJob runs only on the disposing path; a false argument does nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                ReleaseJob();
                return;
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
	
        #endregion
    }
}
