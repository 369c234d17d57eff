using System;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    /// <summary>
    /// This field represents the type of Authentication that needs to be used for Authenticating with Azure AD
    /// </summary>
    [Serializable]
    public enum VGEntraIDAuthenticationType
    {
        /// <summary>
        /// When passed this, the library does not try to authenticate with Azure AD and proceeds to search the directory based on the property search scope
        /// on the search object passed when doing the search.
        /// </summary>
        None = 0,
        /// <summary>
        /// When passed this, the library internally tries to perform a OAuth 2.0 WL Authentication with Client secret
        /// </summary>
        ClientSecret = 1,
        /// <summary>
        /// When passed this, the library internally tries to perform a OAuth 2.0 RoPC Authentication with the Account Credentials
        /// </summary>
        UserCredentials = 2
    }
}
