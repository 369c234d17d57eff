/*
 * An immutable identity holding a name, an authentication mode, an authenticated flag and an
 * anonymous flag, exposed through IIdentity. It is built from explicit values, copied from any
 * IIdentity, or rebuilt from serialized data. Serialization goes through a
 * VGSerializationVersionning helper: GetObjectData stages four named values and loads them into
 * the SerializationInfo. The serialization constructor reads them back under the same names and
 * treats IsAnonymous as optional.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Identity of a user of the repository: the name, the kind of account (authentication
    /// mode) and whether the user has been authenticated.
    /// </summary>
    [Serializable]
    public class VGIdentity : VGIIdentity, IIdentity, ISerializable
    {
        /// <summary>
        /// This is not serialized itself, because its content travels through GetObjectData; the
        /// serialization constructor replaces it with one built from the info.
        /// </summary>
        [NonSerialized]
        internal VGSerializationVersionning serializationValues = new VGSerializationVersionning();

        private readonly string _name;
        private readonly VGAuthenticationMode _authenticationMode;
        private readonly bool _isAuthenticated;
        private readonly bool _isAnonymous;

        public VGIdentity(string name, VGAuthenticationMode authenticationMode, bool isAuthenticated)
            : this(name, authenticationMode, isAuthenticated, false)
        {
        }

        /// <summary>
        /// The name must not be null, but an empty name is accepted.
        /// </summary>
        public VGIdentity(string name, VGAuthenticationMode authenticationMode, bool isAuthenticated, bool isAnonymous)
        {
            VGArgumentValidation.CheckForNullReference(name, "name");
            _name = name;
            _authenticationMode = authenticationMode;
            _isAuthenticated = isAuthenticated;
            _isAnonymous = isAnonymous;
        }

        /// <summary>
        /// Identity given by the system (Windows account, federation ...): a Windows identity is a
        /// Windows account, any other identity a custom one.
        /// </summary>
        public VGIdentity(IIdentity identity)
        {
            VGArgumentValidation.CheckForNullReference(identity, "identity");
            _name = identity.Name;
            _isAuthenticated = identity.IsAuthenticated;
            // A VGIdentity source keeps its own mode and anonymous flag. Any other source gets
            // Windows only when AuthenticationType is NTLM, Kerberos or Negotiate, ignoring case:
            // "kerberos" gives Windows, while "Federation" or null gives Custom.
            VGIdentity vgIdentity = identity as VGIdentity;
            if (vgIdentity != null)
            {
                _authenticationMode = vgIdentity.AuthenticationMode;
                _isAnonymous = vgIdentity.IsAnonymous;
            }
            else
            {
                _authenticationMode = string.Equals(identity.AuthenticationType, "NTLM", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(identity.AuthenticationType, "Kerberos", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(identity.AuthenticationType, "Negotiate", StringComparison.OrdinalIgnoreCase)
                    ? VGAuthenticationMode.Windows : VGAuthenticationMode.Custom;
                // Only sources implementing VGIIdentity can carry the anonymous flag over; a plain
                // IIdentity always gives false.
                VGIIdentity other = identity as VGIIdentity;
                _isAnonymous = other != null && other.IsAnonymous;
            }
        }

        protected VGIdentity(SerializationInfo info, StreamingContext context)
        {
            serializationValues = new VGSerializationVersionning(info);
            _name = serializationValues.GetValue<string>("Name");
            _authenticationMode = serializationValues.GetValue<VGAuthenticationMode>("AuthenticationMode");
            _isAuthenticated = serializationValues.GetValue<bool>("IsAuthenticated");
            // A stream without the IsAnonymous key leaves the flag false.
            if (serializationValues.ContainsKey("IsAnonymous"))
                _isAnonymous = serializationValues.GetValue<bool>("IsAnonymous");
        }

        [SecurityCritical]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These keys must match the ones read by the serialization constructor. IsAnonymous is
            // always written, even though reading treats it as optional.
            serializationValues.SetValue("Name", _name);
            serializationValues.SetValue("AuthenticationMode", _authenticationMode);
            serializationValues.SetValue("IsAuthenticated", _isAuthenticated);
            serializationValues.SetValue("IsAnonymous", _isAnonymous);
            serializationValues.LoadSerializationInfo(info);
        }

        public string Name { get { return _name; } }

        public VGAuthenticationMode AuthenticationMode { get { return _authenticationMode; } }

        /// <summary>
        /// This returns the enum name, such as "Windows", not the source's original type such as
        /// "Kerberos".
        /// </summary>
        public string AuthenticationType { get { return _authenticationMode.ToString(); } }

        public bool IsAuthenticated { get { return _isAuthenticated; } }

        public bool IsAnonymous { get { return _isAnonymous; } }

        public override string ToString()
        {
            return _name;
        }
    }
}
