namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System.Collections.Generic;

    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;

    using Microsoft.Data.SqlClient;

    /// <summary>
    /// This class allows to obtain the definition of aPowerBuilder function, event or data item Method item.
    /// </summary>
    public class GetParameterDefinition : CommonMacroBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetParameterDefinition"/> class.
        /// </summary>
        public GetParameterDefinition()
            : base(
                "PB_GetParameterDefinition", 
                Common.Model.VEMacroType.PowerBuilder, 
                new[] { Common.Model.VEItemType.PBMethod }, 
                null)
        {
            // Two progress steps are counted, matching the two SetIncrease calls in GetResultCore.
            IsContextMenu = true;
            Priority = 111;
            TotalStepDefault = 2;
            DefaultExecutionTypes.Add(Common.Model.VEItemType.PBMethod);
            IsLimitedMacro = true;
        }

        /// <summary>
        /// Determines whether this macro can supported the specified VE item.
        /// </summary>
        /// <param name="veItem">The ve item.</param>
        /// <returns><c>true</c> if this macro can supported specified item; otherwise, <c>false</c></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are grouped counts rather than real methods, so they are
            // excluded even when the base check accepts their type.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Gets image 16x16 to show in tree.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_definition;
        }

        /// <summary>
        /// Gets the results core.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var res = new List<VEItemUI>();

            // The connection is disposed before the link types are set, so it is held only for the
            // query.
            using (SqlConnection conn = this.GetNewConnection())
            {
                this.Progress.SetIncrease();
                // Cancellation is checked only before the query; once the query starts, the run
                // finishes.
                this.CancelToken.ThrowIfCancellationRequested();
                res = this.GetVEItemsByDestination(
                    conn, 
                    veitem, 
                    Common.Model.VELinkType.LNKEDMETH_METH_LNKEDPARM);
            }

            this.Progress.SetIncrease();
            // Every result is tagged as a definition link whatever link it came through.
            res.ForEach(x => x.LinkType = LinkInfo.DefineOrDeclareLink);
            return res;
        }
    }
}
