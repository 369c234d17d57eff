/*
 * Describes a move to another sequence, an optional wait before it happens, and a log text. The
 * internal constructor starts with an empty log and no delay. Only NextSequence and Delay pass
 * through serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// Identifies a Transition in a process.
    /// </summary>
    [Serializable]
    public class VGWorkFlowTransition : ISerializable
    {
        #region Fields
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowTransition"/> class.
        /// </summary>
        internal VGWorkFlowTransition()
        {
            Log = string.Empty;
            Delay = TimeSpan.Zero;
        }

        #region Serialization

        /// <summary>
        /// Log is not among the stored values, so after deserialization it is null rather than the
        /// empty string the internal constructor sets. Unlike the other serialization constructors,
        /// this one reads both keys without first checking that they exist.
        /// </summary>
        private VGWorkFlowTransition(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);
            NextSequence = _serializationValues.GetValue<VGWorkFlowSequence>("NextSequence");
            Delay = _serializationValues.GetValue<TimeSpan>("Delay");
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Values are staged in the versioning store and copied into info by
            // LoadSerializationInfo, so they must be set before that call.
            _serializationValues.SetValue("NextSequence", NextSequence);
            _serializationValues.SetValue("Delay", Delay);

            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        #region Properties

        private VGWorkFlowSequence _nextSequence;
     
        /// <summary>
        /// Gets or sets the next sequence.
        /// </summary>
        /// <value>The next sequence.</value>
        public VGWorkFlowSequence NextSequence
        {
            get { return _nextSequence; }
            set { _nextSequence = value; }
        }

        public TimeSpan Delay { get; set; }
        public string Log { get; set; }

        #endregion

    }
}
