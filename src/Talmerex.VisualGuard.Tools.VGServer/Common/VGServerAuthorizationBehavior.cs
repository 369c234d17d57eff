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
using Mono.Cecil;
using System.ServiceModel.Web;
using Talmerex.VisualGuard.Tools.VGServer.Public;

using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Tools.VGServer.Common
{
	/// <summary>
	/// Runs the authorization of a VGServer host where the WCF runtime does not: Mono's dispatcher
	/// never calls the host's ServiceAuthorizationManager, does not set the principal of the
	/// operation (PrincipalPermissionMode.Custom) and does not enforce declarative demands. For each
	/// request this evaluates the manager's authorization policies into the request's security
	/// context and calls its CheckAccess, sets the thread principal of the operation from the context's
	/// "Principal", and demands the operation's VGPrincipalPermission attributes, as .NET does; a
	/// VGWebFaultException of a REST operation is answered with its HTTP status.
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
						operation.Invoker = new DemandingInvoker(operation.Invoker, GetDemands(serviceDescription.ServiceType, operation.Name));
					}
				}
			}
		}

		/// <summary>
		/// The VGPrincipalPermission demands declared on the operation's method. Declarative security
		/// attributes are kept in the assembly's security metadata, not among its custom attributes,
		/// so they are read with Mono.Cecil and the attributes built from what it reads.
		/// </summary>
		private static IPermission[] GetDemands(Type serviceType, string methodName)
		{
			using (ModuleDefinition module = ModuleDefinition.ReadModule(serviceType.Assembly.Location))
			{
				TypeDefinition type = module.GetType(serviceType.FullName.Replace('+', '/'));
				MethodDefinition method = type == null ? null : type.Methods.FirstOrDefault(m => m.Name == methodName && m.HasSecurityDeclarations);
				if (method == null)
					return new IPermission[0];
				return method.SecurityDeclarations.Where(d => d.Action == Mono.Cecil.SecurityAction.Demand).SelectMany(d => d.SecurityAttributes).Select(a =>
				{
					Type attributeType = Type.GetType(a.AttributeType.FullName + ", " + a.AttributeType.Module.Assembly.FullName, false)
						?? AppDomain.CurrentDomain.GetAssemblies().Select(x => x.GetType(a.AttributeType.FullName, false)).FirstOrDefault(t => t != null);
					if (attributeType == null || !typeof(VGPrincipalPermissionAttribute).IsAssignableFrom(attributeType))
						return null;
					VGPrincipalPermissionAttribute attribute = (VGPrincipalPermissionAttribute)Activator.CreateInstance(attributeType, System.Security.Permissions.SecurityAction.Demand);
					foreach (Mono.Cecil.CustomAttributeNamedArgument property in a.Properties)
					{
						PropertyInfo info = attributeType.GetProperty(property.Name);
						object value = property.Argument.Value;
						info.SetValue(attribute, info.PropertyType.IsEnum ? Enum.ToObject(info.PropertyType, value) : value);
					}
					return attribute.CreatePermission();
				}).Where(p => p != null).ToArray();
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

		/// <summary>
		/// Runs the operation with the principal of the request on the thread, once the operation's
		/// demands have passed (a refused demand is the operation's fault).
		/// </summary>
		private class DemandingInvoker : IOperationInvoker
		{
			private readonly IOperationInvoker _inner;
			private readonly IPermission[] _demands;

			public DemandingInvoker(IOperationInvoker inner, IPermission[] demands)
			{
				_inner = inner;
				_demands = demands;
			}

			public object[] AllocateInputs()
			{
				return _inner.AllocateInputs();
			}

			public object Invoke(object instance, object[] inputs, out object[] outputs)
			{
				IPrincipal previous = Thread.CurrentPrincipal;
				ServiceSecurityContext security = OperationContext.Current.ServiceSecurityContext;
				object principal = null;
				if (security == null || security.AuthorizationContext == null || !security.AuthorizationContext.Properties.TryGetValue("Principal", out principal) || !(principal is IPrincipal))
					principal = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
				Thread.CurrentPrincipal = (IPrincipal)principal;
				try
				{
					foreach (IPermission demand in _demands)
						demand.Demand();
					return _inner.Invoke(instance, inputs, out outputs);
				}
				catch (VGWebFaultException fault)
				{
					// Mono sends no reply for a fault of a REST operation: its status is set here.
					WebOperationContext.Current.OutgoingResponse.StatusCode = fault.StatusCode;
					WebOperationContext.Current.OutgoingResponse.StatusDescription = fault.Message;
					outputs = new object[0];
					return null;
				}
				finally
				{
					Thread.CurrentPrincipal = previous;
				}
			}

			public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
			{
				return _inner.InvokeBegin(instance, inputs, callback, state);
			}

			public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
			{
				return _inner.InvokeEnd(instance, out outputs, result);
			}

			public bool IsSynchronous
			{
				get { return _inner.IsSynchronous; }
			}
		}
	}
}
