using System;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Security.Principal;
using System.ServiceModel;
using System.Threading;
using System.Web;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Tools.VGServer.Private.Security;

namespace Talmerex.VisualGuard.Tools.VGServer.Public.Security
{
	/// <summary>
	/// Principal of a REST request: the security of the token given as "vgtoken" in the query
	/// string (as the help page tells callers) is loaded into the runtime of the request; without
	/// a valid token the request is anonymous.
	/// </summary>
	class VGServerPublicAuthorizationPolicy : IAuthorizationPolicy
	{
		private static long _nextId;
		private readonly string _id = "vgpublic-" + Interlocked.Increment(ref _nextId);

		public bool Evaluate(EvaluationContext evaluationContext, ref object state)
		{
			VGSecurityRuntime runtime = VGServerRuntimeProvider.GetRuntimeFromContext(evaluationContext, Guid.Empty);
			IPrincipal principal = new GenericPrincipal(new GenericIdentity(string.Empty), new string[0]);
			Uri to = OperationContext.Current.IncomingMessageHeaders.To;
			string token = to == null ? null : HttpUtility.ParseQueryString(to.Query).Get("vgtoken");
			if (!string.IsNullOrEmpty(token) && !runtime.LoadSecurity(new VGToken(token)).IsFailed)
			{
				principal = runtime.Principal;
				evaluationContext.AddClaimSet(this, new DefaultClaimSet(Issuer, new Claim(VGServerPrivateAuthorizationManager.PrincipalClaimType, runtime.Principal, Rights.Identity)));
			}
			evaluationContext.Properties[VGServerPrivateAuthorizationPolicy.PrincipalProperties] = principal;
			return true;
		}

		public ClaimSet Issuer
		{
			get { return VGServerPrivateAuthorizationManager.VisualGuardIssuer; }
		}

		public string Id
		{
			get { return _id; }
		}
	}
}
