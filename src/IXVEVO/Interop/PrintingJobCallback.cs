/*
 * Bridges unmanaged job notifications to managed delegates: each Marshall method converts the
 * incoming status, reason or result values through Module1 and invokes the matching stored
 * delegate. AssignCallbackUM and RetrieveCallbackUM hold the unmanaged callback pointer, and
 * Dispose(true) runs ReleaseCallback.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Printing;
using DjRipInterop.Callbacks;
using DjRipInterop.FrameWork.Enums;
using DjRipInterop.FrameWork.EventsArgs;

namespace IXVEVO.Interop
{
    public partial class PrintingJobCallback : IPrintingJobCallback
    {
        internal unsafe JobCallbackII* m_callbackUM;
        internal SurfaceStatusChangedCallback m_surfaceStatusChangedCallback;
        internal JobProgressChangedCallback m_jobProgressChangedCallback;
        internal JobCompleteCallback m_jobCompleteCallback;
        internal JobStatusChangedCallback m_jobStatusChangedCallback;
        internal GCHandle m_surfaceStatusChangedMarshallGCHandle;
        internal GCHandle m_jobProgressChangedMarshallGCHandle;
        internal GCHandle m_jobCompleteMarshallGCHandle;
        internal GCHandle m_jobStatusChangedMarshallGCHandle;

        /// <summary>
        /// The matching delegate field must be set before this is called, as it is invoked
        /// directly.
        /// </summary>
        internal unsafe void JobProgressChangedMarshall(JobTicket.SurfaceStatus status, ulong pauseReason, double progress, double remainingTime, uint lastPagePrinted, uint lastCopyPrinted)
        {
            SurfaceStatus surfaceStatus = Module1.GetSurfaceStatus(status);
            PrintAlerts printAlerts = Module1.GetPrintAlerts(pauseReason);
            // The uint casts are unchecked by default, so a count above int.MaxValue wraps:
            // 4294967295 arrives as -1 and 2147483648 as -2147483648.
            m_jobProgressChangedCallback(surfaceStatus, printAlerts, progress, remainingTime, (int)lastPagePrinted, (int)lastCopyPrinted);
        }
        /// <summary>
        /// Converts the result with Module1.GetJobResult and passes just that value to the
        /// delegate.
        /// </summary>
        internal unsafe void JobCompleteMarshall(JobTicket.IJobTicket* ticketUM, JobManager.JobResult resultMN)
        {
            JobResult jobResult = Module1.GetJobResult(resultMN);
            m_jobCompleteCallback(jobResult);
        }
        /// <summary>
        /// Both values are converted before the delegate runs, so a conversion that throws keeps
        /// the notification from reaching managed code.
        /// </summary>
        internal void JobStatusChangedMarshall(JobManager.JobStates newJobStatus, JobManager.HoldReason holdReason)
        {
            JobStatus jobStatus = Module1.GetJobStatus(newJobStatus);
            HoldReason holdReason2 = Module1.GetHoldReasonStatus(holdReason);
            m_jobStatusChangedCallback(jobStatus, holdReason2);
        }

        public virtual unsafe void AssignCallbackUM(JobCallbackII* callbackUM)
        {
            m_callbackUM = callbackUM;
        }
        public virtual unsafe JobCallbackII* RetrieveCallbackUM()
        {
            return m_callbackUM;
        }

        #region IDisposable Support
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                ReleaseCallback();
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
