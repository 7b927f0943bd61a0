using System;
namespace IXVEVO.Interop
{
  /// <summary>
  /// class to represent the watermark ticket
  /// </summary>
  public class WatermarkTicket : IWatermarkTicketManaged
  {
    #region Constructors and Destructors

    internal WatermarkTicket() { }

    #endregion Constructors and Destructors
    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the IWatermarkTicketManaged interface.
    /// </summary>
    /// <param name="watermarkTicketUM"></param>
    public virtual unsafe void AssignWatermarkTicketUM(JobTicket.IWatermarkTicket* watermarkTicketUM)
    {
      m_watermarkTicketUM = watermarkTicketUM;
    }

    /// <summary>
    /// an implementation of this method is required by the IWatermarkTicketManaged interface.
    /// </summary>
    /// <returns></returns>
    public virtual unsafe JobTicket.IWatermarkTicket* RetrieveWatermarkTicketUM()
    {
      return m_watermarkTicketUM;
    }

    #endregion Public Methods

    #region Internal Instance Fields

    /// <summary>
    /// Borrowed native pointer. It is null until AssignWatermarkTicketUM is called, and dispose
    /// never frees it.
    /// </summary>
    internal unsafe JobTicket.IWatermarkTicket* m_watermarkTicketUM;

    #endregion Internal Instance Fields

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // Dropping the reference avoids handing out a dangling pointer after dispose. The native
      // ticket stays alive.
      m_watermarkTicketUM = null;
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
