/*
 * Disposable holder of a native JobTicket.IWatermarkSettings pointer, which callers assign and
 * retrieve.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IWatermarkSettingsManaged : IDisposable
    {
        unsafe void AssignWatermarkSettingsUM(JobTicket.IWatermarkSettings* watermarkSettingsUM);
        unsafe JobTicket.IWatermarkSettings* RetrieveWatermarkSettingsUM();
    }
}
