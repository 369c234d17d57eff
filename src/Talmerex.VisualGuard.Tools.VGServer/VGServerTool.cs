/*
 * Builds a WCF service configuration document with one service, its base address, one endpoint and
 * one named binding, and saves it to outputFile. The two public entry points only pick the service
 * name and contract and pass them on to Create. Create decides transport security from the address
 * scheme and the certificate. Every element is made through Append, so the nested calls build the
 * tree from the root down.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Talmerex.VisualGuard.Tools.VGServer
{
	/// <summary>
	/// Writes the .vgServer file of a server (read by VGServerHost): a configuration file whose
	/// system.serviceModel section holds one service (named ...VGServer.Private or ...VGServer.Public)
	/// with its base address and one endpoint of the chosen binding. An https address or a
	/// certificate gives transport security (for netTcpBinding the certificate is the service
	/// certificate, found by thumbprint; for http the certificate is bound to the port by HTTP.sys).
	/// </summary>
	public static class VGServerTool
	{
		/// <summary>
		/// Written into the service element's name attribute by Create.
		/// </summary>
		public const string PrivateServiceName = "Talmerex.VisualGuard.Tools.VGServer.Private";
		public const string PublicServiceName = "Talmerex.VisualGuard.Tools.VGServer.Public";

		public static void CreateVGServerPrivate(string outputFile, string baseAddress, VGServerBinding binding, X509Certificate2 certificate)
		{
			Create(outputFile, PrivateServiceName, "Talmerex.VisualGuard.Security.VGServer.IVGPrivateWebService", baseAddress, binding, certificate);
		}

		public static void CreateVGServerPublic(string outputFile, string baseAddress, VGServerBinding binding, X509Certificate2 certificate)
		{
			// The binding argument is not passed on: the public service is always written with
			// webHttpBinding. Its binding element therefore never gets maxBufferSize, and it never
			// gets the certificate behavior, which only netTcpBinding receives.
			Create(outputFile, PublicServiceName, "Talmerex.VisualGuard.Tools.VGServer.Public.VGPublicWebService", baseAddress, VGServerBinding.webHttpBinding, certificate);
		}

		private static void Create(string outputFile, string serviceName, string contract, string baseAddress, VGServerBinding binding, X509Certificate2 certificate)
		{
			bool transport = baseAddress.StartsWith("https", StringComparison.OrdinalIgnoreCase) || (certificate != null && binding == VGServerBinding.netTcpBinding);
			XmlDocument document = new XmlDocument();
			XmlElement serviceModel = Append(Append(document, "configuration"), "system.serviceModel");

			// The enum member's name becomes the config element name, for example
			// bindings/netTcpBinding/binding. The name "VGServer" is what the endpoint's
			// bindingConfiguration refers to.
			XmlElement bindingElement = Append(Append(Append(serviceModel, "bindings"), binding.ToString()), "binding", "name", "VGServer", "maxReceivedMessageSize", int.MaxValue.ToString());
			if (binding != VGServerBinding.wsHttpBinding && binding != VGServerBinding.webHttpBinding)
				bindingElement.SetAttribute("maxBufferSize", int.MaxValue.ToString());
			Append(bindingElement, "readerQuotas", "maxArrayLength", int.MaxValue.ToString(), "maxStringContentLength", int.MaxValue.ToString());
			Append(bindingElement, "security", "mode", transport ? "Transport" : "None");

			XmlElement service = Append(Append(serviceModel, "services"), "service", "name", serviceName);
			Append(Append(Append(service, "host"), "baseAddresses"), "add", "baseAddress", baseAddress);
			// An empty address puts the endpoint at the base address written just above.
			Append(service, "endpoint", "address", "", "binding", binding.ToString(), "bindingConfiguration", "VGServer", "contract", contract);

			if (certificate != null && binding == VGServerBinding.netTcpBinding)
			{
				// The name "VGServer" must equal the behavior element's name written below, or the
				// service certificate is not applied.
				service.SetAttribute("behaviorConfiguration", "VGServer");
				XmlElement behavior = Append(Append(Append(serviceModel, "behaviors"), "serviceBehaviors"), "behavior", "name", "VGServer");
				Append(Append(behavior, "serviceCredentials"), "serviceCertificate", "findValue", certificate.Thumbprint, "storeLocation", "LocalMachine", "storeName", "My", "x509FindType", "FindByThumbprint");
			}
			document.Save(outputFile);
		}

		/// <summary>
		/// Attributes come as name/value pairs. With an odd count the last name is dropped: for 5
		/// strings, i takes 0 and 2 only. A document has no OwnerDocument, so the parent itself is
		/// used as the document at the root.
		/// </summary>
		private static XmlElement Append(XmlNode parent, string name, params string[] attributes)
		{
			XmlDocument document = parent as XmlDocument ?? parent.OwnerDocument;
			XmlElement element = document.CreateElement(name);
			for (int i = 0; i + 1 < attributes.Length; i += 2)
				element.SetAttribute(attributes[i], attributes[i + 1]);
			parent.AppendChild(element);
			return element;
		}
	}
}
