/*
 * Holds one action's data: a fixed Guid identifier plus free-form string properties that are
 * stored and read back through a keyed versioning holder. A new instance gets a fresh identifier.
 * Deserialization reads every value through that holder and creates a new Guid when no Id is
 * stored. GetObjectData writes the current properties back into the same holder object and then
 * has the holder fill the SerializationInfo.
 */
using System;

using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Permission
{
    [Serializable]
    public class VGPBGrantedAction : VGIGrantedAction, ICloneable, ISerializable
    {
        /// <summary>
        /// Keyed value holder. The deserializing constructor replaces it with one built from the
        /// stream, and GetObjectData sets every property on it again before it fills info.
        /// </summary>
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private Guid _id = Guid.Empty;

        public VGPBGrantedAction()
        {
            // Id has no setter, so _id is assigned only by the two constructors; MemberwiseClone
            // copies it unchanged.
            _id = Guid.NewGuid();
        }

        private VGPBGrantedAction(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            // Stored data without an Id key gets a new Guid, so loading the same data twice gives
            // two different identifiers.
            if (_serializationValues.ContainsKey("Id"))
            {
                _id = _serializationValues.GetValue<Guid>("Id");
            }
            else
            {
                _id = Guid.NewGuid();
            }

            // Each property is read on its own. A missing or unreadable value leaves only that
            // property null; the other properties keep their values.
            ActionType = ReadString("ActionType");
            DisplayName = ReadString("DisplayName");
            Description = ReadString("Description");
            CallingObj = ReadString("CallingObj");
            CallingEvent = ReadString("CallingEvent");
            Target = ReadString("Target");
            EventToExecute = ReadString("EventToExecute");
            Action = ReadString("Action");
            ActionParam = ReadString("ActionParam");
            ActionCondition = ReadString("ActionCondition");
            Tag = ReadString("Tag");
        }

        /// <summary>
        /// Returns null when the key is absent and also when GetValue&lt;string&gt; throws for any
        /// reason, so one unreadable entry never aborts deserialization.
        /// </summary>
        private string ReadString(string key)
        {
            if (!_serializationValues.ContainsKey(key))
            {
                return null;
            }
            try
            {
                return _serializationValues.GetValue<string>(key);
            }
            catch (Exception)
            {
                return null;
            }
        }

        [System.Security.SecurityCritical] // auto-generated
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Each property is set on the holder before LoadSerializationInfo transfers it to
            // info. A new property needs both a SetValue here and a ReadString in the
            // deserializing constructor, using the same key.
            _serializationValues.SetValue("Id", Id);
            _serializationValues.SetValue("ActionType", ActionType);
            _serializationValues.SetValue("DisplayName", DisplayName);
            _serializationValues.SetValue("Description", Description);
            _serializationValues.SetValue("CallingObj", CallingObj);
            _serializationValues.SetValue("CallingEvent", CallingEvent);
            _serializationValues.SetValue("Target", Target);
            _serializationValues.SetValue("EventToExecute", EventToExecute);
            _serializationValues.SetValue("Action", Action);
            _serializationValues.SetValue("ActionParam", ActionParam);
            _serializationValues.SetValue("ActionCondition", ActionCondition);
            _serializationValues.SetValue("Tag", Tag);

            _serializationValues.LoadSerializationInfo(info);
        }

        public Guid Id
        {
            get
            {
                return _id;
            }
        }
        public string ActionType
        {
            get;
            set;
        }
        public string DisplayName
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// The copy is shallow: the clone keeps the same Id and shares this instance's
        /// _serializationValues holder, so serializing either one rewrites values in that shared
        /// holder.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string CallingObj
        {
            get;
            set;
        }
        public string CallingEvent
        {
            get;
            set;
        }
        public string Target
        {
            get;
            set;
        }
        public string EventToExecute
        {
            get;
            set;
        }
        public string Action
        {
            get;
            set;
        }
        public string ActionParam
        {
            get;
            set;
        }
        public string ActionCondition
        {
            get;
            set;
        }
        public string Tag
        {
            get;
            set;
        }
    }
}
