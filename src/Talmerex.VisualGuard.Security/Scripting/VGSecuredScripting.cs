using System.Collections;

namespace Talmerex.VisualGuard.Security.Scripting
{
    /// <summary>
    /// Scripts of the secured applications waiting to be compiled by the next batch
    /// (VGScripting.CompileScripts takes and clears the queue under its SyncRoot).
    /// </summary>
    internal static class VGSecuredScripting
    {
        internal static readonly ArrayList ScriptsToCompile = new ArrayList();
    }
}
