/*
 * Holds a service name, account and start mode, stored as three attributes on a VGService root
 * element. Save writes the enums by name, and Load reads the same attributes back from whatever
 * root element the file has.
 */
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Xml;

namespace VGService.config
{
	public class ServiceConfig
	{
		// l'element du xml
		private const string ServiceNameAttribut = "ServiceName";
		private const string ServiceAccountAttribut = "ServiceAccount";
		private const string ServiceStartModeAttribut = "ServiceStartMode";

		string _serviceName;
		ServiceAccount _account;
		ServiceStartMode _startMode;

		public static ServiceConfig Load(string path)
		{
			XmlDocument xdoc = new XmlDocument();
			xdoc.Load(path);

			XmlElement rootNode = xdoc.DocumentElement;

			// A missing attribute makes the indexer return null, so reading Value throws.
			// Enum.Parse throws on names that are not members, such as anything other than values
			// like LocalService or Manual.
			string serviceName = rootNode.Attributes[ServiceNameAttribut].Value;
			System.ServiceProcess.ServiceAccount ServiceAccount = (ServiceAccount)System.Enum.Parse(typeof(ServiceAccount), rootNode.Attributes[ServiceAccountAttribut].Value);
			System.ServiceProcess.ServiceStartMode ServiceStartMode = (ServiceStartMode)System.Enum.Parse(typeof(ServiceStartMode), rootNode.Attributes[ServiceStartModeAttribut].Value);

			return new ServiceConfig(serviceName, ServiceAccount, ServiceStartMode);
		}

		public ServiceConfig(string serviceName, ServiceAccount account, ServiceStartMode startMode)
		{
			_serviceName = serviceName;
			_account = account;
			_startMode = startMode;
		}

		public void Save(string path)
		{
			XmlDocument xdoc = new XmlDocument();

			XmlElement racine = xdoc.CreateElement("VGService");

			racine.SetAttribute(ServiceNameAttribut, _serviceName);
			racine.SetAttribute(ServiceAccountAttribut, _account.ToString());
			racine.SetAttribute(ServiceStartModeAttribut, _startMode.ToString());

			xdoc.AppendChild(racine);
			xdoc.Save(path);
		}
	}
}
