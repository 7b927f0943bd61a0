namespace IXVEVO.Interop
{
    /// <summary>
    /// The native callback that receives a document analysis' page data.
    /// </summary>
    internal struct AnalysisCallbackII
    {
    }
}
