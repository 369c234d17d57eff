using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    /// <summary>
    /// Represents a trigger for the workflow process (reacts after the defined schedule).
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowTriggerBySchedule : VGWorkFlowTrigger, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Both stay default (null schedule time, no days) until they are set or deserialized.
        /// </summary>
        VGScheduleTime _scheduleOn;
        VGDaysOfWeek _occursOn;

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTriggerBySchedule class.
        /// </summary>
        public VGWorkFlowTriggerBySchedule()
        {
        }

        public override VGWorkFlowTriggerType TriggerType
        {
            get { return VGWorkFlowTriggerType.Schedule; }
        }

        /// <summary>
        /// Time of day when the trigger fires.
        /// </summary>
        public VGScheduleTime ScheduleOn
        {
            get { return _scheduleOn; }
            set { _scheduleOn = value; }
        }

        /// <summary>
        /// Treated as bit flags by HasDayOfTheWeek.
        /// </summary>
        public VGDaysOfWeek OccursOn
        {
            get { return _occursOn; }
            set { _occursOn = value; }
        }

        /// <summary>
        /// Initializes a new instance of the VGWorkFlowTriggerBySchedule class using 
        /// serialized data.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="ctxt">Streaming context.</param>
        protected VGWorkFlowTriggerBySchedule(SerializationInfo info, StreamingContext ctxt)
            : base(info, ctxt)
        {
            // Each key is optional, so the fields keep their defaults when it is absent.
            if (_serializationValues.ContainsKey("scheduleOn"))
                _scheduleOn = _serializationValues.GetValue<VGScheduleTime>("scheduleOn");

            if (_serializationValues.ContainsKey("occursOn"))
                _occursOn = _serializationValues.GetValue<VGDaysOfWeek>("occursOn");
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
            // Base data goes first, then the own fields, and info is loaded last.
            base.GetObjectData(info, context);
            this._serializationValues.SetValue("scheduleOn", _scheduleOn);
            this._serializationValues.SetValue("occursOn", _occursOn);
            this._serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        /// <summary>
        /// True if any bit is shared, so a value with several days matches when any one of them is
        /// in OccursOn. With OccursOn 0 the result is always false.
        /// </summary>
        internal bool HasDayOfTheWeek(VGDaysOfWeek valueToCheck)
        {
            long lValueToCheck = Convert.ToInt64(valueToCheck);
            long lOccursOn = Convert.ToInt64(OccursOn);
            return (lValueToCheck & lOccursOn) != 0;
        }
    }
}
