using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// This is a Proxy Class for VGProfileValue to Exposed to UI Specific for OutSystems
    /// To get use DataContract as real instance can't deserialize. 
    /// </summary>
    [DataContract(Name = "VGProfileValueProxy")]
    public class VGProfileValueProxy
    {
        /// <summary>
        /// Copies the fields of a VGProfileValue into members that can be serialized through the
        /// data contract.
        /// </summary>
        public VGProfileValueProxy(VGProfileValue x)
        {
            Id = x.Id;
            Value = x.PropertyValue;
            ValueImage = x.PropertyValueImageBytes;
            Name = x.Name;
            ProfileAttributeId = x.PropertyAttributeId;
            LastModification = x.LastModification;
            GroupId = x.GroupId;
        }

        [DataMember]
        public Guid Id { get; internal set; }

        [DataMember]
        public Guid GroupId { get; internal set; }

        [DataMember]
        public object Value { get; internal set; }

        /// <summary>
        /// The image bytes are serialized even though the property is internal.
        /// </summary>
        [DataMember]
        internal object ValueImage { get; set; }

        [DataMember]
        public string Name { get; internal set; }

        [DataMember]
        public Guid ProfileAttributeId { get; internal set; }

        /// <summary>
        /// LastModification has no DataMember attribute, so it is left out of serialization.
        /// </summary>
        public DateTime LastModification { get; internal set; }
    }
}
