using System;

namespace IXVEVO.Interop
{
  /// <summary>
  /// class to represent the job settings. For internal use only.
  /// </summary>
  public class JobSettings : IJobSettingsManaged
  {
    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the IJobSettingsManaged interface.
    /// </summary>
    /// <returns></returns>
    public unsafe virtual JobTicket.IJobSettings* RetrieveJobSettingsUM()
    {
      return m_jobSettingsUM;
    }

    /// <summary>
    /// an implementation of this method is required by the IJobSettingsManaged interface.
    /// </summary>
    /// <param name="jobSettingsUM"></param>
    public unsafe virtual void AssignJobSettingsUM(JobTicket.IJobSettings* jobSettingsUM)
    {
      m_jobSettingsUM = jobSettingsUM;
    }

    #endregion Public Methods

    #region Internal Instance Fields

    /// <summary>
    /// Borrowed native pointer set by AssignJobSettingsUM. Dispose only nulls it and never frees
    /// the native object, so its lifetime is owned elsewhere.
    /// </summary>
    internal unsafe JobTicket.IJobSettings* m_jobSettingsUM;
    internal System.DateTime m_unixEpochTime;
    #endregion Internal Instance Fields

    #region Constructor

    internal JobSettings()
    {
      // The Unix epoch, built with unspecified DateTimeKind, serves as the base for time
      // conversions.
      System.DateTime boot = new System.DateTime(1970, 1, 1);
      m_unixEpochTime = boot;
    }

    #endregion Constructor

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // Nulling the pointer after dispose means Retrieve returns null instead of a stale native
      // address.
      m_jobSettingsUM = null;
    }

    /// <summary>
    /// dispose of the object.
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
