/*
 * Describes the VGRoleApi scope as an API resource. The constructor derives the name, display text
 * and claim list from a single scope type. Custom serialization writes that scope type next to the
 * inherited values, and the deserializing constructor reads it back.
 */
using System;

using Talmerex.VisualGuard.Security.Configuration;

using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes.VGApiResources
{
    [Serializable]
    internal sealed class VGRoleApiScope : VGApiResource, VGIScope, ISerializable
    {
        private VGScopeType _scopeType;

        public VGRoleApiScope()
        {
            ScopeType = VGScopeType.VGRoleApi;
            // Name is the enum member's text, so for this class it reads "VGRoleApi" and always
            // matches ScopeType.
            Name = ScopeType.ToString();
            DisplayName = "VGRole API operations";
            Description = "It requests access for VGRoleAPI operations";
            UserClaims = VGIdentityServerCommonFunctions.GetMappedClaimsForVGScope(ScopeType);
        }

        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Inherited values go into _serializationValues first and the scope type is added
            // after them; only then is the collection handed to info.
            GetObjectData(info, context);

            _serializationValues.SetValue<VGScopeType>("scopeType", ScopeType);

            _serializationValues.LoadSerializationInfo(info);
        }

        internal VGRoleApiScope(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // If the stream has no "scopeType" entry, ScopeType keeps the enum's default value.
            if (_serializationValues.ContainsKey("scopeType"))
            {
                ScopeType = _serializationValues.GetValue<VGScopeType>("scopeType");
            }
        }

        public VGScopeType ScopeType
        {
            get
            {
                return _scopeType;
            }
            private set
            {
                _scopeType = value;
            }
        }
    }
}
