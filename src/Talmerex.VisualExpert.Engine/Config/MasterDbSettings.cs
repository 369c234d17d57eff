/*
 * Holds the master database connection string, serialized as an XML attribute or as protobuf field
 * 1.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoContract()]
    public class MasterDbSettings
    {
        [XmlAttribute("ConnectionString")]
        [ProtoMember(1)]
        public string ConnectionString { get; set; }
    }
}
