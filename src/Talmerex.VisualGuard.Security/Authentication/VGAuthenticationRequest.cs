using System;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Defines the authentication request sent by the client to the Security service.
    /// </summary>
    /// 
    [Serializable()]
    public class VGAuthenticationRequest
    {
        /// <summary>
        /// The identifier of the authentication resquest
        /// </summary>
        public Guid RequestId { get; private set; }

        /// <summary>
        /// The credential to authenticate.
        /// </summary>
        public Security.AuthenticationModule.VGICredential Credential { get; set; }


        /// <summary>
        /// The application in which the user want to authenticate.
        /// </summary>
        public Guid ApplicationId { get; set; }

        /// <summary>
        /// This gives the class name used as the source label in trace output.
        /// </summary>
        private string ClassName { get { return "VGAuthenticationRequest"; } }

        /// <summary>
        /// Represents the authentication request context
        /// </summary>
        public VGAuthentificationRequestContext Context { get; set; } = new VGAuthentificationRequestContext();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="credential">Specify the credential.</param>
        public VGAuthenticationRequest(VGICredential credential)
        {
            // A fresh identifier is always created first, so every request has one even when the
            // credential has no identifier of its own.
            RequestId = Guid.NewGuid();
            Credential = credential;
            // A credential that carries its own request identifier replaces the generated one, so
            // the request and the credential share the same identifier.
            if (Credential is VGICredentialRequestId)
            {
                VGICredentialRequestId cred = (VGICredentialRequestId)Credential;
                RequestId = cred.RequestId;
            }

            // The logged identifier is the final one, after any replacement by the credential.
            VGTrace.WriteVerbose(string.Format("New Request Id generated : {0}", RequestId), ClassName, ".ctor");

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="credential">Specify the credential.</param>
        /// <param name="applicationId">Specify the application in which the credential must be verified.</param>
        public VGAuthenticationRequest(VGICredential credential, Guid applicationId) : this(credential)
        {
            // The chained constructor runs first, so the request identifier is already set when
            // the application is stored.
            ApplicationId = applicationId;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="credential">Specify the credential.</param>
        /// <param name="applicationId">Specify the application in which the credential must be verified.</param>
        /// <param name="context">Specify the authentication request context.</param>
        public VGAuthenticationRequest(VGICredential credential, Guid applicationId, VGAuthentificationRequestContext context) : this(credential, applicationId)
        {
            // This replaces the default empty context; passing null leaves Context as null.
            Context = context;
        }
    }
}
