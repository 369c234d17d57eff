using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Controller
{
    /// <summary>
    /// Two-argument form of VEDocNode.CreateNode that the data templates call: the child may be
    /// pruned while it stays childless, as every node VEDocNode creates by default.
    /// </summary>
    public static class VEDocNodeExt
    {
        public static VEDocNode CreateNode(this VEDocNode node, VEItemUI item, VEReportType reportTypeId)
        {
            return node.CreateNode(item, reportTypeId, true);
        }
    }
}
