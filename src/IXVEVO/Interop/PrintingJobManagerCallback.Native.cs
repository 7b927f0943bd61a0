using System.Runtime.InteropServices;

namespace IXVEVO.Interop
{
    public partial class PrintingJobManagerCallback
    {
        public unsafe delegate void OperationResultMarshallCallback(JobManager.JobOperation* operation, JobManager.JobOperationParams* operationParameters, JobManager.JobOperationResult* opResult);

        /// <summary>
        /// Keeps the application's handler and creates the native callback that calls
        /// OperationResultMarshall.
        /// </summary>
        public unsafe PrintingJobManagerCallback(OperationResultCallback operationResultCallback)
        {
            m_operationResultCallback = operationResultCallback;
            OperationResultMarshallCallback operationResultMarshall = OperationResultMarshall;
            m_operationResultMarshallGCHandle = GCHandle.Alloc(operationResultMarshall);
            m_callbackUM = (JobManagerCallbackII*)Module1.@new((uint)sizeof(JobManagerCallbackII));
            m_callbackUM->m_operationResult = Marshal.GetFunctionPointerForDelegate(operationResultMarshall);
        }

        /// <summary>
        /// Frees the native callback and the handle that keeps the marshall delegate alive.
        /// </summary>
        private unsafe void ReleaseCallback()
        {
            PrintingJobCallback.FreeHandle(ref m_operationResultMarshallGCHandle);
            if (m_callbackUM != null)
            {
                Module1.delete(m_callbackUM);
                m_callbackUM = null;
            }
        }
    }
}
