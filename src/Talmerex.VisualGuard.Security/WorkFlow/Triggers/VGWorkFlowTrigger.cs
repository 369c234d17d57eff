using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    /// <summary>
    /// Represents a trigger for the workflow process.
    /// </summary>
    [Serializable]
    public abstract class VGWorkFlowTrigger : VGIWorkFlowTrigger, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTrigger class.
        /// </summary>
        protected VGWorkFlowTrigger()
        {
        }

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTrigger class using serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="ctxt">Streaming context.</param>
        protected VGWorkFlowTrigger(System.Runtime.Serialization.SerializationInfo info, StreamingContext ctxt)
        {
            // Derived serialization constructors run after this one and read their own keys from
            // the store filled here.
            _serializationValues = new VGSerializationVersionning(info);

            // Absent in older data, in which case TriggerData stays null.
            if (_serializationValues.ContainsKey("triggerData"))
                _triggerData = _serializationValues.GetValue<object>("triggerData");
        }

        #region ISerializable Members

        /// <summary>
        /// Implements ISerializable.GetObjectData to serialize information about the trigger.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only fills the store; derived classes must call LoadSerializationInfo afterwards, or
            // nothing is written to info.
            this._serializationValues.SetValue("triggerData", _triggerData);
        }

        #endregion

        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// TriggerType is abstract, so derived classes report their own type.
        /// </summary>
        VGWorkFlowTriggerType _triggerType = VGWorkFlowTriggerType.None;
        object _triggerData = null;

        /// <summary>
        /// Gets the kind of trigger to use on the specified workflow
        /// </summary>
        public abstract VGWorkFlowTriggerType TriggerType { get; }

        /// <summary>
        /// Gets or sets the data used by the trigger.
        /// This property is used by the VGWorkFlowEngine.
        /// </summary>
        public virtual object TriggerData
        {
            get { return _triggerData; }
            set { _triggerData = value; }
        }
    }
}
