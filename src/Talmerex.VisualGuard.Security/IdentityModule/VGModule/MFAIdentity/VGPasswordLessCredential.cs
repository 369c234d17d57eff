using System;
using System.Runtime.Serialization;
using System.Timers;

using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{ 
    /// <summary>
    /// Represents the Password less authentication mode.
    /// </summary>
    [Serializable]
    public class VGPasswordLessCredential : VGMFACredential, ISerializable
    {
        /// <summary>
        /// The default password less constructor
        ///
        /// The username will be set, and the transport will be by link
        /// </summary>
        /// <param name="username">The username</param>
        public VGPasswordLessCredential(string username)
        {
            // Rejects an empty username up front, since every other constructor chains here and
            // UserId is built from it.
            VGArgumentValidation.CheckForEmptyString(username, "username");

            Username = username;
            // UserId is the module name and username joined by a pipe and lower-cased, so "Bob"
            // and "bob" in the same module give the same id.
            UserId = (VGModuleName + "|" + Username).ToLower();
            VGAuthenticationMode = VGAuthenticationMode.Passwordless;
        }

        /// <summary>
        /// Creates a new VGPasswordLessCredential object that's used to send the code, thanks to a link, or a OTP code
        /// </summary>
        /// <param name="username">The username</param>                
        /// <param name="transportMode">The transport mode, how the end user will receive the code or link</param>
        /// <param name="authMode">The authentication mode, if a link, or the OTP code will be send to the end user</param>
        public VGPasswordLessCredential(string username, VGMFATransportMode transportMode, VGMFAAuthMode authMode)
            : this(username)
        {
            // A send request needs a real transport; None is kept only for the OTP-verification
            // form set by SetAuthenticationOTP.
            if (transportMode == VGMFATransportMode.None)
            {
                throw new VGInvalidActionException("The VGMFATransportMode can't be None value.");
            }

            TransportMode = transportMode;
            AuthenticationMode = authMode;

            // The auth mode picks the action: Link sends a link, OTP sends a code, None throws.
            // Any other enum value leaves Action unchanged.
            switch (AuthenticationMode)
            {
                case VGMFAAuthMode.Link:
                    {
                        Action = VGMFAAction.SendLink;
                        break;
                    }
                case VGMFAAuthMode.OTP:
                    {
                        Action = VGMFAAction.SendOTP;
                        break;
                    }
                case VGMFAAuthMode.None:
                    {
                        throw new VGInvalidActionException("The VGMFAAuthMode can't by None value.");
                    }
            }
        }

        /// <summary>
        /// Creates a new VGPasswordLessCredential object that's used to sever the OTP code
        /// </summary>
        /// <param name="username">The username</param>
        /// <param name="OTP">The OTP code</param>
        public VGPasswordLessCredential(string username, string OTP)
            : this(username)
        {
            // This form carries a code to check rather than a request to send one, so the action
            // and transport are reset in SetAuthenticationOTP.
            SetAuthenticationOTP(OTP);
        }

        /// <summary>
        /// As this constructor is a "usefull" kind of void constructor, it's internal.
        /// It's used while deserialisation step.
        /// </summary>
        internal VGPasswordLessCredential() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordLessCredential"/> class.
        /// </summary>
        /// <param name="info">The object that holds all the data needed to serialize or deserialize the current object.</param>
        /// <param name="context">The contextual information about the source or destination</param>
        protected VGPasswordLessCredential(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with information about the exception.
        /// </summary>
        /// <param name="info">The object that holds all the data needed to serialize or deserialize the current object.</param>
        /// <param name="context">The contextual information about the source or destination</param>        
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // All state lives in the base class; this override adds no fields of its own.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Sets the OTP code into credential
        /// </summary>
        /// <param name="OTP">The OTP code</param>
        public void SetAuthenticationOTP(string OTP)
        {
            VGArgumentValidation.CheckForEmptyString(OTP, "OTP");

            // Switching to verification clears the transport to None and forces OTP mode, whatever
            // the credential held before.
            Action = VGMFAAction.AuthenticateOTP;
            SecureCode = OTP;

            TransportMode = VGMFATransportMode.None;
            AuthenticationMode = VGMFAAuthMode.OTP;
        }

        /// <summary>
        /// Determines whether the specified credential is same credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>
        /// true if the specified credential is the same credential, false otherwise.
        /// </returns>
        public bool IsSameCredential(VGICredential credential)
        {
            // Any other credential type, or null, never matches.
            if (!(credential is VGPasswordLessCredential))
            {
                return false;
            }

            VGPasswordLessCredential mfa = credential as VGPasswordLessCredential;

            // AuthenticationMode is left out of the match, so two credentials that differ only in
            // it count as the same.
            return this.Username == mfa.Username
                && this.SecureCode == mfa.SecureCode
                && this.TransportMode == mfa.TransportMode
                && Action == mfa.Action;
        }
    }
}
