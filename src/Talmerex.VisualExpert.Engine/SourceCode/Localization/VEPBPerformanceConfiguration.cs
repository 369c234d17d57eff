using System;
using System.Text;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization {
    /// <summary>
    /// Represents the PowerBuilder performance configuration
    /// </summary>
    [Serializable()]
    [ProtoContract]
    public class VEPBPerformanceConfiguration : ISerializable {

        private string folderPath;
        private TimeSpan duration;
        
        /// <summary>
        /// Sets or gets the folder path where profiling information will be saved
        /// </summary>
        [ProtoMember(1)]
        public string FolderPath {
            get { return folderPath; }
            set { folderPath = value; }
        }

        /// <summary>
        /// Sets or gets the duration of profiling
        /// </summary>
        [ProtoMember(2)]
        public TimeSpan Duration {
            get { return duration; }
            set { duration = value; }
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public VEPBPerformanceConfiguration()
            : base() { }

        /// <summary>
        /// Constructor used for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public VEPBPerformanceConfiguration(SerializationInfo info, StreamingContext context)
            : this() {
            try {
                FolderPath = info.GetString("FolderPath");
                Duration = (TimeSpan)info.GetValue("Duration", typeof(TimeSpan));
            }
            catch (Exception ex) {
                Engine.Tools.VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Serializes the object data of the VEPBPerformanceConfiguration
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("FolderPath", FolderPath);
            info.AddValue("Duration", Duration);
        }
    }
}
