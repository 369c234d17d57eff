/*
 * Describes the VGDeveloper scope as an identity resource. The default constructor fills every
 * descriptive value from one scope type and marks the scope as not emphasized. The serialization
 * pair keeps that scope type: GetObjectData appends it after the inherited values, and the
 * deserializing constructor restores it after the base constructor has run.
 */
using System;

using Talmerex.VisualGuard.Security.Configuration;

using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes.VGIdentityResources
{
    [Serializable]
    internal sealed class VGDeveloperScope : VGIdentityResource, VGIScope, ISerializable
    {
        private VGScopeType _scopeType;

        public VGDeveloperScope()
        {
            ScopeType = VGScopeType.VGDeveloper;
            Name = ScopeType.ToString();
            DisplayName = "VGDeveloper";
            Description = "It requests access for the information for api operations for developers (vgPermissionInfo, vgRoleInfo, vgAppInfo)";
            // The claims mapped to VGScopeType.VGDeveloper decide what this scope actually
            // exposes; the description text does not.
            UserClaims = VGIdentityServerCommonFunctions.GetMappedClaimsForVGScope(ScopeType);
            Emphasize = false;
        }

        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);

            // The scope type is added after the base GetObjectData call and before
            // LoadSerializationInfo(info), so the order of these three calls matters.
            _serializationValues.SetValue<VGScopeType>("scopeType", ScopeType);

            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Only the scope type is set in this body; the other values are left to the base
        /// constructor.
        /// </summary>
        internal VGDeveloperScope(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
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
