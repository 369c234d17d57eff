/*
 * A group-specific profile attribute that adds no fields to VGCommonProfileAttributeInformation
 * and only provides cloning and the ISerializable pair.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.Security.Group
{
    /// <summary>
    /// Profile attribute defined for the groups.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerDisplay("PropertyName={PropertyName} || Id={Id} || DataType={DataTypeEnum}")]
    public sealed class VGGroupProfileAttributeInformation : VGCommonProfileAttributeInformation, VGIInformation, ISerializable, ICloneable
    {
        internal VGGroupProfileAttributeInformation() : base()
        {
        }

        public override object Clone()
        {
            // Shallow copy: any reference-type fields stay shared with the original.
            return this.MemberwiseClone();
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.GetObjectData(info, context);
            // Values are copied into info only after GetObjectData has run. A value added for this
            // type must be set between the two calls, as VGGroupProfileValue does with groupId.
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// The base constructor reads everything, because this type adds no serialized values.
        /// </summary>
        internal VGGroupProfileAttributeInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
