/*
 * Represents one named event log variable whose value is a string, tagged with a
 * VGEventLogVariableType. Names are lowercased on construction, matching the lowercase keys
 * VGEventLogData uses. The static Get...Affected helpers build the "affected" variables with the
 * same name-to-type pairs as VGEventLogData.GetVariableTypeInstance. Serialization writes the
 * name, the value and the type as an int under the property names. The deserialization constructor
 * reads each key only when it is present.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// This class defines the Event Log variables, that can be
    /// used to State the log parameters.
    /// </summary>
    [Serializable]
    public sealed class VGEventLogVariable : VGIEventLogVariable, ISerializable
    {
        #region fields

        private string _name;
        private string _value;

        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        private VGEventLogVariableType _variableType = VGEventLogVariableType.String;

        /// <summary>
        /// Holds the raw int read during deserialization before it is cast to the enum. The other
        /// constructor never sets it.
        /// </summary>
        private int _variableTypeId;

        #endregion fields

        #region methods

        /// <summary>
        /// Each helper passes its enum member's name, for example "UserAffected", which the
        /// constructor stores as "useraffected".
        /// </summary>
        internal static VGEventLogVariable GetUserIdAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.UserAffected.ToString(), VGEventLogVariableType.VGUser);
        }

        internal static VGEventLogVariable GetRoleIdAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.RoleAffected.ToString(), VGEventLogVariableType.VGRole);
        }

        internal static VGEventLogVariable GetGroupIdAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.GroupAffected.ToString(), VGEventLogVariableType.VGGroup);
        }

        internal static VGEventLogVariable GetPermissionSetIdAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.PermissionSetAffected.ToString(), VGEventLogVariableType.VGPermissionSet);
        }

        internal static VGEventLogVariable GetPermissionSetIdsAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.PermissionSetsAffected.ToString(), VGEventLogVariableType.VGPermissionSets);
        }

        internal static VGEventLogVariable GetPermissionIdAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.PermissionAffected.ToString(), VGEventLogVariableType.VGPermission);
        }

        internal static VGEventLogVariable GetWorkFlowIdAffected()
        {
            return new VGEventLogVariable(VGEventLogVariableName.WorkFlowAffected.ToString(), VGEventLogVariableType.VGWorkFlow);
        }

        #endregion methods

        #region properties

        /// <summary>
        /// Get Event Log Variable Name.
        /// </summary>
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        /// <summary>
        /// Get or Set the value of Event Log Variable
        /// </summary>
        public string Value
        {
            // Null until assigned through the internal setter or restored by deserialization.
            get
            {
                return _value;
            }
            internal set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Gets Event Log Variable Type.
        /// </summary>
        public VGEventLogVariableType VariableType
        {
            get { return _variableType; }
            private set { _variableType = value; }
        }

        #endregion properties

        internal VGEventLogVariable(string variableName, VGEventLogVariableType variableType)
        {
            // The name goes through VGArgumentValidation.CheckForEmptyString before ToLower, which
            // uses the current culture.
            VGArgumentValidation.CheckForEmptyString(variableName, nameof(variableName));

            _name = variableName.ToLower();
            _variableType = variableType;
        }

        #region serialization methods

        /// <summary>
        /// Every key is optional. A missing key leaves its field at its initializer, so Name stays
        /// null and VariableType stays String. A stored name is taken as is, not lowercased again.
        /// </summary>
        protected VGEventLogVariable(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey(nameof(Name)))
            {
                _name = _serializationValues.GetValue<string>(nameof(Name));
            }

            if (_serializationValues.ContainsKey(nameof(Value)))
            {
                _value = _serializationValues.GetValue<string>(nameof(Value));
            }

            if (_serializationValues.ContainsKey(nameof(VariableType)))
            {
                _variableTypeId = _serializationValues.GetValue<int>(nameof(VariableType));
                _variableType = (VGEventLogVariableType)_variableTypeId;
            }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Keys come from nameof, so renaming Name, Value or VariableType changes both what is
            // written here and what the constructor looks for.
            _serializationValues.SetValue<string>(nameof(Name), _name);
            _serializationValues.SetValue<string>(nameof(Value), _value);
            _serializationValues.SetValue<int>(nameof(VariableType), (int)_variableType);
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion serialization methods
    }
}
