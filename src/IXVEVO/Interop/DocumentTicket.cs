using System;

namespace IXVEVO.Interop
{
  /// <summary>
  /// Class to represent the document ticket
  /// </summary>
  public class DocumentTicket : IDocumentTicketManaged
  {
    #region Public Instance Fields

    /// <summary>
    /// m_documentTicketUM is borrowed and only nulled on dispose. m_analyzerMN, however, is
    /// disposed with this ticket, so it must not be shared with another owner.
    /// </summary>
    internal unsafe JobTicket.IDocumentTicket* m_documentTicketUM;
    internal IAnalyzerManaged m_analyzerMN;

    #endregion Public Instance Fields

    #region Constructor & Destructor

    /// <summary>
    /// Constructor to create a ngen document ticket.
    /// </summary>
    public unsafe DocumentTicket()
    {
      m_documentTicketUM = null;
    }

    #endregion Constructor & Destructor

    #region Public Methods

    /// <summary>
    /// an implementation of this method is required by the IDocumentTicketManaged interface.
    /// </summary>
    /// <param name="documentTicketUM"></param>
    public virtual unsafe void AssignDocumentTicketUM(JobTicket.IDocumentTicket* documentTicketUM)
    {
      m_documentTicketUM = documentTicketUM;
    }

    /// <summary>
    /// an implementation of this method is required by the IDocumentTicketManaged interface.
    /// </summary>
    /// <returns></returns>
    public virtual unsafe JobTicket.IDocumentTicket* RetrieveDocumentTicketUM()
    {
      return m_documentTicketUM;
    }

    #endregion Public Methods

    #region IDisposable implementation

    private unsafe void DisposeManaged()
    {
      // The null-conditional call lets a ticket with no analyzer be disposed. The analyzer is
      // forgotten once disposed, so disposing twice disposes it once.
      m_analyzerMN?.Dispose();
      m_analyzerMN = null;
      m_documentTicketUM = null;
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
