using System.Diagnostics;

namespace Talmerex.VisualGuard.Tools.VGServer
{
	/// <summary>
	/// Names of a VGServer instance: the server of the Windows service "VGService_N" is
	/// "VGServer_N", which names its .vgServer and .vgRepository files and its event source.
	/// </summary>
	public static class VGServer
	{
		public const string Prefix = "VGServer_";

		/// <summary>
		/// Registers the performance-counter category of a server (named after it), as the console does when it creates
		/// the server; a category left by an earlier server of that name is replaced.
		/// </summary>
		public static void CreateCounterPerformance(string vgServerName, VGServerMode mode)
		{
			DeleteCounterPerformance(vgServerName);
			CounterCreationDataCollection counters = new CounterCreationDataCollection();
			counters.Add(new CounterCreationData("Calls", "Calls to the " + mode + " service", PerformanceCounterType.NumberOfItems32));
			PerformanceCounterCategory.Create(vgServerName, "VGServer " + mode + " service", PerformanceCounterCategoryType.SingleInstance, counters);
		}

		public static void DeleteCounterPerformance(string vgServerName)
		{
			if (PerformanceCounterCategory.Exists(vgServerName))
			{
				PerformanceCounterCategory.Delete(vgServerName);
			}
		}
	}
}
