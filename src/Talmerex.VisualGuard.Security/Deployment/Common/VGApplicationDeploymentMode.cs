namespace Talmerex.VisualGuard.Security.Deployment.Common
{
	/// <summary>
	/// Refresh is 1, and Replace and Merge follow as 2 and 3; 0 names no member.
	/// </summary>
	public enum VGApplicationDeploymentMode
	{
		/// <summary>Refresh elements but keep user, role and group relations</summary>
		Refresh = 1,
		/// <summary>Overwrite element and delete relations</summary>
		Replace,
		/// <summary>Preserve element modifiable information but renew properties</summary>
		Merge
	}
}
