namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// Sign-in settings of the server (section "VGIdentityServerSettings" of the configuration, read at start).
    /// </summary>
    public static class VGIdentityServerSettings
    {
        public static bool IsWindowsAuthenticationEnabled { get; set; }

        public static bool IsAutomaticWindowsAuthenticationEnabled { get; set; }
    }
}
