namespace Talmerex.VisualGuard.Tools.VGServer
{
	/// <summary>
	/// Names of a VGServer instance: the server of the Windows service "VGService_N" is
	/// "VGServer_N", which names its .vgServer and .vgRepository files and its event source.
	/// </summary>
	public static class VGServer
	{
		public const string Prefix = "VGServer_";
	}
}
