/*
 * Disposable holder of a native JobTicket.IJobSettings pointer, which callers assign and retrieve.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IJobSettingsManaged : IDisposable
    {
        unsafe void AssignJobSettingsUM(JobTicket.IJobSettings* jobSettingsUM);
        unsafe JobTicket.IJobSettings* RetrieveJobSettingsUM();
    }
}
