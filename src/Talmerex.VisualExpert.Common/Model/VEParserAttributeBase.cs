using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represent all the attributes of an item.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public abstract class VEParserAttributeBase
    {
        /// <summary>
        /// Gets or sets the type of the attribut.
        /// </summary>
        [ProtoMember(1)]
        public VEAttributeType AttributeType { get; set; }

        /// <summary>
        /// Gets or sets the value of the attribut.
        /// </summary>
        [ProtoMember(2)]
        public string Value { get; set; }
    }
}
