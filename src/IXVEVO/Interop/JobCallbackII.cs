using System;

namespace IXVEVO.Interop
{
    /// <summary>
    /// The native job callback that the engine calls: the function pointers of a
    /// PrintingJobCallback's marshall methods.
    /// </summary>
    public struct JobCallbackII
    {
        public IntPtr m_jobProgressChanged;
        public IntPtr m_jobComplete;
        public IntPtr m_jobStatusChanged;
    }
}
