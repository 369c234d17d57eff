using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Ends the workflow.
    /// </summary>
    [System.Serializable()]  
    public sealed class VGWorkFlowNodeExit : VGWorkFlowNode
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGWorkFlowNodeExit"/> class.
        /// </summary>
        public VGWorkFlowNodeExit()
        {
        }

        public string Reason
        {
            get;
            set;
        }

        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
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
