/*
 * Serializable progress state for IVEProgress: a title plus current and total step counts, each
 * kept in a volatile field. Two serialization paths carry the same three values: protobuf-net
 * fields 1 to 3, and GetObjectData paired with a constructor that reads back the names it writes.
 */
using System;
using System.Runtime.Serialization;

using ProtoBuf;

namespace Talmerex.VisualExpert.Common
{
    [ProtoContract]
    [Serializable]
    public class VEProgressInfo : IVEProgress
    {
        #region Fields

        /// <summary>
        /// volatile makes each field's latest write visible to other threads, but updating step and
        /// total together is not one atomic change.
        /// </summary>
        private volatile int _currentStep = 0;
        private volatile int _totalStep = 0;
        private volatile string _title = string.Empty;

        #endregion

        public VEProgressInfo()
        {
        }

        /// <summary>
        /// The keys must match those written by GetObjectData; SerializationInfo throws if a name
        /// is missing.
        /// </summary>
        public VEProgressInfo(SerializationInfo info, StreamingContext context)
        {
            this.Title = info.GetString("Title");
            this.TotalStep = info.GetInt32("TotalStep");
            this.CurrentStep = info.GetInt32("CurrentStep");
          
        }

        /// <summary>
        /// Gets title
        /// </summary>
        [ProtoMember(1)]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the step.
        /// </summary>
        /// <value>The step.</value>
        [ProtoMember(2)]
        public int CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

        /// <summary>
        /// Gets or sets the total step.
        /// </summary>
        /// <value>The total step.</value>
        [ProtoMember(3)]
        public int TotalStep
        {
            get { return _totalStep; }
            set { _totalStep = value; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Title", this.Title);
            info.AddValue("CurrentStep", this.CurrentStep);
            info.AddValue("TotalStep", this.TotalStep);
        }
    }
}
