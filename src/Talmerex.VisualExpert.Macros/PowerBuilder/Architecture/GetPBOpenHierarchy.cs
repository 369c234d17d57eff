/*
 * Builds a tree of the PowerBuilder open calls reachable from the selected item by following
 * PBOpen links depth first, keeping only targets whose type is in _typesSearching. GetResultCore
 * roots the tree on a reset clone of the item, and RecursiveExplorer expands each target. Both
 * share one list of visited HierarchyIds, so an item reached again is shown and marked ALREADY
 * EXPLORED but not expanded. The result holds the clone alone, or is empty when no target is
 * found.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.Architecture;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class GetPBOpenHierarchy : VEPBMacroBase
    {
        public GetPBOpenHierarchy()
            : base("PB_GetPBOpenHierarchy", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        List<VEItemType> _typesSearching;
        List<string> _functionName;
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var conn = GetNewConnection())
            {
                List<VEItemUI> veitems = new List<VEItemUI>();
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                var clone = veitem.ResetClone();
                List<string> alreadyExplored = new List<string>();
                // Seeding the list with the root drops the root's links to itself and makes deeper
                // links back to it show as already explored.
                alreadyExplored.Add(clone.HierarchyId);
                var initial = this.GetVEItemsBySource(conn, clone, VELinkType.PBOpen, true);
                initial.RemoveAll(X => !_typesSearching.Contains(X.Type));
                initial.RemoveAll(X => alreadyExplored.Contains(X.HierarchyId));
                initial.ForEach(X => { X.LinkType = LinkInfo.Calling; });
                initial.ForEach(X => clone.Children.Add(X));
                foreach (VEItemUI child in clone.Children)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    RecursiveExplorer(conn, child, alreadyExplored);
                }
                if (clone.Children.Count > 0) veitems.Add(clone);

                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                return veitems;
            }
        }
        /// <summary>
        /// Example: with A as root, A opening B, and B opening A, B is expanded and gets A as a
        /// child labelled ALREADY EXPLORED, which ends the cycle.
        /// </summary>
        void RecursiveExplorer(SqlConnection conn, VEItemUI source, List<string> alreadyParsed)
        {
            Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
            // Marked before its targets are read, so a link from source to itself is shown as
            // already explored.
            alreadyParsed.Add(source.HierarchyId);
            List<IGrouping<bool, VEItemUI>> grouped = new List<IGrouping<bool, VEItemUI>>();
            CancelToken.ThrowIfCancellationRequested();
            
            var remoteChildrens = this.GetVEItemsBySource(conn, source, VELinkType.PBOpen, true);
            // Duplicate links to the same target collapse into one child.
            remoteChildrens = remoteChildrens.DistinctBy(X => X.HierarchyId).ToList();

            remoteChildrens.RemoveAll(X => !_typesSearching.Contains(X.Type));
            // Gives at most two groups: key true for visited targets and false for new ones. The
            // split is fixed here, so a new sibling first reached inside an earlier sibling's
            // subtree is still expanded again under this source.
            var groupedTmp = remoteChildrens.GroupBy(X => alreadyParsed.Contains(X.HierarchyId));
            grouped.AddRange(groupedTmp);
            Progress.TotalStep += grouped.Count;
            foreach (var group in grouped)
            {
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> explored = group.ToList();
                explored.ForEach(X => { X.LinkType = LinkInfo.Calling; source.Children.Add(X); });
                if (group.Key) // If "AlreadyParsed"
                {
                    explored.ForEach(X =>
                    {
                        X.DescriptionDisplay = "ALREADY EXPLORED";
                    });
                }
                else
                    foreach (var val in explored)
                    {
                        CancelToken.ThrowIfCancellationRequested();
                        RecursiveExplorer(conn, val, alreadyParsed);
                    }
            }

        }

        protected override Bitmap InitImg()
        {
            return Img.ve_open_hierarchy;
        }
    }
}
