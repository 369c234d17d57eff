using System;
using System.Diagnostics;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityServer;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Represent a OpenIdConnect authentication option.
	/// </summary>
	/// <remarks>
	/// This object must be created using <see cref="Talmerex.VisualGuard.Security.Membership.VGAuthenticationOptionInstance"/>
	/// </remarks>
	[Serializable]
	[DebuggerDisplay("{Name} (id={Id})")]
	public sealed class VGAuthenticationOption : VGIMembershipObject, VGIDocumentationMembershipObject
	{
        #region Private members
        /// <summary>
        /// _authenticationOptionOriginal holds the object as received, and
        /// _authenticationOptionBeforeUpdate holds an editable clone. The property setters change
        /// only the clone, so the original stays as loaded until RefreshInternalData runs again.
        /// </summary>
        private VGAuthenticationOptionInformation _authenticationOptionOriginal;
        private VGAuthenticationOptionInformation _authenticationOptionBeforeUpdate;
        /// <summary>
        /// This offset is fixed at construction and is subtracted from the server timestamp in
        /// LastModificationLT.
        /// </summary>
        private TimeSpan _diffTimeServer;
        #endregion

        #region Internal Properties
        internal VGAuthenticationOptionInformation AuthenticationOptionBeforeUpdate
        {
            get
            {
                return _authenticationOptionBeforeUpdate;
            }
        }

        internal VGAuthenticationOptionInformation AuthenticationOptionOriginal
        {
            get
            {
                return _authenticationOptionOriginal;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="authenticationOptionInformation">The stored authentication option data</param>
        /// <param name="diffTimeServer">The time difference with the server</param>
        internal VGAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation, TimeSpan diffTimeServer)
        {
            _diffTimeServer = diffTimeServer;
            // The argument must be non-null, because Clone is called on it without a check.
            RefreshInternalData(authenticationOptionInformation);
        }
        #endregion

		#region Private methods
        private void RefreshInternalData(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            _authenticationOptionOriginal = authenticationOptionInformation;
            // The clone keeps property edits away from the original; delete sends the original,
            // while create and update send the clone.
            _authenticationOptionBeforeUpdate = (VGAuthenticationOptionInformation)authenticationOptionInformation.Clone();
        }
        #endregion

		#region VGIMembershipObject Members
        /// <summary>
        /// Unique identifier of the resource
        /// </summary>
        public string Id
        {
            get { return _authenticationOptionBeforeUpdate.Id.ToString(); }
        }

        /// <summary>
        /// Date of the last modification of the resource.
        /// </summary>
        public DateTime LastModification
        {
            get { return _authenticationOptionBeforeUpdate.TimeStamp; }
        }

        /// <summary>
        /// Date of the last modification of the resource corrected by the time difference with the server.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // DateTime.MinValue means no timestamp. It is returned as is, because subtracting
                // a positive offset from it would fall out of range.
                if (LastModification == DateTime.MinValue)
                {
                    return DateTime.MinValue;
                }
                try
                {
                    // For example, 10:00 minus a 2-hour offset gives 08:00. If the result leaves
                    // the DateTime range, the exception is traced and the uncorrected value is
                    // returned.
                    return LastModification - _diffTimeServer;
                }
                catch (ArgumentOutOfRangeException ex1)
                {
                    VGTrace.TraceException(ex1);
                    return LastModification;
                }
            }
        }
		#endregion

		#region VGIDocumentationMembershipObject Members
        /// <summary>
        /// Name of the authentication option
        /// </summary>
        public string Name
        {
            get { return _authenticationOptionBeforeUpdate.Name; }
            set { _authenticationOptionBeforeUpdate.Name = value; }
        }

        /// <summary>
        /// Description of the authentication option
        /// </summary>
        public string Description
        {
            get { return _authenticationOptionBeforeUpdate.Description; }
            set { _authenticationOptionBeforeUpdate.Description = value; }
        }

        /// <summary>
        /// OIDC option TenantId property
        /// </summary>
        public string TenantId
        {
            get { return _authenticationOptionBeforeUpdate.TenantId; }
            set { _authenticationOptionBeforeUpdate.TenantId = value; }
        }

        /// <summary>
        /// OIDC option ClientId property
        /// </summary>
        public Guid ClientId
        {
            get { return _authenticationOptionBeforeUpdate.ClientId; }
            set { _authenticationOptionBeforeUpdate.ClientId = value; }
        }

        /// <summary>
        /// OIDC option ClientSecret property
        /// </summary>
        public string ClientSecret
        {
            // The secret is read and written in plain form through the clone, and it goes to the
            // CraftSystem with the rest of the option on create and update.
            get { return _authenticationOptionBeforeUpdate.ClientSecret; }
            set { _authenticationOptionBeforeUpdate.ClientSecret = value; }
        }

        /// <summary>
        /// OIDC option Authority property
        /// </summary>
        public string Authority
        {
            get { return _authenticationOptionBeforeUpdate.Authority; }
            set { _authenticationOptionBeforeUpdate.Authority = value; }
        }

        /// <summary>
        /// OIDC option Callbackpath property
        /// </summary>
        public string Callbackpath
        {
            get { return _authenticationOptionBeforeUpdate.Callbackpath; }
            set { _authenticationOptionBeforeUpdate.Callbackpath = value; }
        }

        /// <summary>
        /// OIDC option SignoutCallbackpath property
        /// </summary>
        public string SignoutCallbackpath
        {
            get { return _authenticationOptionBeforeUpdate.SignoutCallbackpath; }
            set { _authenticationOptionBeforeUpdate.SignoutCallbackpath = value; }
        }

        /// <summary>
        /// OIDC option RemoteSignoutPath property
        /// </summary>
        public string RemoteSignoutPath
        {
            get { return _authenticationOptionBeforeUpdate.RemoteSignoutPath; }
            set { _authenticationOptionBeforeUpdate.RemoteSignoutPath = value; }
        }
		#endregion

    }
}
