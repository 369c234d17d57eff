using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Tools.VGServer.Common;
using Talmerex.VisualGuard.Tools.VGServer.Private;
using Talmerex.VisualGuard.Tools.VGServer.Private.Security;
using Talmerex.VisualGuard.Tools.VGServer.Public;
using Talmerex.VisualGuard.Tools.VGServer.Public.Security;

namespace Talmerex.VisualGuard.Tools.VGServer
{
	/// <summary>
	/// Builds the WCF host of a VGServer from its .vgServer file (a configuration file whose
	/// system.serviceModel section holds exactly one service, written by VGServerTool): a service
	/// whose name ends with "Public" is the REST service (VGPublicWebService on a VGWebServiceHost),
	/// any other the private service (VGPrivateWebService) that VGServer client repositories call.
	/// The endpoints, their bindings and base addresses come from the file.
	/// </summary>
	public static class VGServerHost
	{
		private static readonly object SyncRoot = new object();
		private static bool _providerAdded;

		public static ServiceHost Create(string vgServerName, string configurationFile)
		{
			ServiceModelSectionGroup serviceModel = ServiceModelSectionGroup.GetSectionGroup(ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = configurationFile }, ConfigurationUserLevel.None));
			if (serviceModel.Services.Services.Count != 1)
				throw new ConfigurationErrorsException(string.Format("The VGServer configuration {0} must hold one service, not {1}.", configurationFile, serviceModel.Services.Services.Count));
			ServiceElement service = serviceModel.Services.Services[0];
			VGServerMode mode = service.Name.EndsWith("Public") ? VGServerMode.Public : VGServerMode.Private;
			Uri[] baseAddresses = service.Host.BaseAddresses.Cast<BaseAddressElement>().Select(b => new Uri(b.BaseAddress)).ToArray();

			lock (SyncRoot)
			{
				if (!_providerAdded)
				{
					// The server authenticates for its clients through its craft system, which finds
					// the identity modules in the repository's cache: they are loaded there as
					// VGSecurityRuntime.Authenticate loads them before it authenticates.
					VGSecurityManager.DefaultRuntime.ModuleManager.LoadAllModule(false);
					VGSecurityManager.AddRuntimeProvider(new VGServerRuntimeProvider(), 0);
					_providerAdded = true;
				}
			}

			ServiceHost host;
			ContractDescription contract;
			if (mode == VGServerMode.Public)
			{
				host = new VGWebServiceHost(vgServerName, baseAddresses);
				host.Authorization.ServiceAuthorizationManager = new VGServerPublicAuthorizationManager();
				contract = ContractDescription.GetContract(typeof(VGPublicWebService));
			}
			else
			{
				host = new ServiceHost(typeof(VGPrivateWebService), baseAddresses);
				host.Authorization.ServiceAuthorizationManager = new VGServerPrivateAuthorizationManager();
				contract = ContractDescription.GetContract(typeof(IVGPrivateWebService));
			}
			host.Authorization.PrincipalPermissionMode = PrincipalPermissionMode.Custom;

			foreach (ServiceEndpointElement element in service.Endpoints)
			{
				Binding binding = CreateBinding(serviceModel.Bindings, element);
				Uri address = element.Address;
				if (address == null || !address.IsAbsoluteUri)
				{
					Uri baseAddress = baseAddresses.FirstOrDefault(b => b.Scheme == binding.Scheme);
					if (baseAddress == null)
						throw new ConfigurationErrorsException(string.Format("No base address of scheme {0} for the endpoint of binding {1}.", binding.Scheme, element.Binding));
					address = address == null || address.OriginalString.Length == 0 ? baseAddress : new Uri(baseAddress, address);
				}
				ServiceEndpoint endpoint = new ServiceEndpoint(contract, binding, new EndpointAddress(address));
				if (mode == VGServerMode.Public)
					endpoint.Behaviors.Add(new System.ServiceModel.Description.WebHttpBehavior());
				host.AddServiceEndpoint(endpoint);
			}

			if (mode == VGServerMode.Public)
			{
				host.Description.Behaviors.Add(new VGWebFaultErrorHandler());
				// A sessionless (REST) binding gives each call its own service instance, and so its
				// own runtime; Mono keeps one instance unless told.
				host.Description.Behaviors.Find<ServiceBehaviorAttribute>().InstanceContextMode = InstanceContextMode.PerCall;
			}
			if (VGServerAuthorizationBehavior.IsNeeded)
				host.Description.Behaviors.Add(new VGServerAuthorizationBehavior());
			return host;
		}

		private static Binding CreateBinding(BindingsSection bindings, ServiceEndpointElement element)
		{
			BindingCollectionElement collection = bindings[element.Binding];
			if (collection == null)
				throw new ConfigurationErrorsException("Unknown binding " + element.Binding);
			Binding binding = (Binding)Activator.CreateInstance(collection.BindingType);
			foreach (IBindingConfigurationElement configuration in collection.ConfiguredBindings)
			{
				if (configuration.Name == element.BindingConfiguration)
					configuration.ApplyConfiguration(binding);
			}
			return binding;
		}
	}
}
