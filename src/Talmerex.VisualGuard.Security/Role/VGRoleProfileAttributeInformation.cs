/*
 * Specialises the common profile attribute for roles without adding any state; construction,
 * cloning and serialization rely on the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.Security.Role
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerDisplay( "PropertyName={PropertyName} || Id={Id} || DataType={DataTypeEnum}" )]
    public sealed class VGRoleProfileAttributeInformation : VGCommonProfileAttributeInformation, VGIInformation, ISerializable, ICloneable
    {
        internal VGRoleProfileAttributeInformation() : base()
        {
        }

        #region ICloneable Members

        /// <summary>
        /// Shallow copy: reference fields inherited from the base point to the same objects as the
        /// source.
        /// </summary>
        public override object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion

        #region ISerializable Members

        [SecurityCritical]
        void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
        {
            // this.GetObjectData binds to the inherited method, not to this explicit
            // implementation. The collected values are then copied into info by
            // LoadSerializationInfo.
            this.GetObjectData( info, context );
            _serializationValues.LoadSerializationInfo( info );
        }

        #endregion

        internal VGRoleProfileAttributeInformation( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }
    }
}
