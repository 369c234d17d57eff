using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Group
{
    /// <summary>
    /// Value of a group profile attribute for one group (the group counterpart of VGRoleProfileValue).
    /// </summary>
    [Serializable]
    public sealed class VGGroupProfileValue : VGCommonProfileValue, ISerializable
    {
        #region Member Variables
        private Guid _groupId;
        #endregion
        #region Properties
        public Guid GroupId
        {
            get { return _groupId; }
            internal set { _groupId = value; }
        }
        #endregion
        #region Constructor
        internal VGGroupProfileValue() : base()
        {
        }

        private VGGroupProfileValue( SerializationInfo info, StreamingContext context )
            :
            base( info, context )
        {
            // groupId is read after the base constructor has filled _serializationValues from the
            // stream.
            GroupId = _serializationValues.GetValue<Guid>( "groupId" );
        }
        #endregion
        #region ISerializable Members
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
        {
            this.GetObjectData( info, context );
            // groupId must be added after the base GetObjectData call and before
            // LoadSerializationInfo, or it is left out of the stream.
            _serializationValues.SetValue<Guid>( "groupId", GroupId );
            _serializationValues.LoadSerializationInfo( info );
        }
        #endregion

        internal override VGCommonProfileValue Clone()
        {
            // Shallow copy; GroupId is a Guid, so it is copied by value.
            return (VGGroupProfileValue)this.MemberwiseClone();
        }
    }
}
