using System;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Creates a report.
    /// </summary>
    [Serializable]
    public class VGWorkFlowNodeCreateReport : VGWorkFlowNode
    {
        #region Public properties

        /// <summary>
        /// Gets or sets the path of the report.
        /// </summary>
        public string Path { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new instance of VGWorkFlowNodeCreateReport.
        /// </summary>
        public VGWorkFlowNodeCreateReport()
        {
        }

        /// <summary>
        /// Executes the node by generating a report.
        /// </summary>
        /// <param name="context">The context of the current workflow.</param>
        /// <param name="transition">The current transition.</param>
        public override VGWorkFlowTransition Execute(VGWorkFlowContext context, VGWorkFlowTransition transition)
        {
            try
            {
                // GenerateReport has an empty body, so this node always succeeds and Path is not
                // read.
                GenerateReport();

                // A null NextSequence ends this step without pointing to a follow-up sequence.
                transition.NextSequence = null;

                return transition;
            }
            catch (Exception e)
            {
                throw new VGInvalidOperationException("Error in node VGWorkFlowNodeCreateReport.", e);
            }
        }

        #endregion

        #region Private methods

        void GenerateReport()
        {
        }

        #endregion
    }
}
