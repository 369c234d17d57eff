using Talmerex.VisualGuard.Security.Common;



using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;


namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration
{
    /// <summary>
    /// EnvironmentName
    /// </summary>
    public static class EnvironmentName {

        //Constants that specify the environment name


        /// <summary>
            /// Development
            /// </summary>
        public static readonly string Development = "Development";
        /// <summary>
            /// Staging
            /// </summary>
        public  static readonly string Staging = "Staging";
        /// <summary>
        /// Demo
        /// </summary>
        public  static readonly string Demo = "Demo";
        /// <summary>
        /// Production
        /// </summary>
        public  static readonly string Production = "Production";
    }
}
