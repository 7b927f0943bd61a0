/*
 * Disposable holder of a native JobTicket.IWatermarkTicket pointer, which callers assign and
 * retrieve.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IWatermarkTicketManaged : IDisposable
    {
        unsafe void AssignWatermarkTicketUM(JobTicket.IWatermarkTicket* watermarkTicketUM);
        unsafe JobTicket.IWatermarkTicket* RetrieveWatermarkTicketUM();
    }
}
