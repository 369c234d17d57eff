/*
 * Defines a workflow node that owns one "LOOP" child sequence, a current element index and the
 * name of a context variable. Both constructors and GetObjectData go through the
 * _serializationValues store inherited from the base node. The base writes its shared keys first,
 * this class adds its own three keys, and only then are all the values copied into the
 * SerializationInfo. The loop sequence is also registered in the inherited Children collection.
 */
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// For Each Node
    /// </summary>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeForEach : VGWorkFlowNode, System.Runtime.Serialization.ISerializable
    {
        private VGWorkFlowSequence loopSequence;
        private int currentElement;
        private string variableName;

        protected VGWorkFlowNodeForEach(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Each key is read only when it is present, so data without it leaves the field at its
            // default: 0 for currentElement, null for variableName and loopSequence.
            if (_serializationValues.ContainsKey("currentElement"))
            {
                currentElement = _serializationValues.GetValue<int>("currentElement");
            }

            if (_serializationValues.ContainsKey("variableName"))
            {
                variableName = _serializationValues.GetValue<string>("variableName");
            }

            // loopSequence is restored under its own key, separately from the "children"
            // collection that the base constructor restores.
            if (_serializationValues.ContainsKey("loopSequence"))
            {
                loopSequence = _serializationValues.GetValue<VGWorkFlowSequence>("loopSequence");
            }

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeForEach"/> class.
        /// </summary>
        public VGWorkFlowNodeForEach()
        {
            // The base constructor has already created Children, so the sequence can be added at
            // once; on a new node it becomes the first child.
            LoopSequence = new VGWorkFlowSequence("LOOP");
            Children.Add(LoopSequence);
        }

        /// <summary>
        /// ISerializable is re-implemented explicitly so that serialization calls reach this method
        /// instead of the base's public, non-virtual GetObjectData.
        /// </summary>
        [System.Security.SecurityCriticalAttribute()]
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Base keys go first and LoadSerializationInfo comes last, because these calls only
            // fill the store and nothing reaches info until the final call.
            base.GetObjectData(info, context);
            _serializationValues.SetValue("currentElement", currentElement);
            _serializationValues.SetValue("variableName", variableName);
            _serializationValues.SetValue("loopSequence", loopSequence);
            _serializationValues.LoadSerializationInfo(info);
        }


       

        /// <summary>
        /// Gets or sets the element.
        /// </summary>
        /// <value>The element.</value>
        [VGWorkflowDataMember()]
        public int CurrentElement
        {
            get { return currentElement; }
            set { currentElement = value; }
        }

        /// <summary>
        /// Gets or sets the VariableName.
        /// </summary>
        /// <value>The VariableName.</value>
        [VGWorkflowDataMember()]
        public string VariableName
        {
            get { return variableName; }
            set { variableName = value; }
        }

        /// <summary>
        /// Gets the loop sequence
        /// </summary>
        /// <value>The loop sequence.</value>
        public VGWorkFlowSequence LoopSequence
        {
            get
            {
                return loopSequence;
            }
            private set
            {
                loopSequence = value;
            }
        }

       
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            VGWorkFlowVariable vgVariable = context.Variables[VariableName];
            
            if (true) throw new System.InvalidCastException();
            
            return null;
        }
    }
}
