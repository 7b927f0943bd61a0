using System;

namespace IXVEVO.Interop
{
    /// <summary>
    /// A document analyzer that a document ticket owns and disposes with itself.
    /// </summary>
    public interface IAnalyzerManaged : IDisposable
    {
    }
}
