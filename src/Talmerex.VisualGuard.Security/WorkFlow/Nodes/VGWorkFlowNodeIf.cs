using System.Collections.Generic;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Evaluate if a condition is true or false
    /// </summary>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeIf : VGWorkFlowNode, System.Runtime.Serialization.ISerializable
    {
        private string _vgExpression;

        private VGWorkFlowSequence _thenSequence;
        
        private VGWorkFlowSequence _elseSequence;
        

       
        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeIf"/> class.
        /// </summary>
        public VGWorkFlowNodeIf()
        {
            ThenSequence = new VGWorkFlowSequence("THEN");
            ElseSequence = new VGWorkFlowSequence("ELSE");

            Children = new VGWorkFlowSequences();
            Children.Add(ThenSequence);
            Children.Add(ElseSequence);
           
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeIf"/> class by using serialized data.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected VGWorkFlowNodeIf(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (_serializationValues.ContainsKey("vgExpression"))
            {
                _vgExpression = _serializationValues.GetValue<string>("vgExpression");
            }

            if (_serializationValues.ContainsKey("thenSequence"))
            {
                _thenSequence  = _serializationValues.GetValue<VGWorkFlowSequence>("thenSequence");
            }

            if (_serializationValues.ContainsKey("elseSequence"))
            {
                _elseSequence = _serializationValues.GetValue<VGWorkFlowSequence>("elseSequence");
            }
        }

        [System.Security.SecurityCriticalAttribute()]
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            _serializationValues.SetValue("vgExpression", _vgExpression);
            _serializationValues.SetValue("thenSequence", _thenSequence);
            _serializationValues.SetValue("elseSequence", _elseSequence);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Gets or sets the expression.
        /// </summary>
        /// <value>The expression.</value>
        [VGWorkflowDataMember()]
        public string VgExpression
        {
            get
            {
                return _vgExpression;
            }
            set
            {
                _vgExpression = value;
            }
        }

        /// <summary>
        /// Gets the sequence to execute if the expression returns a true value.
        /// </summary>
        /// <value>The then sequence.</value>
        [VGWorkflowDataMember()]
        public VGWorkFlowSequence ThenSequence
        {
            get
            {
                return _thenSequence;
            }
            private set
            {
                _thenSequence = value;
            }
        }

        /// <summary>
        /// Gets the sequence to execute if the expression returns a false value.
        /// </summary>
        /// <value>The else sequence.</value>
        [VGWorkflowDataMember()]
        public VGWorkFlowSequence ElseSequence
        {
            get
            {
                return _elseSequence;
            }
            private set
            {
                _elseSequence = value;
            }
        }

        /// <summary>
        /// Gets the dictionary fill up with key, value.
        /// These keys can be used in the ExpressionLanguage.
        /// </summary>
        /// <returns>Dictonary</returns>
        protected override Dictionary<string, object> GetDictionary(VGWorkFlowContext context)
        {
      
            Dictionary<string, object> dict = base.GetDictionary(context);
            return dict;
        }

        /// <summary>
        /// Executes the IF node
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition.</param>
        /// <returns></returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                ValidateNode(context);

                // Dictionary
                Dictionary<string, object> dict = GetDictionary(context);

                // Set empty to avoid a null reference, then remove the braces
                if (_vgExpression == null)
                {
                    _vgExpression = string.Empty;
                }
                _vgExpression = string.Join(string.Empty, _vgExpression.Split(new char[] { '{', '}' }));

                bool expressionValue = GetExpressionValue<bool>(_vgExpression, dict);
                if (expressionValue)
                {
                    transition.NextSequence = ThenSequence;
                }
                else
                {
                    transition.NextSequence = ElseSequence;
                }

                transition.Log = string.Format
                                    (
                                        "Completed VGWorkFlowNodeIf: {0}. Set next sequence as: {1}"
                                        , Name
                                        , transition.NextSequence.Name
                                    );

                return transition;
             
            }
            catch (System.Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeIf.", e);
            }
        }


        /// <summary>
        /// Validates the node. If the node is not valid, an exception must be thrown.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
            VGArgumentValidation.CheckForEmptyString(VgExpression, "VGExpression");
          
        }
    }
}
