/*
 * Holds one path, the project database file location, serialized as an XML attribute or as
 * protobuf field 1.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoContract()]
    public class LocalDatabaseProjectSettings
    {
        

        [XmlAttribute("ProjectDatabaseFilePath")]
        [ProtoMember(1)]
        public string ProjectDatabaseFilePath { get; set; }



    }
}
