/*
 * Identity resource scope for the VGApplications scope type, which covers the list of accessible
 * applications. Its name comes from the enum value, and its claims come from the common mapping
 * function; the scope type is round-tripped under "scopeType".
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes.VGIdentityResources
{
    [Serializable]
    internal sealed class VGApplicationsScope : VGIdentityResource, VGIScope, ISerializable
    {
        private VGScopeType _scopeType;

        public VGApplicationsScope()
        {
            // ScopeType must be set before Name and UserClaims, because both are derived from it.
            ScopeType = VGScopeType.VGApplications;
            Name = ScopeType.ToString();
            DisplayName = "VGApplications";
            Description = "It requests access for the list of accessible applications";
            UserClaims = VGIdentityServerCommonFunctions.GetMappedClaimsForVGScope(ScopeType);
            Emphasize = false;
        }
        #region ISerializable
        public VGScopeType ScopeType {
            get => _scopeType;
            private set => _scopeType = value;
        }
        /// <summary>
        /// The base values are staged first, then scopeType, and then the whole bag is copied into
        /// info in a single LoadSerializationInfo call.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            
            _serializationValues.SetValue<VGScopeType>("scopeType", ScopeType);
            _serializationValues.LoadSerializationInfo(info);
        }
        internal VGApplicationsScope(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // A missing "scopeType" key leaves ScopeType at its default enum value.
            if (_serializationValues.ContainsKey("scopeType"))
                this.ScopeType = _serializationValues.GetValue<VGScopeType>("scopeType");
        }
        #endregion
    }
}
