/*
 * Identity resource scope for the VGActivityDate scope type. The constructor sets its names and
 * its mapped claims, and the scope type itself travels through serialization under the "scopeType"
 * key.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;
using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes.VGIdentityResources
{
    #region VGActivityDate
    [Serializable]
    internal sealed class VGActivityDateScope : VGIdentityResource, VGIScope, ISerializable
    {
        private VGScopeType _scopeType;

        public VGActivityDateScope()
        {
            // Name is set from the enum value's string form, so renaming the enum member changes
            // the scope name.
            ScopeType = VGScopeType.VGActivityDate;
            Name = ScopeType.ToString();
            DisplayName = "VGActivityDate (StartDate, EndDate)";
            Description = "It requests access for the VGActivityDate information";
            UserClaims = VGIdentityServerCommonFunctions.GetMappedClaimsForVGScope(ScopeType);
            Emphasize = false;
        }


        #region ISerializable
        public VGScopeType ScopeType {
            get => _scopeType;
            private set => _scopeType = value;
        }
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The inherited GetObjectData runs first so its values are in the bag before scopeType
            // is added and LoadSerializationInfo copies everything into info.
            GetObjectData(info, context);
            
            _serializationValues.SetValue<VGScopeType>("scopeType", ScopeType);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// The base constructor builds _serializationValues from info first, so scopeType is read
        /// from that same bag; when the key is absent, ScopeType keeps its default enum value.
        /// </summary>
        internal VGActivityDateScope(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            if (_serializationValues.ContainsKey("scopeType"))
                this.ScopeType = _serializationValues.GetValue<VGScopeType>("scopeType");
        }
        #endregion
    }
    #endregion
}
