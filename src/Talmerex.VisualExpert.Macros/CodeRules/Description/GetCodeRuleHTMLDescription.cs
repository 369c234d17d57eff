using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    /// <summary>
    /// Macro Get description document for a coderule.
    /// </summary>
    public class GetCodeRuleHTMLDescription : Macros.CommonMacroBase, IVEMacroBase, VEICodeInspectionDocumentationExecution
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetCodeRuleHTMLDescription"/> class.
        /// </summary>
        public GetCodeRuleHTMLDescription()
            : base("CR_GetCodeRuleHTMLDescription", VEMacroType.Description, new VEItemType[] { VEItemType.CodeRuleResultDocumentation }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 120;
            // The macro runs by default on documentation items, the same single type it is
            // registered for in the base call.
            DefaultExecutionTypes.Add(VEItemType.CodeRuleResultDocumentation);
        }

        /// <summary>
        /// Check if the given VEItem can be supported by this macro.
        /// </summary>
        /// <param name="veItem">The VEItem to check.</param>
        /// <returns>True if the VEItem can be supported.</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Init the macro image.
        /// </summary>
        /// <returns>Macro image.</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Coderule;
        }

        /// <summary>
        /// Get description document for Macro by VEItem.
        /// </summary>
        /// <param name="veitem">VEItem coderule to get information.</param>
        /// <returns>Description document.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Holds only what GetCodeRuleItemsDescription returns for the item, so an item with no
            // documentation yields an empty list rather than null.
            List<VEItemUI> vEItems = new List<VEItemUI>();

            // The connection is opened per call and disposed when the block ends, so none of the
            // returned items may depend on it staying open.
            using(var connection = GetNewConnection())
            {
                // Checked after the connection is opened and before the query runs, so a cancelled
                // run throws here instead of returning a partial list.
                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> documentations = this.GetCodeRuleItemsDescription(connection, veitem);
                vEItems.AddRange(documentations);

            }

            return vEItems;
        }
    }
}
