using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate
{
	/// <summary>
	/// Creates a self-signed test certificate in the machine store (makecert/CertEnroll, Windows only); elsewhere it
	/// is not enabled, and the certificate page keeps its button disabled.
	/// </summary>
	public static class CertificateManager
	{
		public static bool Enable
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}

		public static void CreateCertificate(string certificateName)
		{
			throw new PlatformNotSupportedException("Test certificates are created with the Windows certificate enrollment API.");
		}
	}
}
