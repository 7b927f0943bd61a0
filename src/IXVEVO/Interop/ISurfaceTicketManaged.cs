/*
 * Disposable holder of a native JobTicket.ISurfaceTicket pointer, which callers assign and
 * retrieve.
 */
using System;

namespace IXVEVO.Interop
{
    public interface ISurfaceTicketManaged : IDisposable
    {
        unsafe void AssignSurfaceTicketUM(JobTicket.ISurfaceTicket* surfaceTicketUM);
        unsafe JobTicket.ISurfaceTicket* RetrieveSurfaceTicketUM();
    }
}
