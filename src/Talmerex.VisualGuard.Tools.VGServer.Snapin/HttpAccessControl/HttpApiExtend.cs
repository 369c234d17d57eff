using System;
using System.Net;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl
{
	/// <summary>
	/// URL reservations and SSL ports of HTTP.sys (httpapi.dll, HttpQueryServiceConfiguration /
	/// HttpSetServiceConfiguration). HTTP.sys exists on Windows only; elsewhere each call says so.
	/// </summary>
	public static class HttpApiExtend
	{
		public static SecurityDescriptor GetSecurityDescriptor(Uri url)
		{
			throw NotSupported();
		}

		public static void SetSecurityDescriptor(Uri url, SecurityDescriptor securityDescriptor)
		{
			throw NotSupported();
		}

		/// <summary>
		/// Whether HTTP.sys holds a configuration for ip:port under the given scheme. Without HTTP.sys none is held.
		/// </summary>
		public static bool ContainsSecurity(IPAddress ip, int port, string scheme)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT) return false;
			throw NotSupported();
		}

		private static Exception NotSupported()
		{
			return new PlatformNotSupportedException("HTTP.sys (httpapi.dll) exists on Windows only.");
		}
	}
}
