/*
 * Disposable holder of a native JobManagerCallbackII pointer, which is assigned and retrieved.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IPrintingJobManagerCallback : IDisposable
    {
        unsafe void AssignCallbackUM(JobManagerCallbackII* callbackUM);
        unsafe JobManagerCallbackII* RetrieveCallbackUM();
    }
}
