/*
 * Carries the saved project selection: master database, project, analysis and compare analysis.
 * XmlSerializer and protobuf-net can both read it, and the constructor sets each id to -1 to match
 * the DefaultValue markers.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoContract()]
    public class LastProjectConfig
    {
        /// <summary>
        /// Protobuf field numbers, not declaration order, identify members in stored .data files,
        /// so numbers 1 to 4 must not change.
        /// </summary>
        [XmlAttribute("MasterDB")]
        [ProtoMember(2)]
        public string MasterDB { get; set; }

        [DefaultValue(-1)]
        [XmlElement("ProjectId")]
        [ProtoMember(1)]
        public int ProjectId { get; set; }

        [DefaultValue(-1)]
        [XmlElement("AnalyseId")]
        [ProtoMember(3)]
        public int AnalyseId { get; set; }

        [DefaultValue(-1)]
        [XmlElement("CompareAnalyseId")]
        [ProtoMember(4)]
        public int CompareAnalyseId { get; set; }

        public LastProjectConfig()
        {
            ProjectId = -1;
            AnalyseId = -1;
            CompareAnalyseId = -1;
        }



    }
}
