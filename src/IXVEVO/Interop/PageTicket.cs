using System;
namespace IXVEVO.Interop
{
  /// <summary>
  /// class to represent a page ticket
  /// </summary>
  public class PageTicket : IPageTicketManaged
  {
    #region Constructors and Destructors

    /// <summary>
    /// constructor to create a ngen page ticket.
    /// </summary>
    public unsafe PageTicket()
    {
      m_pageTicketUM = null;
    }
    #endregion Constructors and Destructors

    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the IPageTicketManaged interface.
    /// </summary>
    /// <param name="pageTicketUM"></param>
    public virtual unsafe void AssignPageTicketUM(JobTicket.IPageTicket* pageTicketUM)
    {
      m_pageTicketUM = pageTicketUM;
    }

    /// <summary>
    /// an implementation of this method is required by the IPageTicketManaged interface.
    /// </summary>
    /// <returns></returns>
    public virtual unsafe JobTicket.IPageTicket* RetrievePageTicketUM()
    {
      return m_pageTicketUM;
    }

    #endregion Public Methods

    #region Internal Instance Fields

    /// <summary>
    /// Borrowed native pointer. It is null from construction until assigned, and dispose never
    /// frees it.
    /// </summary>
    internal unsafe JobTicket.IPageTicket* m_pageTicketUM;

    #endregion Internal Instance Fields

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // Only forgets the native page ticket. Freeing it belongs to whoever created it.
      m_pageTicketUM = null;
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
