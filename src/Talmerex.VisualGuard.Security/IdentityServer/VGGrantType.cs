/*
 * Names the grant types as string constants and reports which of them a client may use for a given
 * platform type, with an extra entry for PowerBuilder applications on some platforms.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    [Serializable]
    public class VGGrantType
    {
        /// <summary>
        /// Each value is spelled exactly like its constant name, so the stored or compared text
        /// equals the name.
        /// </summary>
        public const string Implicit = "Implicit";
        public const string AuthorizationCode = "AuthorizationCode";
        public const string ClientCredentials = "ClientCredentials";
        public const string Hybrid = "Hybrid";
        public const string ResourceOwnerPassword = "ResourceOwnerPassword";
        public const string PBResourceOwnerPassword = "PBResourceOwnerPassword";
        /// <summary>
        /// VGAuthenticator and DeviceCode do not appear in any list
        /// GetAvailableGrantTypesForPlatform builds.
        /// </summary>
        public const string VGAuthenticator = "VGAuthenticator";
        public const string VGTokenResourceOwnerPassword = "VGTokenResourceOwnerPassword";
        public const string DeviceCode = "DeviceCode";

        /// <summary>
        /// Gets the available grant types associated to platform kind
        /// </summary>
        /// <param name="platformType"></param>
        /// <returns></returns>
        public static List<String> GetAvailableGrantTypesForPlatform(VGIdentityClientPlatformType platformType,VGApplicationType applicationType)
        {
            // A new list is built on every call, in the order the entries are added. For example,
            // Native with a PowerBuilder application yields five entries: AuthorizationCode,
            // Hybrid, ResourceOwnerPassword, VGTokenResourceOwnerPassword and
            // PBResourceOwnerPassword.
            List<String> values = new List<string>();
            switch (platformType)
            {
                case VGIdentityClientPlatformType.Native:
                case VGIdentityClientPlatformType.PrivateConnection:
                    values.Add(AuthorizationCode);
                    values.Add(Hybrid);
                    values.Add(ResourceOwnerPassword);
                    values.Add(VGTokenResourceOwnerPassword);
                    // PBResourceOwnerPassword is added only in this branch and the WebApp branch,
                    // and only for PowerBuilder applications.
                    if(applicationType == VGApplicationType.PowerBuilder)
                    {
                        values.Add(PBResourceOwnerPassword);
                    }
                    break;
                case VGIdentityClientPlatformType.SPA:
                    values.Add(AuthorizationCode);
                    values.Add(Implicit);
                    values.Add(ResourceOwnerPassword);
                    break;
                case VGIdentityClientPlatformType.WebApp:
                    values.Add(AuthorizationCode);
                    values.Add(Hybrid);
                    values.Add(ClientCredentials);
                    values.Add(ResourceOwnerPassword);
                    if (applicationType == VGApplicationType.PowerBuilder)
                    {
                        values.Add(PBResourceOwnerPassword);
                    }
                    break;
                case VGIdentityClientPlatformType.Service:
                    values.Add(ClientCredentials);
                    break;
                // None gives an empty list, while any enum value without a case throws
                // InvalidOperationException.
                case VGIdentityClientPlatformType.None:
                    break;
                default:
                    throw new InvalidOperationException("Not supported type:" + platformType);
            }
            return values;
        }
    }
}
