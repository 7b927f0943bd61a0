using System;

namespace IXVEVO.Interop.NestingCalculatorAssociations
{
    /// <summary>
    /// Disposable nesting calculator that declares no members beyond Dispose.
    /// </summary>
    public interface INestingCalculatorMN : IDisposable
    {
    }
}
