using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization {
    /// <summary>
    /// Represents the database performance configuration
    /// </summary>
    [Serializable()]
    [ProtoContract]
    public class VEDBPerformanceConfiguration : ISerializable {
        
        private TimeSpan duration;
        private string folderPath;

        /// <summary>
        /// Sets or gets the duration of profiling
        /// </summary>
        [ProtoMember(1)]
        public TimeSpan Duration {
            get { return duration; }
            set { duration = value; }
        }

        /// <summary>
        /// Sets or gets the folder path where profiling information will be saved
        /// </summary>
        [ProtoMember(2)]
        public string FolderPath
        {
            get { return folderPath; }
            set { folderPath = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public VEDBPerformanceConfiguration()
            : base() { }

        /// <summary>
        /// Constructor used for serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public VEDBPerformanceConfiguration(SerializationInfo info, StreamingContext context)
            : this() {
            try {
                Duration = (TimeSpan)info.GetValue("Duration", typeof(TimeSpan));
                FolderPath = info.GetString("FolderPath");
            }
            catch (Exception ex) {
                Engine.Tools.VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Serializes the object data of the VEDBPerformanceConfiguration
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            info.AddValue("Duration", Duration);
            info.AddValue("FolderPath", FolderPath);
        }
    }
}
