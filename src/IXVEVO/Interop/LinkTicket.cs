using System;
namespace IXVEVO.Interop
{
  /// <summary>
  /// class to represent the link ticket
  /// </summary>
  public class LinkTicket : ILinkTicketManaged
  {
    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the ILinkTicketManaged interface.
    /// </summary>
    /// <param name="linkTicketUM"></param>
    public virtual unsafe void AssignLinkTicketUM(JobTicket.ILinkTicket* linkTicketUM)
    {
      m_linkTicketUM = linkTicketUM;
    }

    /// <summary>
    /// an implementation of this method is required by the ILinkTicketManaged interface.
    /// </summary>
    /// <returns></returns>
    public virtual unsafe JobTicket.ILinkTicket* RetrieveLinkTicketUM()
    {
      return m_linkTicketUM;
    }

    #endregion Public Methods

    #region Internal Instance Fields

    /// <summary>
    /// Borrowed native pointer. It is null until assigned, and dispose never frees it.
    /// </summary>
    internal unsafe JobTicket.ILinkTicket* m_linkTicketUM;

    #endregion Internal Instance Fields

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // Clears the reference only. The native link ticket is left to its owner.
      m_linkTicketUM = null;
    }

    /// <summary>
    /// dispose of the object
    /// </summary>
    /// <param name="disposing"></param>
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        // managed resources are disposed here
        DisposeManaged();
      }
    }

    /// <summary>
    /// Dispose of the object and tell the GC not to finalize it.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    #endregion IDisposable implementation
  }
}
