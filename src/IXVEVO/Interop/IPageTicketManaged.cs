/*
 * Disposable holder of a native JobTicket.IPageTicket pointer, assigned and retrieved.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IPageTicketManaged : IDisposable
    {
        unsafe void AssignPageTicketUM(JobTicket.IPageTicket* pageTicketUM);
        unsafe JobTicket.IPageTicket* RetrievePageTicketUM();
    }
}
