namespace Talmerex.VisualGuard.Tools.VGServer.Snapin
{
	/// <summary>
	/// Indexes of the snap-in's images, registered by VGSnapIn.initImage and used by nodes and actions.
	/// </summary>
	public static class VGImage
	{
		public static int Logo, EmptyBin, Add, Warning, Disable, Info, NetWork, Refresh, Run, Stop,
			RunResult, StopResult, UndefineResult, User, File, EventView, Error, Firewall, Certificate, RepairService;
	}
}
