namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Marks the parts of the console engine that VGWebConsoleRuntime hands out (its VG*Instance
    /// properties); VGWebConsoleRuntimeBase gives them the common helpers.
    /// </summary>
    public interface VGIWebConsoleRuntime
    {
    }
}
