/*
 * Serializable PowerBuilder object item that adds one protobuf-serialized string, ItemType, to its
 * base.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;
using System;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    [ProtoContract]
    [Serializable]
    public class DataWindowItem : VEPowerBuilderObjectItem
    {
        [ProtoMember(1)]
        public string ItemType { get; set; }
    }
}
