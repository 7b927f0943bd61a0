/*
 * Turns unmanaged job manager operation results into a managed delegate call, converting the
 * operation and result through Module1 and unpacking two integer parameters from the parameter
 * block.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Printing;
using DjRipInterop.Callbacks;
using DjRipInterop.FrameWork.Enums;

namespace IXVEVO.Interop
{
    public partial class PrintingJobManagerCallback : IPrintingJobManagerCallback
    {
        internal unsafe JobManagerCallbackII* m_callbackUM;
        internal OperationResultCallback m_operationResultCallback;
        internal GCHandle m_operationResultMarshallGCHandle;

        /// <summary>
        /// All three pointers are dereferenced unconditionally, so the caller must pass valid,
        /// non-null ones.
        /// </summary>
        internal unsafe void OperationResultMarshall(JobManager.JobOperation* operation, JobManager.JobOperationParams* operationParameters, JobManager.JobOperationResult* opResult)
        {
            JobManagerOperationResult jobManagerOperationResult = Module1.GetJobManagerOperationResult(*opResult);
            JobManagerOperation jobManagerOperation = Module1.GetJobManagerOperation(*operation);
            // The parameter block is read as raw ints, the first from bytes 0 to 3 and the second
            // from bytes 4 to 7, whatever the struct declares, so its layout must start with two
            // 4-byte values.
            int firstParam = *(int*)operationParameters;
            int secondParam = *((int*)operationParameters + 1);
            m_operationResultCallback(jobManagerOperation, firstParam, secondParam, jobManagerOperationResult);
        }

        public virtual unsafe void AssignCallbackUM(JobManagerCallbackII* callbackUM)
        {
            m_callbackUM = callbackUM;
        }
        public virtual unsafe JobManagerCallbackII* RetrieveCallbackUM()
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
