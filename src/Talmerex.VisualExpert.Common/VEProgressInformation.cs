using System;
using System.Diagnostics;

using Talmerex.VisualExpert.Common.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Tranport object to be log in the UI
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEProgressInformation
    {
        private string _duration = String.Empty;
        /// <summary>
        /// Id is new for every instance and is not serialized, so a deserialized copy gets an Id
        /// different from its source.
        /// </summary>
        private Guid _id = System.Guid.NewGuid();

        public VEProgressInformation()
        {
            this.Title = String.Empty;
            this.Message = String.Empty;
            this.Duration = String.Empty;
            this.Status = TraceLevel.Info;
            this.IsImportant = false;
            // Uses local time at construction. Deserialization overwrites it with the sent value.
            this.CreatedDate = System.DateTime.Now;
        }

        /// <summary>
        /// Runs the default constructor first and then overrides its values. ex must not be null.
        /// Message is "message\r\nstack trace" with a fixed CRLF.
        /// </summary>
        public VEProgressInformation(Exception ex):this()
        {
            this.Status = TraceLevel.Error;
            this.Title = ex.Message;
            this.Message = string.Format("{0}\r\n{1}", ex.Message, ex.StackTrace);
        }

        [ProtoIgnore]
        public Guid Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Type of information
        /// </summary>
        [ProtoMember(1)]
        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Message
        /// </summary>
        [ProtoMember(2)]
        public string Message
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        [ProtoMember(3)]
        public string Duration
        {
            get
            {
                return _duration;
            }
            set
            {
                // Every assigned value is reformatted through VETimeSpanHelper, including one read
                // during deserialization.
                _duration = VETimeSpanHelper.FormatTimeSpan( value);
            }
        }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        [ProtoMember(4)]
        public TraceLevel Status
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets if the progress info is important. If there are important progress info that are not displayed because a latter progress info is more recent, it will be displayed after the recent one. 
        /// </summary>
        [ProtoMember(5)]
        public bool IsImportant
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the creation date
        /// </summary>
        [ProtoMember(6)]
        public DateTime CreatedDate { get; set; }
    }
}
