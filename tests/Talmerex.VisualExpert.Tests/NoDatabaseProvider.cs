using System.Diagnostics;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Tests
{
    /// <summary>Engine provider for code paths that only log: no project database.</summary>
    internal sealed class NoDatabaseProvider : IVEProvider
    {
        public IVEDBManager DB => null;
        public IVEDBManagerV2 DB2 => null;
        public List<string> Log { get; } = new List<string>();

        public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
        {
            Log.Add(title + ": " + message);
        }
    }
}
