/*
 * Extends the common profile value with the id of the role it belongs to, and adds that id to the
 * base's serialized values under the key roleId.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Role
{
    [Serializable]
    public sealed class VGRoleProfileValue : VGCommonProfileValue, ISerializable
    {
        #region Member Variables
        private Guid _roleId;
        #endregion
        #region Properties
        public Guid RoleId
        {
            get { return _roleId; }
            internal set { _roleId = value; }
        }
        #endregion
        #region Constructor
        internal VGRoleProfileValue() : base()
        {
        }

        private VGRoleProfileValue( SerializationInfo info, StreamingContext context )
            :
            base( info, context )
        {
            // roleId is read from _serializationValues after the base constructor has run on info.
            RoleId = _serializationValues.GetValue<Guid>( "roleId" );
        }
        #endregion
        #region ISerializable Members
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
        {
            this.GetObjectData( info, context );
            // roleId is added after the base values and before LoadSerializationInfo, which copies
            // everything collected into info.
            _serializationValues.SetValue<Guid>( "roleId", RoleId );
            _serializationValues.LoadSerializationInfo( info );
        }
        #endregion

        internal override VGCommonProfileValue Clone()
        {
            // Memberwise copy: RoleId is copied, and reference fields are shared with the source.
            return (VGRoleProfileValue)this.MemberwiseClone();
        }
    }
}
