/*
 * Holds string constants for building a security configuration text. The constants cover
 * @-prefixed tokens, Y/N flags, two-letter authentication-mode codes and a "|" separator. They
 * also include a template whose values are those tokens. Every member is static or const, so the
 * class needs no instance. Consumers see the template as it stands: tokens sit where real settings
 * would go.
 */
namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime.Application
{
    class GenerateConfigConstants
    {
        /// <summary>
        /// These @-prefixed constants are the tokens that fill the value positions of
        /// PBConfigFileWithVGServerText below.
        /// </summary>
        public const string VGApplicationName = "@VGApplicationName";
        public const string VGServerURL = "@VGServerURL";
        public const string VGServerPort = "@VGServerPort";
        public const string VGRepositoryName = "@VGRepositoryName";
        public const string VGPBConnectionType = "@VGPBConnectionType";
        public const string VGMergeRoles = "@VGMergeRoles";
        public const string VGPBSupportedAuthenticationModes = "@VGPBSupportedAuthenticationModes";
        public const string VGDynamicBrowser = "@VGDynamicBrowser";
        public const string VGSilentMode = "@VGSilentMode";
        public const string VGPBClient = "VGPBClient";
        public const string VGOfflineMode = "@OfflineMode";
        /// <summary>
        /// Single-letter flag values.
        /// </summary>
        public const string YES_STRING = "Y";
        public const string NO_STRING = "N";
        /// <summary>
        /// Two-letter codes, one per authentication mode.
        /// </summary>
        public const string WindowAuthentication_String = "AD";
        public const string VGAuthentication_String = "VG";
        public const string DBAuthentication_String = "DB";
        public const string FederatedAuthentication_String = "FA";
        public const string WindowByCredAuthentication_String = "WC";
        public const string CustomAuthentication_String = "CA";
        public const string MFAAuthentication_String = "MF";
        public const string Separator = "|";

        public static string PBConfigFileWithVGServerText = "[SECURITY]" + System.Environment.NewLine +
                                                         "VGServer=" + GenerateConfigConstants.VGServerURL + System.Environment.NewLine +
                                                         "port=" + GenerateConfigConstants.VGServerPort + System.Environment.NewLine +
                                                         "type=" + GenerateConfigConstants.VGPBConnectionType + System.Environment.NewLine +
                                                         "name=" + GenerateConfigConstants.VGRepositoryName + System.Environment.NewLine +
                                                         "mergeRoles=" + GenerateConfigConstants.VGMergeRoles + System.Environment.NewLine +
                                                         "supportedAuthenticationModes=" + GenerateConfigConstants.VGPBSupportedAuthenticationModes + System.Environment.NewLine +
                                                         "dynamicBrowser=" + GenerateConfigConstants.VGDynamicBrowser + System.Environment.NewLine +
                                                         "silentMode=" + GenerateConfigConstants.VGSilentMode + System.Environment.NewLine +
                                                         "OfflineStore=" + GenerateConfigConstants.VGOfflineMode;

    }
}
