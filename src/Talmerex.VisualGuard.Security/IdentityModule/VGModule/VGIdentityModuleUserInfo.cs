/*
 * Declares an internal class with no members, so it holds no state or behavior.
 */
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;


namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule
{
	internal class VGIdentityModuleUserInfo
	{

	}
}
