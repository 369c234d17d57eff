using System;
using System.Net;

namespace NetworkApi.sslBinding
{
	/// <summary>
	/// An SSL certificate bound to ip:port in HTTP.sys.
	/// </summary>
	public class SSLCertificatBinding
	{
		public IPAddress IP { get; set; }
		public int Port { get; set; }
		public string CertificateHash { get; set; }
		public Guid AppId { get; set; }
	}
}
