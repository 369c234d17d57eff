namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Distinguishes the desktop console from the web console.
    /// </summary>
    public enum VEApplicationType
    {
        WinConsole, WebConsole,
        /// <summary>Application type not known yet.</summary>
        Undefined = -1,
        // Kinds named by the macros (025) with no member of that meaning.
        NativeDotNet = 2
    }
}
