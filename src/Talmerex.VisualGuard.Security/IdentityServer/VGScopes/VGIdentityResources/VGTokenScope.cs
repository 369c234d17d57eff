/*
 * Describes the VGToken scope as an identity resource, and it is the only scope class here that
 * marks itself as required. Its name and claims come from VGScopeType.VGToken. Serialization
 * stores that scope type under "scopeType" after the inherited values, and the deserializing
 * constructor restores it after the base constructor has run.
 */
using System;

using Talmerex.VisualGuard.Security.Configuration;

using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes.VGIdentityResources
{
    [Serializable]
    internal sealed class VGTokenScope : VGIdentityResource, VGIScope, ISerializable
    {
        private VGScopeType _scopeType;

        public VGTokenScope()
        {
            ScopeType = VGScopeType.VGToken;
            Name = ScopeType.ToString();
            DisplayName = "VGToken";
            Description = "It requests access for the VGToken";
            UserClaims = VGIdentityServerCommonFunctions.GetMappedClaimsForVGScope(ScopeType);
            Emphasize = false;
            // None of the other scope classes here sets IsRequired.
            IsRequired = true;
        }

        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);

            // The scope type must be added before LoadSerializationInfo(info) so that it is
            // written to info.
            _serializationValues.SetValue<VGScopeType>("scopeType", ScopeType);

            _serializationValues.LoadSerializationInfo(info);
        }

        internal VGTokenScope(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Without the "scopeType" key, ScopeType stays at the enum's default value.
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
