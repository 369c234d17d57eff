/*
 * Holds string keys for identity-server context and request fields, grouped as context lists,
 * login and Windows credentials, MFA parameters and Okta credentials.
 */
namespace Talmerex.VisualGuard.Security.IdentityServer
{
    public static class VGPBIdentityServerConstants
    {
        public const string ContextGroups = "ContextGroups";
        public const string ContextRoles = "ContextRoles";
        
        public const string VGTOKEN = "VGTOKEN";
        public const string VGAuthenticationModule = "VGAuthenticationModule";
        public const string Login = "Login";
        public const string Password = "Password";
        public const string WindowsUser = "WindowsUser";
        public const string WindowsGroups = "WindowsGroups";
        public const string Credential = "Credential";
        
        /// <summary>
        /// Every other constant here has a value equal to its own name, but this one does not, so
        /// code must use the constant and never the name as a literal key.
        /// </summary>
        public const string MFAAuthenticationKey = "PL";
        public const string MFATransportMode = "MFATransportMode";
        public const string MFAAuthenticationMode = "MFAAuthenticationMode";
        public const string MFAAction = "MFAAction";
        public const string MFASecureCode = "MFASecureCode";
        public const string MFAUsername = "MFAUsername";

        public const string OktaUsername = "OktaUsername";
        public const string OktaPassword = "OktaPassword";
    }
}
