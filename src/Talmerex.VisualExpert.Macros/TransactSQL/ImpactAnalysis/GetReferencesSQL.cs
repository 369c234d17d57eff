/*
 * Context-menu impact-analysis macro for database object scripts. GetResultCore opens a new
 * connection, checks for cancellation, and returns the items that GetImpactingVEItemsBySource
 * gives for the selected script.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetReferencesSQL : CommonMacroBase, VEIReferencesExecution
    {
        public GetReferencesSQL()
            : base("GetReferencesSQL", VEMacroType.ImpactAnalysis, new[] { VEItemType.DatabaseObjectScript }, null)
        {
            IsContextMenu = true;
            Priority = 225;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_Column;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var cnx = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The list is fully returned before the using block ends, so the connection is
                // disposed only after the query has run.
                return this.GetImpactingVEItemsBySource(cnx, veitem);
            }
        }
    }
}
