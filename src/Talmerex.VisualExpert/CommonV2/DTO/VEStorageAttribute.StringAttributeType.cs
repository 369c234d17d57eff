/*
 * Protobuf-serializable attribute record holding an attribute type and its value as strings; the
 * copy manager copies parser attributes into it and replays them through SetAttribute.
 */
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    [ProtoContract]
    [Serializable]
    public class VEStorageAttribute
    {
#pragma warning disable 108
        // Attribute
        [ProtoMember(9)]
        public string AttributeType { get; set; }

        /// <summary>
        /// Attribute value.
        /// </summary>
        [ProtoMember(10)]
        public string Value { get; set; }
#pragma warning restore 108
    }
}
