using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    /// <summary>
    /// Represents a trigger for the workflow process (reacts after the defined interval).
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowTriggerByInterval : VGWorkFlowTrigger, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Zero until set; this class does not validate that the interval is positive.
        /// </summary>
        TimeSpan _interval = TimeSpan.Zero;

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTriggerByInterval class.
        /// </summary>
        public VGWorkFlowTriggerByInterval()
        {
        }

        /// <summary>
        /// Constant; identifies this as an interval trigger.
        /// </summary>
        public override VGWorkFlowTriggerType TriggerType
        {
            get { return VGWorkFlowTriggerType.Interval; }
        }

        /// <summary>
        /// Gets or sets the interval used to call the process.
        /// </summary>
        public TimeSpan Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTriggerByInterval class using serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="ctxt">Streaming context.</param>
        protected VGWorkFlowTriggerByInterval(System.Runtime.Serialization.SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // Missing key keeps TimeSpan.Zero.
            if (_serializationValues.ContainsKey("interval"))
                _interval = _serializationValues.GetValue<TimeSpan>("interval");
        }

        #region ISerializable Members

        /// <summary>
        /// Implements ISerializable.GetObjectData to serialize information about the trigger.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Same order as in the other triggers: base data, own data, then a single load into
            // info.
            base.GetObjectData(info, context);
            this._serializationValues.SetValue("interval", _interval);
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion
    }
}
