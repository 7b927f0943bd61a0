/*
 * Disposable holder of a native JobTicket.IDocumentTicket pointer, which callers assign and
 * retrieve.
 */
using System;

namespace IXVEVO.Interop
{
    public interface IDocumentTicketManaged : IDisposable
    {
        unsafe void AssignDocumentTicketUM(JobTicket.IDocumentTicket* documentTicketUM);
        unsafe JobTicket.IDocumentTicket* RetrieveDocumentTicketUM();
    }
}
