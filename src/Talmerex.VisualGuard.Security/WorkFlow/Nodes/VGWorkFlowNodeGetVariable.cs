using System;
using System.Linq;
using System.Security.Principal;

using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Node that copies the value of a named context variable into Value for the caller to read
    /// after Execute.
    /// </summary>
    [Serializable]
    public sealed class VGWorkFlowNodeGetVariable : VGWorkFlowNode, ISerializable
    {
        private string _variableName;
        public string VariableName
        {
            // The getter is private, so callers can set the name but not read it back.
            private get
            {
                return _variableName;
            }
            set
            {
                _variableName = value;
            }
        }

        private object _value;

        /// <summary>
        /// Only this node sets it, during Execute; it is not serialized, so a copy rebuilt from
        /// saved data starts with null.
        /// </summary>
        public object Value
        {
            get
            {
                return _value;
            }
            private set
            {
                _value = value;
            }
        }

        public VGWorkFlowNodeGetVariable()
        {
        }

        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);

                
                // A missing variable fails explicitly instead of through the indexer.
                if(!context.Variables.Contains(this._variableName))
                {
                    throw new VGInvalidOperationException(string.Format("Could not find value for variable name: {0}", this._variableName));
                }

                Value = context.Variables[this._variableName].Value;

                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeGetVariable.", ex);
            }
        }

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeGetVariable"/> class.
        /// </summary>
        /// <param name="info">Indexed information table.</param>
        /// <param name="context">Stream where the object is serialized or deserialized.</param>
        protected VGWorkFlowNodeGetVariable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (_serializationValues.ContainsKey("variableName"))
            {
                _variableName = _serializationValues.GetValue<string>("variableName");
            }
        }
        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            GetObjectData(info, context);
            _serializationValues.SetValue<string>("variableName", _variableName);

            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        protected override void ValidateNode(VGWorkFlowContext context)
        {
            // validate
            base.ValidateNode(context);

            // Checked on the field itself, since the property getter is private.
            VGArgumentValidation.CheckForEmptyString(this._variableName, "VariableName");
        }

    }
}
