namespace IXVEVO.Interop
{
  /// <summary>
  /// class to store paper margins.
  /// </summary>
  public class Margins
  {
    #region Public Instance Fields

    /// <summary>
    /// These fields are internal so interop code can read them directly. The properties add no
    /// validation, so negative or NaN margins are stored as given.
    /// </summary>
    internal double m_topMargin;
    internal double m_bottomMargin;
    internal double m_leftMargin;
    internal double m_rightMargin;

    /// <summary>
    /// top margin
    /// </summary>
    public double TopMargin
    {
      get { return m_topMargin; }
      set { m_topMargin = value; }
    }

    /// <summary>
    /// bottom margin
    /// </summary>
    public double BottomMargin
    {
      get { return m_bottomMargin; }
      set { m_bottomMargin = value; }
    }

    /// <summary>
    /// left margin
    /// </summary>
    public double LeftMargin
    {
      get { return m_leftMargin; }
      set { m_leftMargin = value; }
    }

    /// <summary>
    /// right margin
    /// </summary>
    public double RightMargin
    {
      get { return m_rightMargin; }
      set { m_rightMargin = value; }
    }

    #endregion Public Instance Fields
  }
}
