using System;
using System.IdentityModel.Policy;
using System.ServiceModel;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Tools.VGServer
{
	/// <summary>
	/// Runtime of each request of a VGServer: the authorization policies create it (a child of the
	/// service's default runtime, for the application the request names) and keep it in the
	/// authorization context; registered with VGSecurityManager by VGServerHost, it is then what
	/// VGSecurityManager.Runtime returns inside an operation.
	/// </summary>
	public class VGServerRuntimeProvider : VGIRuntimeProvider
	{
		internal const string RuntimeProperty = "VGRuntime";

		public VGSecurityRuntime GetSecurityRuntime()
		{
			OperationContext context = OperationContext.Current;
			if (context == null || context.Host == null || context.IncomingMessageProperties == null || context.IncomingMessageProperties.Security == null)
				return null;
			ServiceSecurityContext security = context.ServiceSecurityContext;
			object runtime;
			if (security != null && security.AuthorizationContext != null && security.AuthorizationContext.Properties.TryGetValue(RuntimeProperty, out runtime))
				return (VGSecurityRuntime)runtime;
			return null;
		}

		/// <summary>The runtime of the request, or the service's default runtime when the request has none.</summary>
		public static VGSecurityRuntime GetRuntimeFromContext(AuthorizationContext authorizationContext)
		{
			object runtime;
			if (authorizationContext != null && authorizationContext.Properties.TryGetValue(RuntimeProperty, out runtime))
				return (VGSecurityRuntime)runtime;
			return VGSecurityManager.DefaultRuntime;
		}

		/// <summary>
		/// The runtime of the request being evaluated, created on first call for the application
		/// (the default runtime's application when appId is empty).
		/// </summary>
		public static VGSecurityRuntime GetRuntimeFromContext(EvaluationContext evaluationContext, Guid appId)
		{
			object existing;
			if (evaluationContext.Properties.TryGetValue(RuntimeProperty, out existing))
				return (VGSecurityRuntime)existing;
			VGSecurityRuntime root = VGSecurityManager.DefaultRuntime;
			VGSecurityRuntime runtime;
			if (appId != Guid.Empty)
				runtime = new VGSecurityRuntime(root, appId);
			else if (root.ApplicationId != Guid.Empty)
				runtime = new VGSecurityRuntime(root);
			else
				runtime = new VGSecurityRuntime(root.RepositoryData);
			// The principal of the request is handed to WCF through the authorization context.
			runtime.ReplaceCurrentPrincipal = false;
			evaluationContext.Properties[RuntimeProperty] = runtime;
			return runtime;
		}
	}
}
