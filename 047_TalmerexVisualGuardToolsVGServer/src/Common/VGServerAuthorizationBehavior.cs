using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Policy;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.Threading;

using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Tools.VGServer.Common
{
	/// <summary>
	/// Runs the authorization of a VGServer host where the WCF runtime does not: Mono's dispatcher
	/// never calls the host's ServiceAuthorizationManager, does not set the principal of the
	/// operation (PrincipalPermissionMode.Custom) and does not enforce declarative demands. For each
	/// request this evaluates the manager's authorization policies into the request's security
	/// context and calls its CheckAccess, sets the thread principal from the context's "Principal",
	/// and demands the operation's VGPrincipalPermission attributes, as .NET does.
	/// </summary>
	internal class VGServerAuthorizationBehavior : IServiceBehavior
	{
		private static readonly MethodInfo GetAuthorizationPolicies = typeof(ServiceAuthorizationManager).GetMethod("GetAuthorizationPolicies", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>True where the runtime does not run the authorization itself (Mono).</summary>
		internal static bool IsNeeded
		{
			get { return Type.GetType("Mono.Runtime") != null; }
		}

		public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
			ServiceAuthorizationManager manager = serviceHostBase.Authorization.ServiceAuthorizationManager;
			foreach (ChannelDispatcher channelDispatcher in serviceHostBase.ChannelDispatchers.OfType<ChannelDispatcher>())
			{
				foreach (EndpointDispatcher endpoint in channelDispatcher.Endpoints)
				{
					endpoint.DispatchRuntime.MessageInspectors.Add(new AccessInspector(manager));
					foreach (DispatchOperation operation in endpoint.DispatchRuntime.Operations)
					{
						MethodInfo method = serviceDescription.ServiceType.GetMethod(operation.Name);
						IPermission[] demands = method == null ? new IPermission[0] : method.GetCustomAttributes(typeof(VGPrincipalPermissionAttribute), true)
							.Cast<VGPrincipalPermissionAttribute>().Where(a => a.Action == SecurityAction.Demand).Select(a => a.CreatePermission()).ToArray();
						operation.CallContextInitializers.Add(new PrincipalInitializer(demands));
					}
				}
			}
		}

		public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
		{
		}

		public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
		{
		}

		private class AccessInspector : IDispatchMessageInspector
		{
			private readonly ServiceAuthorizationManager _manager;

			public AccessInspector(ServiceAuthorizationManager manager)
			{
				_manager = manager;
			}

			public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
			{
				OperationContext context = OperationContext.Current;
				ReadOnlyCollection<IAuthorizationPolicy> policies = (ReadOnlyCollection<IAuthorizationPolicy>)GetAuthorizationPolicies.Invoke(_manager, new object[] { context });
				if (policies == null)
					policies = new List<IAuthorizationPolicy>().AsReadOnly();
				SecurityMessageProperty security = context.IncomingMessageProperties.Security ?? new SecurityMessageProperty();
				security.ServiceSecurityContext = new ServiceSecurityContext(AuthorizationContext.CreateDefaultAuthorizationContext(policies), policies);
				context.IncomingMessageProperties.Security = security;
				if (!_manager.CheckAccess(context))
					throw new SecurityAccessDeniedException("Access is denied.");
				return null;
			}

			public void BeforeSendReply(ref Message reply, object correlationState)
			{
			}
		}

		private class PrincipalInitializer : ICallContextInitializer
		{
			private readonly IPermission[] _demands;

			public PrincipalInitializer(IPermission[] demands)
			{
				_demands = demands;
			}

			public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
			{
				IPrincipal previous = Thread.CurrentPrincipal;
				ServiceSecurityContext security = OperationContext.Current.ServiceSecurityContext;
				object principal = null;
				if (security == null || security.AuthorizationContext == null || !security.AuthorizationContext.Properties.TryGetValue("Principal", out principal) || !(principal is IPrincipal))
					principal = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
				Thread.CurrentPrincipal = (IPrincipal)principal;
				foreach (IPermission demand in _demands)
					demand.Demand();
				return previous;
			}

			public void AfterInvoke(object correlationState)
			{
				Thread.CurrentPrincipal = (IPrincipal)correlationState;
			}
		}
	}
}
