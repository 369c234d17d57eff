using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService
{
	/// <summary>
	/// State of a VGService node: OK, or the configuration pieces that failed to load (combined).
	/// </summary>
	[Flags]
	public enum VGServiceStatus
	{
		OK = 0,
		VGServerConfigFailed = 1,
		VGRepositoryFailed = 2,
		VGServicePathFailed = 4
	}
}
