/*
 * Third-party sign-in support, in which a module reports which external provider it uses and
 * supplies the option information for that authentication.
 */
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
	/// <summary>
	/// Represents the options for the third party authentication like Google, Microsoft AzureAD, Facebook etc.
	/// </summary>
	[VGModuleFeature("Third Party authentication (ex. Google, AzureAD)", "VGIIdentityModuleThirdPartyAuthentication", "This module supports necessary specifications to support third party authentications (ex. Google, Facebook, AzureAD etc.)", "Third Party authentication")]
	public interface VGIIdentityModuleThirdPartyAuthentication
    {
		VGAuthenticationOptionInformation GetVGAuthenticationOptionInformation();
		/// <summary>
		/// Identifies the external provider as one of the VGThirdPartyAuthenticationType values
		/// below.
		/// </summary>
		VGThirdPartyAuthenticationType AuthenticationType { get; }
	}

	/// <summary>
	/// Serializable provider kinds numbered from 1, so the default enum value 0 matches no named
	/// provider.
	/// </summary>
	[Serializable]
	public enum VGThirdPartyAuthenticationType
    {
		AzureAD = 1,
		Google =2,
		Facebook = 3
    }
}
