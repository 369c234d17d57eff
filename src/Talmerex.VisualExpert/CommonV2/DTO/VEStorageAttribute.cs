/*
 * Pairs an attribute kind with its string value so that protobuf-net and binary serialization can
 * carry it.
 */
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    [ProtoContract]
    [Serializable]
    public class VEStorageAttribute
    {
        [ProtoMember(1)]
        public VEAttributeType AttributeType { get; set; }

        [ProtoMember(2)]
        public string Value { get; set; }
    }
}
