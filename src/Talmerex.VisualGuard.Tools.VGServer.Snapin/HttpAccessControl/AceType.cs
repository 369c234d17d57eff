namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	/// <summary>
	/// Kind of an access control entry (SDDL A / D).
	/// </summary>
	public enum AceType
	{
		AccessAllowed,
		AccessDenied
	}
}
