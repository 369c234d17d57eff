/*
 * Copies a common profile value into a data contract named VGRoleProfileValue. VGRole's serialized
 * Profiles member emits one of these per stored value.
 */
using System;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    [DataContract(Name = "VGRoleProfileValue")]
    public class VGRoleProfileValueProxy
    {
        public VGRoleProfileValueProxy(VGCommonProfileValue x)
        {
            Id = x.Id;
            Value = x.Value;
            ValueImage = x.ValueImage;
            Name = x.Name;
            ProfileAttributeId = x.ProfileAttributeId;
            LastModification = x.LastModification;
        }

        [DataMember]
        public Guid Id { get; internal set; }
        
        [DataMember]
        public object Value { get; internal set; }
        
        /// <summary>
        /// DataContractSerializer also writes non-public members marked DataMember, so ValueImage
        /// is serialized even though it is internal.
        /// </summary>
        [DataMember]
        internal object ValueImage { get; set; }
        
        [DataMember]
        public string Name { get; internal set; }
        
        [DataMember]
        public Guid ProfileAttributeId { get; internal set; }

        /// <summary>
        /// This property has no DataMember, so it is left out of the serialized form.
        /// </summary>
        public DateTime LastModification { get; internal set; }
    }
}
