/*
 * Works out once, in the static constructor, whether the process runs on Windows or on Linux. If
 * the runtime query throws, the exception is traced and both flags keep their default of false.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;

namespace Talmerex.VisualGuard.Security.Common
{
	public class VGOSPlatformInfo
	{
		static VGOSPlatformInfo()
		{
			try
			{
				VGOSPlatformInfo.IsWindows = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
				VGOSPlatformInfo.IsLinux = RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
			}
		}

		public static bool IsWindows { get; private set; }

		public static bool IsLinux { get; private set; }
	}
}
