using System;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Workflow node that creates or overwrites one workflow variable with a fixed value.
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowNodeSetVariable : VGWorkFlowNode, ISerializable
    {
        #region Variables
        string _variableName;
        object _value;
        #endregion Variables

        #region Properties

        /// <summary>
        /// Gets or sets the variable name contained in VGWorkFlowNodeSetVariable node.
        /// </summary>
        /// <value>The variable name to set.</value>
        public string VariableName
        {
            // The getter is private, so other code can set the name but cannot read it back.
            private get { return this._variableName; }
            set { this._variableName = value; }
        }

        /// <summary>
        /// Gets or sets the variable value contained in VGWorkFlowNodeSetVariable node.
        /// </summary>
        /// <value>The variable value to set.</value>
        public object Value
        {
            private get { return this._value; }
            set { this._value = value; }
        }

        #endregion Properties

        #region Constructor

        #region VGWorkFlowNodeSetValue
        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWorkFlowNodeSetVariable() { }
        #endregion VGWorkFlowNodeSetVariable

        #endregion Constructor

        #region Methods


        #region Execute

        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);

                // A missing variable is created first so that the assignment below always finds an
                // entry.
                if (!context.Variables.Contains(this.VariableName))
                {
                    context.Variables.Add(
                                new VGWorkFlowVariable(this.VariableName)
                                {
                                    Value = this.Value
                                });
                }

                // Runs for new variables too, writing the same value again; an existing variable
                // keeps its entry and only its value changes.
                context.Variables[this.VariableName].Value = this.Value;

                transition.NextSequence = null;
                return transition;
            }
            catch (Exception ex)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeSetVariable.", ex);
            }
        }
        #endregion Execute


        #region ValidateNode
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            // Both the node's own Name and the target VariableName must be non-empty.
            VGArgumentValidation.CheckForEmptyString(this.Name, "Name");
            VGArgumentValidation.CheckForEmptyString(this.VariableName, "VariableName");
        }
        #endregion ValidateNode


        #endregion Methods


        #region Serialization Constructor

        #region VGWorkFlowNodeSetValue
        /// <summary>
        /// This constructor is required for Serializable object. 
        /// Therefore it must not be private, in order to allow derivation.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        protected VGWorkFlowNodeSetVariable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The name and the value are restored when present in the serialized data.
            if (this._serializationValues.ContainsKey("variableName"))
            {
                this._variableName = this._serializationValues.GetValue<string>("variableName");
            }
            if (this._serializationValues.ContainsKey("value"))
            {
                this._value = this._serializationValues.GetValue<object>("value");
            }
        }
        #endregion VGWorkFlowNodeSetVariable

        #endregion Serialization Constructor


        #region Serialization


        #region ISerializable
        /// <summary>
        /// Populates a System.Runtime.Serialization.SerializationInfo 
        /// with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The information and data needed to serialize or deserialize an object.</param>
        /// <param name="context">The streaming context for the serialization.</param>
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // variableName and value are stored with the base state.
            this._serializationValues.SetValue<string>("variableName", this._variableName);
            this._serializationValues.SetValue<object>("value", this._value);
            this._serializationValues.LoadSerializationInfo(info);
        }
        #endregion ISerializable


        #endregion Serialization

    }
}
