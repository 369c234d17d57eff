namespace Talmerex.VisualGuard.Security.Deployment.Common
{
	/// <summary>
	/// Options for overwriting application.
	/// </summary>
	public enum VGApplicationOverwriteOptions
	{
		/// <summary>
		/// Never overwrite.
		/// </summary>
		Never,

		/// <summary>
		/// Overwrite application if application version is equal.
		/// </summary>
		VersionIsEqual,

		/// <summary>
		/// Overwrite application if application version is newer
		/// or if the application version is equal.
		/// </summary>
		VersionIsEqualOrNewer,

		/// <summary>
		/// Overwrite application if application version is newer.
		/// </summary>
		VersionIsNewer,

		/// <summary>
		/// Always overwrite application.
		/// </summary>
		Always
	}
}
