namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// Options of the sign-in: the authentication scheme of Windows sign-in (IIS integration's "Windows")
    /// and whether the Windows groups of a Windows account are mapped.
    /// </summary>
    public static class VGAccountOptions
    {
        public static string WindowsAuthenticationSchemeName { get; set; } = "Windows";

        public static bool IncludeWindowsGroups { get; set; } = false;
    }
}
