namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;

    using Microsoft.Data.SqlClient;

    /// <summary>
    /// The macro listing the PBL of a project with their comment.
    /// </summary>
    public class GetPblListForProject : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPblListForProject"/> class.
        /// </summary>
        public GetPblListForProject()
            : base(
                "PB_GetPblListForProject", 
                Common.Model.VEMacroType.PowerBuilder, 
                new[] { Common.Model.VEItemType.PBProject, Common.Model.VEItemType.PBCodeEntry },
                null)
        {
            this.Priority = 110;
            // Two base steps; TotalStep is reset below once the library count is known.
            this.TotalStepDefault = 2;
            this.DefaultExecutionTypes.Add(Common.Model.VEItemType.PBCodeEntry);
        }

        /// <summary>
        /// Gets image 16x16 to show in tree.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.PBPbl;
        }

        /// <summary>
        /// Gets the results core.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = this.GetNewConnection())
            {
                this.Progress.SetIncrease();
                Common.Model.VEAttributeType[] pblExtraInfo = new[] { Common.Model.VEAttributeType.Comment };

                List<VEItemUI> result = new List<VEItemUI>();
                this.CancelToken.ThrowIfCancellationRequested();
                // From the code entry node every library is listed; under a project only its
                // direct library children are.
                if (veitem.Type == Common.Model.VEItemType.PBCodeEntry)
                {
                    result = this.GetAllVEItemListByType(conn, Common.Model.VEItemType.PBPbl, pblExtraInfo); // Case of first Node at creation time
                }
                else
                {
                    result = this.GetChildren(conn, veitem, Common.Model.VEItemType.PBPbl, pblExtraInfo, VEItemOrderByStrategy.ByName);
                }

                // Progress then moves once per library plus the final step.
                this.Progress.TotalStep = result.Count + 2;

                foreach (var item in result) // if we don't need to have the Descriptions for PBL we can remove this block for more performance
                {
                    this.Progress.SetIncrease();
                    // PBLComment is loaded with the query through pblExtraInfo, so reading it
                    // makes no further call.
                    string desc = item.GetAttribute(Common.Model.VEAttributeType.Comment);
                    item.DescriptionDisplay = desc;
                }

                this.Progress.SetIncrease();
                return result;
            }
        }

        /// <summary>
        /// Determines whether this instance [can get ve item contains] the specified container.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <returns>
        ///   <c>true</c> if this instance [can get ve item contains] the specified container; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanGetVeItemContains(VEItemUI container)
        {
            // Containment follows the same item-type check as support.
            return base.CanSupportedVeItem(container);
        }
    }
}
