using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXVEVO.Interop.Tests
{
    /// <summary>
    /// Takes the trace listeners' place while a test runs: it keeps the lines that Logger.Log
    /// writes and the messages of failed assertions, so a failed Trace.Assert does not stop the run.
    /// </summary>
    internal sealed class TraceCapture : TraceListener
    {
        public readonly List<string> Lines = new List<string>();
        public readonly List<string> Failures = new List<string>();
        private readonly TraceListener[] m_saved;

        public TraceCapture()
        {
            m_saved = Trace.Listeners.Cast<TraceListener>().ToArray();
            Trace.Listeners.Clear();
            Trace.Listeners.Add(this);
        }

        public override void Write(string message) { Lines.Add(message); }
        public override void WriteLine(string message) { Lines.Add(message); }
        public override void Fail(string message) { Failures.Add(message); }
        public override void Fail(string message, string detailMessage) { Failures.Add(message); }

        /// <summary>Asserts that exactly one assertion failed and that it was logged first.</summary>
        public void AssertOneLoggedFailure()
        {
            Assert.Single(Failures);
            Assert.Equal(new[] { "ASSERT: " + Failures[0] }, Lines);
            Lines.Clear();
            Failures.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            Trace.Listeners.AddRange(m_saved);
            base.Dispose(disposing);
        }
    }
}
