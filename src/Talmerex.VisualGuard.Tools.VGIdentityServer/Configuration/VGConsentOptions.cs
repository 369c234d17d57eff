namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// VGConsentOptions
    /// </summary>
    public class VGConsentOptions
    {
        /// <summary>
        /// EnableOfflineAccess
        /// </summary>
        public static bool EnableOfflineAccess = true;
        /// <summary>
        /// OfflineAccessDisplayName
        /// </summary>
        public static string OfflineAccessDisplayName = "Offline Access";
        /// <summary>
        /// OfflineAccessDescription
        /// </summary>
        public static string OfflineAccessDescription = "Access to your applications and resources, even when you are offline";

        /// <summary>
        /// MustChooseOneErrorMessage
        /// </summary>
        public static readonly string MustChooseOneErrorMessage = "You must pick at least one permission";
        /// <summary>
        /// InvalidSelectionErrorMessage
        /// </summary>
        public static readonly string InvalidSelectionErrorMessage = "Invalid selection";
    }
}
