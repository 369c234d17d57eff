using System;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Waits for a determined time and returns nulls. 
    /// </summary>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeDelay : VGWorkFlowNode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeDelay"/> class.
        /// </summary>
        public VGWorkFlowNodeDelay()
        {
            Duration = TimeSpan.Zero;
        }

        public TimeSpan Duration
        {
            get;
            set;
        }

        /// <summary>
        /// Executes the node with the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="transition">The transition to execute.</param>
        /// <returns>The transition</returns>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            ValidateNode(context);
            
            transition.Delay = Duration;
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
