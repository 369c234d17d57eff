using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace NetworkApi.sslBinding
{
	/// <summary>
	/// SSL certificate bindings of HTTP.sys (netsh http ssl). HTTP.sys exists on Windows only: elsewhere the manager is
	/// not enabled and the callers skip the binding.
	/// </summary>
	public class SslBindingManager
	{
		private static readonly SslBindingManager _current = new SslBindingManager();

		public static SslBindingManager CurrentManager
		{
			get { return _current; }
		}

		public bool Enable
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}

		public List<SSLCertificatBinding> GetSSLCertificationBindings()
		{
			throw NotSupported();
		}

		public void RemoveSSLCertificationBindings(SSLCertificatBinding binding)
		{
			throw NotSupported();
		}

		public void AddSSLCertificationBindings(IPAddress ip, int port, X509Certificate2 certificate, Guid appId)
		{
			throw NotSupported();
		}

		private static Exception NotSupported()
		{
			return new PlatformNotSupportedException("HTTP.sys SSL bindings (httpapi.dll) exist on Windows only.");
		}
	}
}
