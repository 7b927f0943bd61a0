using System;

namespace IXVEVO.Interop
{
  /// <summary>
  /// class to represent the surface lamination settings
  /// </summary>
  public class SurfaceTicket : ISurfaceTicketManaged
  {
    #region Public Instance Fields

    /// <summary>
    /// Borrowed native pointer. It is null from construction until AssignSurfaceTicketUM is called.
    /// </summary>
    internal unsafe JobTicket.ISurfaceTicket* m_surfaceTicketUM;

    #endregion Public Instance Fields

    #region Constructors

    /// <summary>
    /// constrcutor to create a new surface ticket.
    /// </summary>
    public unsafe SurfaceTicket()
    {
      m_surfaceTicketUM = null;
    }

    #endregion Constructors

    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the ISurfaceTicketManaged interface.
    /// </summary>
    /// <param name="surfaceTicketUM"></param>
    public virtual unsafe void AssignSurfaceTicketUM(JobTicket.ISurfaceTicket* surfaceTicketUM)
    {
      m_surfaceTicketUM = surfaceTicketUM;
    }

    /// <summary>
    /// an implementation of this method is required by the ISurfaceTicketManaged interface.
    /// </summary>
    /// <returns></returns>
    public virtual unsafe JobTicket.ISurfaceTicket* RetrieveSurfaceTicketUM()
    {
      return m_surfaceTicketUM;
    }

    #endregion Public Methods

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // Nulls the pointer so that Retrieve after dispose returns null. The native surface ticket
      // itself is not freed.
      m_surfaceTicketUM = null;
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
