/*
 * Turns the VGToken header of the current message into a VisualGuard principal. Evaluate reads the
 * application id and the token, gets a runtime from VGServerRuntimeProvider and loads security
 * from the token. On success it stores the principal in the evaluation properties and adds a claim
 * set issued by VisualGuardIssuer. Id gives each instance a string that is unique within the
 * AppDomain.
 */
using System;
using System.Security.Principal;
using System.IdentityModel.Policy;
using System.IdentityModel.Claims;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml;
using System.Globalization;


namespace Talmerex.VisualGuard.Tools.VGServer.Private.Security
{
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Token;
    using Talmerex.VisualGuard.Security.App;


    class VGServerPrivateAuthorizationPolicy : IAuthorizationPolicy, IAuthorizationComponent
    {
        internal const string IdentitiesProperties = @"Identities";
        internal const string PrincipalProperties = "Principal";

        private static string _prefix;
        private static long _nextId;

        private string _id;

        static VGServerPrivateAuthorizationPolicy()
        {
            _prefix = "vguuid-" + Guid.NewGuid().ToString() + "-";
        }

        internal VGServerPrivateAuthorizationPolicy()
        {
        }

        #region IAuthorizationPolicy Membres

        /// <summary>
        /// Returning false when the token header is absent tells WCF to call this again if other
        /// policies add claims. An empty token, or one whose load fails, returns true with no claim
        /// added, so the request goes on without a principal.
        /// </summary>
        bool IAuthorizationPolicy.Evaluate(EvaluationContext evaluationContext, ref object state)
        {
            OperationContext context = OperationContext.Current;
            int index = context.IncomingMessageHeaders.FindHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace");
            if (index < 0)
            {
                return false;
            }
            Guid appId = VGOperationContextHelper.GetAppId(context);
            VGSecurityRuntime runtime = VGServerRuntimeProvider.GetRuntimeFromContext(evaluationContext, appId);
            MessageHeaderInfo inf = context.IncomingMessageHeaders[index];
            XmlDictionaryReader headerReader = context.IncomingMessageHeaders.GetReaderAtHeader(index);
            string headerText = headerReader.ReadString();
            if (headerText.Length > 0)
            {

                // Set before LoadSecurity, so the load runs on a runtime that already carries the
                // application id. The id is Guid.Empty when the VGApplicationId header is absent.
                runtime.ApplicationId = appId;
                if (!runtime.LoadSecurity(new VGToken(headerText)).IsFailed)
                {
                    evaluationContext.Properties[PrincipalProperties] = runtime.Principal;
                    evaluationContext.AddClaimSet(this, new DefaultClaimSet(Issuer, new Claim(VGServerPrivateAuthorizationManager.PrincipalClaimType, runtime.Principal, Rights.Identity)));
                }
            }

            return true;
        }

        public ClaimSet Issuer
        {
            get { return VGServerPrivateAuthorizationManager.VisualGuardIssuer; }
        }

        #endregion

        #region IAuthorizationComponent Membres

        public string Id
        {
            get
            {
                if (_id == null)
                {
                    // Assigned on first read, not at construction, so the numbers follow the order
                    // of first reads. After the random per-domain prefix, the first Id read in the
                    // AppDomain ends in "-1" and the next ends in "-2".
                    _id = _prefix + Interlocked.Increment(ref _nextId).ToString(CultureInfo.InvariantCulture);
                }
                return _id;
            }
        }

        #endregion
    }
}
