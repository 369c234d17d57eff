using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    /// <summary>
    /// Represents a trigger for the workflow process (reacts to event log id).
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowTriggerByEventLogId : VGWorkFlowTrigger,System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Defaults to 0 when unset or missing from serialized data.
        /// </summary>
        int _eventId;

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTriggerByEventLogId class.
        /// </summary>
        public VGWorkFlowTriggerByEventLogId()
        {
        }

        /// <summary>
        /// Constant, so the engine can tell trigger kinds apart without type checks.
        /// </summary>
        public override VGWorkFlowTriggerType TriggerType
        {
            get { return VGWorkFlowTriggerType.EventLogId; }
        }

        /// <summary>
        /// Gets or sets the event id to use to trigger the workflow.
        /// </summary>
        public int EventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTriggerByEventLogId class using 
        /// serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="ctxt">Streaming context.</param>
        protected VGWorkFlowTriggerByEventLogId(System.Runtime.Serialization.SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // The base constructor has already built the store from info, so the key lookup works
            // here.
            if (_serializationValues.ContainsKey("eventId"))
                _eventId = _serializationValues.GetValue<int>("eventId");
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
            // Base values are added first, then this class's value, and only then is everything
            // written into info in one pass.
            base.GetObjectData(info, context);
            this._serializationValues.SetValue("eventId", _eventId);
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion
    }
}
