/*
 * Disposable holder of a native JobManager.IJob pointer, assigned and retrieved.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IPrintingJob : IDisposable
    {
        unsafe void AssignJobUM(JobManager.IJob* jobUM);
        unsafe JobManager.IJob* RetrieveJobUM();
    }
}
