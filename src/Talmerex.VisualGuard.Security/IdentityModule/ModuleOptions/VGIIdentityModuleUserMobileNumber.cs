using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
	/// <summary>
	/// Represents a 'mobile number' information for VisualGuard software.
	/// </summary>
	[VGModuleFeature("Mobile Number", "VGIIdentityModuleUserMobileNumber", "User supports mobile number information", "User Information")]
	public interface VGIIdentityModuleUserMobileNumber
	{
		/// <summary>
		/// Gets a value indicating whether [mobile no is read only].
		/// </summary>
		bool MobileNumberIsReadOnly { get; }

		/// <summary>
		/// Gets a value indicating whether [mobile no is required].
		/// </summary>
		bool MobileNumberIsRequired { get; }
	}
}
