/*
 * Holds one log entry's predefined message id and a dictionary of its variables, keyed by
 * lowercased variable name. AddVariable builds the right variable kind through
 * GetVariableTypeInstance. SetVariableValue adds a missing variable on demand, then stores a
 * string for VGEventLogVariable or a list for VGAttributeEventLogVariable. Serialization writes
 * the message id as an int and the variables under "IVariables". The deserialization constructor
 * also accepts a dictionary of VGEventLogVariable under "Variables", which a present "IVariables"
 * value then replaces.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Logging
{
    /// <summary>
    /// This class provide the event log data information.
    /// </summary>
    [Serializable]
    public sealed class VGEventLogData : ISerializable
    {
        #region fields
        [NonSerialized]
        internal VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        /// <summary>
        /// Can be null after deserialization when neither variables key is present. The Variables
        /// getter then creates an empty dictionary, while GetVariable checks this field directly
        /// and returns null.
        /// </summary>
        private Dictionary<string, VGIEventLogVariable> _variables = null;
        private VGPredefinedMessageId _messageId = VGPredefinedMessageId.Undefined;

        #endregion

        #region properties

        /// <summary>
        /// Gets the predefined message id.
        /// </summary>
        public VGPredefinedMessageId MessageId
        {
            get { return _messageId; }
            internal set { _messageId = value; }
        }

        /// <summary>
        /// Gets the variables for log entries.
        /// </summary>
        public Dictionary<string, VGIEventLogVariable> Variables
        {
            get
            {
                if (_variables == null)
                    _variables = new Dictionary<string, VGIEventLogVariable>();

                return _variables;
            }
            internal set { _variables = value; }
        }

        #endregion

        /// <summary>
        /// VGEventLogDataManager.GetEventLogData creates instances through this constructor, then
        /// registers their variables.
        /// </summary>
        internal VGEventLogData(VGPredefinedMessageId messageId)
        {
            _messageId = messageId;
            _variables = new Dictionary<string, VGIEventLogVariable>();
        }

        #region serialization methods

        protected VGEventLogData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);

            // The key is "MessageId" from nameof, so renaming the property changes the key, and
            // data written under the old name would no longer be found.
            if (_serializationValues.ContainsKey(nameof(MessageId)))
            {
                int contactIndex = _serializationValues.GetValue<int>(nameof(MessageId));

                // The id is stored as an int, so any int becomes an enum value here, even one with
                // no named member.
                _messageId = (VGPredefinedMessageId)contactIndex;
            }

            if (_serializationValues.ContainsKey(nameof(Variables)))
            {
                // Any exception while reading or copying this dictionary is traced and swallowed,
                // so deserialization goes on with whatever entries were already added.
                try
                {
                    Dictionary<string, VGEventLogVariable> oldVariables = _serializationValues.GetValue<Dictionary<string, VGEventLogVariable>>(nameof(Variables));

                    if (oldVariables != null)
                    {
                        foreach (KeyValuePair<string, VGEventLogVariable> kvp in oldVariables)
                        {
                            // Goes through the Variables getter so the dictionary gets created.
                            // Keys are copied as stored, not lowercased again.
                            Variables.Add(kvp.Key, kvp.Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            if (_serializationValues.ContainsKey("IVariables"))
            {
                // Assigned rather than merged, so when both keys exist this dictionary replaces
                // the entries taken from "Variables".
                _variables = _serializationValues.GetValue<Dictionary<string, VGIEventLogVariable>>("IVariables");
            }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<int>(nameof(MessageId), (int)_messageId);

            // A null or empty dictionary writes no "IVariables" key. Reading such data back leaves
            // _variables null until Variables is first read.
            if (_variables != null && _variables.Count != 0)
            {
                _serializationValues.SetValue<Dictionary<string, VGIEventLogVariable>>("IVariables", _variables);
            }

            _serializationValues.LoadSerializationInfo(info);

        }

        #endregion

        #region methods
        internal void AddVariable(VGEventLogVariableName variable)
        {
            VGIEventLogVariable variableInstance = GetVariableTypeInstance(variable);
            // The key is the lowercased name, for example UserAffected becomes "useraffected".
            // This matches the lowercase variableName.ToString() lookups in GetVariable and
            // SetVariableValue. A second add for the same name is ignored, keeping the first
            // instance and its value.
            string variableName = variableInstance.Name.ToLower();
            if (!(Variables.ContainsKey(variableName)))
            {
                Variables.Add(variableName, variableInstance);
            }
        }

        internal VGIEventLogVariable GetVariable(VGEventLogVariableName variableName)
        {
            if (_variables == null)
                return null;

            string name = variableName.ToString().ToLower();

            // Unlike the null return above, a dictionary that exists but lacks the name raises
            // VGInvalidOperationException.
            if (!Variables.ContainsKey(name))
            {
                throw new VGInvalidOperationException("Variable with this name does not exists");
            }

            return Variables[name];
        }

        /// <summary>
        /// Works even for names the message did not preset. For example,
        /// SetVariableValue(VGEventLogVariableName.UserEmail, "x") on data without that variable
        /// first adds an Email-typed variable, then stores "x" in it.
        /// </summary>
        internal void SetVariableValue<T>(VGEventLogVariableName variableName, T variableValue)
        {
            string name = variableName.ToString().ToLower();
            if (!Variables.ContainsKey(name))
            {
                AddVariable(variableName);
            }

            VGIEventLogVariable objVariable = Variables[name];

            // VGEventLogVariable receives Convert.ToString of the value, so a Guid is stored as
            // its string form. VGAttributeEventLogVariable takes the value only as a
            // List<VGLogEntryAttribute>; any other type stores null.
            if (objVariable is VGEventLogVariable)
            {
                ((VGEventLogVariable)objVariable).Value = Convert.ToString(variableValue);
            }
            else if (objVariable is VGAttributeEventLogVariable)
            {
                ((VGAttributeEventLogVariable)objVariable).Value = variableValue as List<VGLogEntryAttribute>;
            }
            else
            {
                // Reached only by VGIEventLogVariable implementations other than these two, which
                // GetVariableTypeInstance never creates.
                throw new VGInvalidOperationException("This type of VGIEventLogVariable is not supported yet");
            }
        }

        /// <summary>
        /// Only EntityProfileAttributes yields an attribute variable. UserEmail gets the Email
        /// type, the four user-detail names share String, and any name not listed also falls back
        /// to a String variable.
        /// </summary>
        private VGIEventLogVariable GetVariableTypeInstance(VGEventLogVariableName variable)
        {
            VGIEventLogVariable result;

            switch (variable)
            {
                case VGEventLogVariableName.GroupAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGGroup);
                    break;


                case VGEventLogVariableName.RoleAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGRole);
                    break;

                case VGEventLogVariableName.UserAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGUser);
                    break;
                case VGEventLogVariableName.UserLastName:
                case VGEventLogVariableName.UserFirstName:
                case VGEventLogVariableName.UserPassword:
                case VGEventLogVariableName.UserName:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.String);
                    break;

                case VGEventLogVariableName.UserEmail:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.Email);
                    break;

                case VGEventLogVariableName.WorkFlowAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGWorkFlow);
                    break;

                case VGEventLogVariableName.PermissionSetAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGPermissionSet);
                    break;

                case VGEventLogVariableName.PermissionSetsAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGPermissionSets);
                    break;

                case VGEventLogVariableName.PermissionAffected:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.VGPermission);
                    break;

                case VGEventLogVariableName.EntityProfileAttributes:
                    result = new VGAttributeEventLogVariable(variable.ToString(), VGEventLogVariableType.VGEntityProfileAttributes);
                    break;

                default:
                    result = new VGEventLogVariable(variable.ToString(), VGEventLogVariableType.String);
                    break;
            }
            return result;
        }
        #endregion
    }
}
