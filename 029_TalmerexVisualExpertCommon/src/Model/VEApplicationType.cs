namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Distinguishes the desktop console from the web console.
    /// </summary>
    public enum VEApplicationType
    {
        WinConsole, WebConsole,
        /// <summary>Application type not known yet.</summary>
        Undefined = -1
    }
}
