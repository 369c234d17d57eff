/*
 * Describes one PowerBuilder version's names and paths, serializable as protobuf fields 1 to 7 and
 * as XML. The Version is stored only as the string Versionformatted, which both formats carry, and
 * it is parsed again on every read.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Config.Powerbuilder
{
    [Serializable]
    [ProtoContract]
    public class PBVersionInfo
    {
        /// <summary>
        /// XML skips this property and keeps Versionformatted instead. Each get parses a new
        /// Version, so compare values with == rather than by reference. The get throws when
        /// Versionformatted is null.
        /// </summary>
        [XmlIgnore]
        public Version Version
        {
            get
            {
                return new Version(this.Versionformatted);
            }

            set
            {
                this.Versionformatted = value.ToString();
            }
        }

        [ProtoMember(1)]
        public string Versionformatted { get; set; }
        
        [ProtoMember(2)]
        public string Folder { get; set; }
        
        [ProtoMember(3)]
        public string ProcessName { get; set; }
        
        [ProtoMember(4)]
        public string ExeName { get; set; }
        
        [ProtoMember(5)]
        public string RegistryKey { get; set; }
        
        [ProtoMember(6)]
        public string Frame { get; set; }
        
        

        public string InstallationDirectory
        {
            get
            {
                // Path.GetDirectoryName returns null when ExePath is null.
                return Path.GetDirectoryName(ExePath);
            }
        }

        [ProtoMember(7)]
        public string ExePath { get; set; }

       

        internal void SetExePath(string filepath)
        {
            // The check runs before the assignment, so a bad path leaves ExePath unchanged.
            if (!File.Exists(filepath))
                throw new Exception(string.Format("The path:'{0}' doesn't exist",filepath));
            
            ExePath = filepath;
        }
    }
}
