using System;
namespace IXVEVO.Interop
{
  /// <summary>
  /// class to represent the watermark settings
  /// </summary>
  public class WatermarkSettings : IWatermarkSettingsManaged
  {
    #region Constructor and Destructor

    internal WatermarkSettings() { }
    #endregion Constructor and Destructor

    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the IWatermarkSettingsManaged interface.
    /// </summary>
    /// <param name="watermarkSettingsUM"></param>
    public virtual unsafe void AssignWatermarkSettingsUM(JobTicket.IWatermarkSettings* watermarkSettingsUM)
    {
      m_watermarkSettingsUM = watermarkSettingsUM;
    }

    /// <summary>
    /// an implementation of this method is required by the IWatermarkSettingsManaged interface.
    /// </summary>
    /// <returns></returns>
    public virtual unsafe JobTicket.IWatermarkSettings* RetrieveWatermarkSettingsUM()
    {
      return m_watermarkSettingsUM;
    }

    #endregion Public Methods

    #region Internal Instance Fields

    /// <summary>
    /// Borrowed native pointer. It is null until assigned, and dispose clears it without releasing
    /// the native object.
    /// </summary>
    internal unsafe JobTicket.IWatermarkSettings* m_watermarkSettingsUM;

    #endregion Internal Instance Fields

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // Clears the reference only. The native watermark settings are neither freed nor released
      // here.
      m_watermarkSettingsUM = null;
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
