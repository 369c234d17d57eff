using System;
using System.Collections.Generic;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Switch Node
    /// </summary>
    /// <typeparam name="T">String, Int32 or Bool</typeparam>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeSwitch<T> : VGWorkFlowNode, System.Runtime.Serialization.ISerializable
    {

        private string _switchOn = null;

        private Dictionary<T, VGWorkFlowSequence> _switchCasesSequence = new Dictionary<T, VGWorkFlowSequence>();
        private VGWorkFlowSequence _defaultCaseSequence = new VGWorkFlowSequence("default");
      

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeSwitch&lt;T&gt;"/> class.
        /// </summary>
        public VGWorkFlowNodeSwitch()
        {
            Type type = typeof(T);
            if (type != typeof(string) && type != typeof(int) && type != typeof(bool))
            {
              throw new VGInvalidOperationException("Switch type should be either String, Int32 or Boolean");
            }

            // Always add the DefaultCase to the list of sequences (to ensure loading!)
            Children.Add(DefaultCaseSequence);
     
        }

        /// <summary>
        /// Gets or sets the switch
        /// </summary>
        /// <value>The switch.</value>
        [VGWorkflowDataMember()]
        public string SwitchOn
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_switchOn))
                {
                    _switchOn = _switchOn.Replace("#", string.Empty);
                    _switchOn = "#" + _switchOn;
                }

                return _switchOn; 
            }
            set { _switchOn = value; }
        }

        private Dictionary<T, VGWorkFlowSequence> SwitchCases
        {
            get
            {
                return _switchCasesSequence;
            }
            set { _switchCasesSequence = value; }
        }

        /// <summary>
        /// Gets the default case.
        /// </summary>
        /// <value>The default case.</value>
        [VGWorkflowDataMember()]
        public VGWorkFlowSequence DefaultCaseSequence
        {
            get
            {
                return _defaultCaseSequence;
            }
            set { _defaultCaseSequence = value; }
        }

      
        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeSwitch&lt;T&gt;"/> class by using serialized data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected VGWorkFlowNodeSwitch(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

            if (_serializationValues.ContainsKey("switchOn"))
            {
                _switchOn = _serializationValues.GetValue<string>("switchOn");
            }

            if (_serializationValues.ContainsKey("switchCases"))
            {
                _switchCasesSequence = _serializationValues.GetValue<System.Collections.Generic.Dictionary<T, VGWorkFlowSequence>>("switchCases");
            }

            if (_serializationValues.ContainsKey("defaultCase"))
            {
                _defaultCaseSequence = _serializationValues.GetValue<VGWorkFlowSequence>("defaultCase");
            }
        }

        [System.Security.SecurityCriticalAttribute()]
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            _serializationValues.SetValue("switchOn", _switchOn);
            _serializationValues.SetValue("switchCases", _switchCasesSequence);
            _serializationValues.SetValue("defaultCase", _defaultCaseSequence);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Add a case to the switch
        /// </summary>
        /// <param name="switchCase">The switch case.</param>
        /// <param name="caseSequence">The case sequence.</param>
        public void AddCase(T switchCase, VGWorkFlowSequence caseSequence)
        {
            if (SwitchCases.ContainsKey(switchCase))
            {
                throw new VGInvalidOperationException(string.Format("Case {0} already exists", switchCase));
            }

            SwitchCases.Add(switchCase, caseSequence);
            Children.Add(caseSequence);
        }

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context</param>
        /// <param name="transition">The transition</param>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);

                VGWorkFlowSequence sequence = new VGWorkFlowSequence("SWITCH");

                T value = GetValue<T>(context, SwitchOn);
                if (SwitchCases.ContainsKey(value))
                {
                    transition.NextSequence = SwitchCases[value];
                }
                else
                {
                    transition.NextSequence = DefaultCaseSequence;
                }

                return transition;

            }
            catch (System.Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeSwitch.", e);
            }
        }

        /// <summary>
        /// Validates the node. If the node is not valid, an exception must be thrown.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            VGArgumentValidation.CheckForEmptyString(SwitchOn, "SwitchOn");
            VGArgumentValidation.CheckForNullReference(DefaultCaseSequence, "DefaultCase");


        }

    }
}
