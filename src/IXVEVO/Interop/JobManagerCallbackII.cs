using System;

namespace IXVEVO.Interop
{
    /// <summary>
    /// The native job-manager callback that the engine calls: the function pointer of a
    /// PrintingJobManagerCallback's OperationResultMarshall.
    /// </summary>
    public struct JobManagerCallbackII
    {
        public IntPtr m_operationResult;
    }
}
