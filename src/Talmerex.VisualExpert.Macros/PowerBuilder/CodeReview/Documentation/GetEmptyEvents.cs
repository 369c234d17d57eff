/*
 * Finds PowerBuilder events under the chosen item whose script is empty, meaning it has no
 * children, or only event calls, function calls and commented blocks. It must also pass an
 * inheritance check. GetResultCore opens one SQL connection and keeps it for the whole run. It
 * first fetches every PBEvent descendant in start-index order. Then, on that same connection, it
 * loads each event's children, the items linked to it by source, and its PbInherited attribute.
 * CanSupportedVeItem returns false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    public class GetEmptyEvents : CommonMacroBase
    {
        public GetEmptyEvents()
            : base("PB_GetEmptyEvents", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.empty;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                // Every query in this method, including the three made per event in the loop, runs
                // on this one connection.
                List<VEItemUI> retour = this.GetAllChildren(conn, veitem, 100, new VEItemType[] { VEItemType.PBEvent }, VEItemOrderByStrategy.ByStartIndex);

                CancelToken.ThrowIfCancellationRequested();

                // The run reports one step before the loop, one per event and one after it, so the
                // total grows by Count - 1. With 5 events it grows by 4 and 7 steps are reported.
                if (retour.Count > 0)
                    Progress.TotalStep += retour.Count - 1;
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> retourtmp = new List<VEItemUI>();
                foreach (VEItemUI item in retour)
                {
                    bool hasExtend = false;
                    bool hasPbx = false;

                    var children = this.GetChildren(conn, item, VEItemOrderByStrategy.ByStartIndex);
                    var inheritancees = this.GetVEItemsBySource(conn, item, VEItemOrderByStrategy.BySourceCodeClass);
                    // Application-object items are dropped before counting, so they never affect
                    // the inheritance check below.
                    inheritancees.RemoveAll(x => x.Type == VEItemType.PBApplicationObject);
                    hasExtend = (this.GetAttributValue(conn, item, VEAttributeType.PbInherited) != null);

                    // With PbInherited set, at most one remaining source-linked item is allowed.
                    // Without it, none is allowed. For example, inherited with one item gives
                    // true, while not inherited with one item gives false.
                    hasPbx = (hasExtend && inheritancees.Count <= 1) || (!hasExtend && inheritancees.Count == 0);

                    if (hasPbx && (children.Count == 0 || children.All(x => (x.Type == VEItemType.PBEventCall || x.Type == VEItemType.PBFunctionCall) || x.DisplayIcon == VEDisplayIconType.PBCommentedBlock)))
                    {
                        retourtmp.Add(item);
                    }
                    IVEProgressReporterHelper.SetIncrease(Progress);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
                return retourtmp;
            }
        }
    }
}
