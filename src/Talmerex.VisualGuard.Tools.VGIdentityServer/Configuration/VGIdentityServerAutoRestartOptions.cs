using System;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// VGIdentityServerAutoRestartOptions
    /// </summary>
    public class VGIdentityServerAutoRestartOptions
    {       
        /// <summary>
        /// Both timestamps start at DateTime.MinValue, meaning no start time or check has been
        /// recorded yet.
        /// </summary>
        static VGIdentityServerAutoRestartOptions()
        {
            LastCheckedUTC = DateTime.MinValue;
            IdentityServerStartTime = DateTime.MinValue;
        }

        /// <summary>
        /// Is Identityserver marked for restart
        /// </summary>
        public static bool IsIdentityServerMarkedForRestart { get; internal set; }

        /// <summary>
        /// Time when Identityserver got started
        /// </summary>
        public static DateTime IdentityServerStartTime { get;internal set; }

        /// <summary>
        /// Timestamp when last time we checked whether VGIdentityServer needs a restart
        /// </summary>
        public static DateTime LastCheckedUTC { get; internal set; }
    }
}
