namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Distinguishes the desktop console from the web console.
    /// </summary>
    public enum VEApplicationType
    {
        WinConsole, WebConsole
    }
}
