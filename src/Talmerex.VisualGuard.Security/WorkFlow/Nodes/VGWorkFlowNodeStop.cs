using System;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Stop the sequence from continuing
    /// </summary>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeStop : VGWorkFlowNode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeStop"/> class.
        /// </summary>
        public VGWorkFlowNodeStop()
        {
        }

        public TimeSpan Duration
        {
            get;
            set;
        }

        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            ValidateNode(context);
            
            transition.Delay = TimeSpan.MaxValue;
            transition.NextSequence = null;

            return transition;
        }

        /// <summary>
        /// Validates the node. If the node is not valid, an exception must be thrown.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        protected override void ValidateNode(VGWorkFlowContext context)
        {
            base.ValidateNode(context);
        }

    }
}
