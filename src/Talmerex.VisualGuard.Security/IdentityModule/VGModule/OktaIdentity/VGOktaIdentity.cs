using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;


namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity
{
    /// <summary>
    /// Identity of a user of the remote service; it may carry a state token from a sign-in that
    /// ended with an expired password.
    /// </summary>
    [Serializable]
	internal class VGOktaIdentity : VGIIdentity, IIdentity, ISerializable
	{
		#region Private variables

        private string _oktaUserId;

        /// <summary>
        /// Only set when a sign-in ends with an expired password; otherwise it stays null.
        /// </summary>
        private string _stateToken;

		private bool _isAuthenticated;

		private bool _isAnonymous;

        /// <summary>
        /// Serialization values
        /// </summary>
        [NonSerialized]
        VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #endregion

        #region Properties

        internal string StateToken
        {
            get
            {
                return _stateToken;
            }
        }

        /// <summary>
        /// Gets the name of the authentication.
        /// </summary>
        /// <returns>The authentication name.</returns>
        public string AuthenticationType
        {
            get
            {
                return VGIdentityOktaModule.VGOktaModuleName;
            }
        }

		/// <summary>
		/// Gets a value indicating whether this instance is authenticated.
		/// </summary>
		public bool IsAuthenticated
		{
			get
			{
				return this._isAuthenticated;
			}
		}

        /// <summary>
        /// Name returns the user id exactly as given, without trimming or lower-casing.
        /// </summary>
        public string Name { get { return this._oktaUserId; } }

        /// <summary>
        /// Gets the user id used to do authentication.
        /// </summary>
        /// <value>The user id.</value>
        internal string UserId
        {
            get
            {
                return this._oktaUserId;
            }
        }

		/// <summary>
		/// Gets a value indicating whether this instance is anonymous.
		/// </summary>
		public bool IsAnonymous
		{
			get
			{
				return this._isAnonymous;
			}
		}

        #endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="VGOktaIdentity"/> class.
		/// </summary>
        /// <param name="oktaUserId">The oktaUserId.</param>
		/// <param name="isAuthenticated">if set to <c>true</c> [is authenticated].</param>
		/// <param name="isAnonymous">if set to <c>true</c> [is anonymous].</param>
        public VGOktaIdentity(string oktaUserId, bool isAuthenticated, bool isAnonymous)
		{
            VGArgumentValidation.CheckForNullReference(oktaUserId, "oktaUserId");

            this._oktaUserId = oktaUserId;
			this._isAuthenticated = isAuthenticated;
            this._isAnonymous = isAnonymous;
        }

        public VGOktaIdentity(string oktaUserId, string stateToken, bool isAuthenticated, bool isAnonymous)
        {
            VGArgumentValidation.CheckForNullReference(oktaUserId, "oktaUserId");

            this._oktaUserId = oktaUserId;
            this._isAuthenticated = isAuthenticated;
            this._isAnonymous = isAnonymous;
            this._stateToken = stateToken;
        }

        #endregion

		#region Serialization

		/// <summary>
		/// Only the user id and the state token are restored; IsAuthenticated and IsAnonymous
		/// always come back false after deserialization.
		/// </summary>
		private VGOktaIdentity(SerializationInfo info,
                                       StreamingContext context)
		{
            _serializationValues = new VGSerializationVersionning(info);

            _oktaUserId = _serializationValues.GetValue<string>("UserId");
            _stateToken = _serializationValues.GetValue<string>("StateToken");
        }

		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		public void GetObjectData(SerializationInfo info,
									  StreamingContext context)
		{
            // Values are staged in the versioning helper and then copied into the info, under the
            // keys the private constructor reads.
            _serializationValues.SetValue<string>("UserId", _oktaUserId);
            _serializationValues.SetValue<string>("StateToken", _stateToken);

            _serializationValues.LoadSerializationInfo(info);            
		}

		#endregion
	}
}
