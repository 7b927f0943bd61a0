/*
 * Disposable holder of a native JobTicket.ILinkTicket pointer, assigned and retrieved.
 */
using System;

namespace IXVEVO.Interop
{
    public interface ILinkTicketManaged : IDisposable
    {
        unsafe void AssignLinkTicketUM(JobTicket.ILinkTicket* linkTicketUM);
        unsafe JobTicket.ILinkTicket* RetrieveLinkTicketUM();
    }
}
