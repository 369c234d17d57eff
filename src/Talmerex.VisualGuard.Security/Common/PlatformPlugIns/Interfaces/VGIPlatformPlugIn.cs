namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces
{
    /// <summary>
    /// Marker of the services a platform plug-in (.NET Framework or .NET) provides to the core.
    /// </summary>
    public interface VGIPlatformPlugIn
    {
    }
}
