using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Policy;
using System.ServiceModel;

namespace Talmerex.VisualGuard.Tools.VGServer.Public.Security
{
	/// <summary>
	/// Authorization of the public (REST) service: every request gets its runtime and principal
	/// from VGServerPublicAuthorizationPolicy; each operation's VGServerPrincipalPermission decides.
	/// </summary>
	class VGServerPublicAuthorizationManager : ServiceAuthorizationManager
	{
		protected override bool CheckAccessCore(OperationContext operationContext)
		{
			return true;
		}

		protected override ReadOnlyCollection<IAuthorizationPolicy> GetAuthorizationPolicies(OperationContext operationContext)
		{
			return new List<IAuthorizationPolicy> { new VGServerPublicAuthorizationPolicy() }.AsReadOnly();
		}
	}
}
