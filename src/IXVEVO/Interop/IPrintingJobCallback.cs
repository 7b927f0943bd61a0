/*
 * Disposable holder of a native JobCallbackII pointer, assigned and retrieved.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IPrintingJobCallback : IDisposable
    {
        unsafe void AssignCallbackUM(JobCallbackII* callbackUM);
        unsafe JobCallbackII* RetrieveCallbackUM();
    }
}
