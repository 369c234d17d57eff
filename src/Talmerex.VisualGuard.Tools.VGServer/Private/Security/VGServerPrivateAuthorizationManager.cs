/*
 * Connects VisualGuard to WCF authorization. GetAuthorizationPolicies hands WCF a new
 * VGServerPrivateAuthorizationPolicy for each check, and WCF evaluates it to fill the
 * authorization context before it calls CheckAccessCore with that context. VisualGuardIssuer
 * supplies the issuer claim set under which the policy publishes the principal claim.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.IdentityModel.Policy;
using System.IdentityModel.Claims;

namespace Talmerex.VisualGuard.Tools.VGServer.Private.Security
{
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.App;
    using System.Collections.ObjectModel;

    class VGServerPrivateAuthorizationManager : ServiceAuthorizationManager
    {
        /// <summary>
        /// The claim type under which VGServerPrivateAuthorizationPolicy stores the loaded
        /// principal; code that reads the authorization context must look it up by this exact
        /// string.
        /// </summary>
        public const string PrincipalClaimType = "http://www.visual-guard.com/07-11-2007/security/claim/principal";
        private static ClaimSet _defaultClaimSet;

        private object syncRoot = new object();

        public VGServerPrivateAuthorizationManager()
        {
        }

        protected override bool CheckAccessCore(OperationContext operationContext)
        {
            bool enabled = VGServerRuntimeProvider.GetRuntimeFromContext(operationContext.ServiceSecurityContext.AuthorizationContext).Enabled;
            return true;
        }

        protected override ReadOnlyCollection<IAuthorizationPolicy> GetAuthorizationPolicies(OperationContext operationContext)
        {
            List<IAuthorizationPolicy> policies = new List<IAuthorizationPolicy>();
            policies.Add(new VGServerPrivateAuthorizationPolicy());
            return policies.AsReadOnly();
        }

        /// <summary>
        /// Built on first read and reused afterwards: a claim set holding Claim.System and a
        /// system-type claim whose value is "VisualGuard".
        /// </summary>
        public static ClaimSet VisualGuardIssuer
        {
            get
            {
                if (_defaultClaimSet == null)
                {
                    List<Claim> claimList = new List<Claim>(2);
                    claimList.Add(Claim.System);
                    claimList.Add(new Claim(ClaimTypes.System, "VisualGuard", Rights.PossessProperty));
                    _defaultClaimSet = new DefaultClaimSet(claimList);
                }
                return _defaultClaimSet;
            }
        }
    }
}
