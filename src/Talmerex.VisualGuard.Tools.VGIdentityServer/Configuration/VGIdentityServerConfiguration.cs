using Microsoft.Extensions.Configuration;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// VGIdentityserver configuration
    /// </summary>
    public class VGIdentityServerConfiguration
    {
        /// <summary>
        /// VG Identity server configuration file
        /// </summary>
        internal const string VG_IDENTITYSERVER_APPSETTINGS = @"VisualGuardConfigurationAppSettings.json";

        /// <summary>
        /// Section name that GetKey puts in front of every key in this class.
        /// </summary>
        internal const string VG_IDENTITYSERVER_CONFIGURATION = "VGIdentityServerConfiguration";   
        /// <summary>
        /// Key names inside the section, meant to be passed to GetKey.
        /// </summary>
        internal const string IdentityServerIdKey = "ServerId";
        internal const string WebUserInterfaceIdKey = "WebUserInterfaceId";
        internal const string IdentityServerUrlKey = "ServerUrl";

        /// <summary>
        /// ServerId
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// WebUserInterfaceId
        /// </summary>
        public string WebUserInterfaceId { get; set; }

        /// <summary>
        /// Vg identity server trace level
        /// </summary>
        public System.Diagnostics.TraceLevel TraceLevel { get; set; }

        /// <summary>
        /// Identity server url
        /// </summary>
        public string ServerUrl { get; set; }

        /// <summary>
        /// GetKey
        /// </summary>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public static string GetKey(string strKey)
        {
            // Builds a key in the colon-separated section form used by
            // Microsoft.Extensions.Configuration; for example GetKey("ServerUrl") gives
            // "VGIdentityServerConfiguration:ServerUrl". The key is not checked, so null or empty
            // input still produces a trailing colon.
            return string.Format("{0}:{1}", VG_IDENTITYSERVER_CONFIGURATION, strKey);
        }
    }
}
