/*
 * Bridges native job notifications to the application's handlers. The constructor stores four
 * handler delegates and wraps three of this object's marshall methods in delegates. It keeps those
 * delegates alive with GCHandles and writes their function pointers into a JobCallbackII allocated
 * with Module1.@new. ReleaseCallback undoes this by freeing the handles and the native block.
 */
using System.Runtime.InteropServices;

namespace IXVEVO.Interop
{
    public partial class PrintingJobCallback
    {
        /// <summary>
        /// Native-facing signatures. Alerts arrive as a ulong pause reason and the page and copy
        /// counters as uint. Completion also receives the native job ticket pointer.
        /// </summary>
        public unsafe delegate void JobProgressChangedMarshallCallback(JobTicket.SurfaceStatus status, ulong pauseReason, double progress, double remainingTime, uint lastPagePrinted, uint lastCopyPrinted);
        public unsafe delegate void JobCompleteMarshallCallback(JobTicket.IJobTicket* ticketUM, JobManager.JobResult resultMN);
        public delegate void JobStatusChangedMarshallCallback(JobManager.JobStates newJobStatus, JobManager.HoldReason holdReason);

        /// <summary>
        /// Keeps the application's handlers and creates the native callback that calls this
        /// object's marshall methods.
        /// </summary>
        public unsafe PrintingJobCallback(SurfaceStatusChangedCallback surfaceStatusChangedCallback, JobProgressChangedCallback jobProgressChangedCallback, JobCompleteCallback jobCompleteCallback, JobStatusChangedCallback jobStatusChangedCallback)
        {
            m_surfaceStatusChangedCallback = surfaceStatusChangedCallback;
            m_jobProgressChangedCallback = jobProgressChangedCallback;
            m_jobCompleteCallback = jobCompleteCallback;
            m_jobStatusChangedCallback = jobStatusChangedCallback;

            // Each delegate is held in a local so that the same instance is both kept alive by a
            // handle and turned into a function pointer.
            JobProgressChangedMarshallCallback jobProgressChangedMarshall = JobProgressChangedMarshall;
            JobCompleteMarshallCallback jobCompleteMarshall = JobCompleteMarshall;
            JobStatusChangedMarshallCallback jobStatusChangedMarshall = JobStatusChangedMarshall;
            // Without these handles the garbage collector could collect a delegate while native
            // code still holds its function pointer, and a later call would land on freed code.
            m_jobProgressChangedMarshallGCHandle = GCHandle.Alloc(jobProgressChangedMarshall);
            m_jobCompleteMarshallGCHandle = GCHandle.Alloc(jobCompleteMarshall);
            m_jobStatusChangedMarshallGCHandle = GCHandle.Alloc(jobStatusChangedMarshall);

            // The block is sized for three IntPtr fields, 12 bytes in a 32-bit process.
            // AllocHGlobal does not zero it, so all three fields are written right after.
            m_callbackUM = (JobCallbackII*)Module1.@new((uint)sizeof(JobCallbackII));
            m_callbackUM->m_jobProgressChanged = Marshal.GetFunctionPointerForDelegate(jobProgressChangedMarshall);
            m_callbackUM->m_jobComplete = Marshal.GetFunctionPointerForDelegate(jobCompleteMarshall);
            m_callbackUM->m_jobStatusChanged = Marshal.GetFunctionPointerForDelegate(jobStatusChangedMarshall);
        }

        /// <summary>
        /// Frees the native callback and the handles that keep the marshall delegates alive.
        /// </summary>
        private unsafe void ReleaseCallback()
        {
            // FreeHandle skips any handle that is not allocated, and the native block is guarded
            // by the null check. A second call therefore frees nothing twice.
            FreeHandle(ref m_surfaceStatusChangedMarshallGCHandle);
            FreeHandle(ref m_jobProgressChangedMarshallGCHandle);
            FreeHandle(ref m_jobCompleteMarshallGCHandle);
            FreeHandle(ref m_jobStatusChangedMarshallGCHandle);
            if (m_callbackUM != null)
            {
                Module1.delete(m_callbackUM);
                m_callbackUM = null;
            }
        }

        /// <summary>
        /// Also used by PrintingJobManagerCallback. The handle is passed by ref so that Free resets
        /// the caller's field itself, and that field then reports IsAllocated as false on later
        /// calls.
        /// </summary>
        internal static void FreeHandle(ref GCHandle handle)
        {
            if (handle.IsAllocated)
            {
                handle.Free();
            }
        }
    }
}
