/*
 * Builds open-hierarchy trees. It picks root items from the selected item, then follows links of
 * every type downward, keeping only children whose type is in _typesSearching and marking each as
 * ParentOf. GetResultCore prepares the roots and RecursiveExplorer walks depth first, with one
 * database connection for the whole run and one visited list of HierarchyIds per root. A child
 * already in the visited list is attached but labelled and not descended, which stops cycles.
 * Roots that end up with no children are left out of the result.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Linq;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture;
public class GetPBOpenHierarchyRootItems : VEPBMacroBase
{
    public GetPBOpenHierarchyRootItems()
        : base("PB_GetPBOpenHierarchyRootItems", VEMacroType.Architecture, new VEItemType[] { }, null)
    {
    }

    private List<VEItemType> _typesSearching;
    private List<string> _functionName;

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        using (var conn = this.GetNewConnection())
        {
            var items = new List<VEItemUI>();
            List<VEItemUI> vEItemUIsToExplore = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);
            // An application object is expanded to its PBPbl items, a project to its PBDataWindow
            // items and a VESource to its PBStoredProcedure items. Any other type is explored as
            // its own single root.
            switch (veitem.Type)
            {
                case VEItemType.PBApplicationObject:
                    vEItemUIsToExplore = this.GetAllVEItemListByType(conn, veitem, VEItemType.PBPbl);
                    break;
                case VEItemType.PBProject:
                    vEItemUIsToExplore = this.GetAllVEItemListByType(conn, veitem, VEItemType.PBDataWindow);
                    break;
                case VEItemType.VESource:
                    vEItemUIsToExplore = this.GetAllVEItemListByType(conn, veitem, VEItemType.PBStoredProcedure);
                    break;
                default:
                    vEItemUIsToExplore.Add(veitem);
                    break;
            }
            // One progress step is budgeted per root here, and RecursiveExplorer adds its own
            // steps as it descends.
            Progress.TotalStep += vEItemUIsToExplore.Count;
            foreach (var item in vEItemUIsToExplore)
            {
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
                var target = item.ResetClone();
                // The visited list is new for each root, so an item can appear again under a
                // different root. Only repeats within one root's tree are cut short.
                var alreadyExplored = new List<string>();
                alreadyExplored.Add(target.HierarchyId);
                var childrenList = this.GetVEItemsBySource(conn, target, VELinkType.AllLinkType, true);
                childrenList.RemoveAll(X => !_typesSearching.Contains(X.Type));
                // Removes the root itself when it links to itself, since its id is already in the
                // visited list.
                childrenList.RemoveAll(X => alreadyExplored.Contains(X.HierarchyId));
                childrenList.ForEach(X => { X.LinkType = LinkInfo.ParentOf; });
                childrenList.ForEach(X => target.Children.Add(X));
                foreach (var vei in target.Children)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    this.RecursiveExplorer(conn, (VEItemUI)vei, alreadyExplored);
                }

                if (target.Children.Count > 0)
                    items.Add(target);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return items;
        }
    }

    private void RecursiveExplorer(SqlConnection conn, VEItemUI source, List<string> alreadyParsed)
    {
        Progress.TotalStep++;
        IVEProgressReporterHelper.SetIncrease(Progress);
        // The source is marked visited before its children are read. So with links A to B to A, A
        // is shown under B as ALREADY EXPLORED instead of being explored again.
        alreadyParsed.Add(source.HierarchyId);

        List<IGrouping<bool, VEItemUI>> groups = new List<IGrouping<bool, VEItemUI>>();
        var childrenList = this.GetVEItemsBySource(conn, source, VELinkType.AllLinkType, true);
        childrenList = childrenList.DistinctBy(X => X.HierarchyId).ToList();
        childrenList.RemoveAll(X => !_typesSearching.Contains(X.Type));
        var groupByAlreadyParsedItem =
            childrenList.GroupBy(X => alreadyParsed.Contains(X.HierarchyId));
        groups.AddRange(groupByAlreadyParsedItem);
        Progress.TotalStep += groups.Count;
        foreach (IGrouping<bool, VEItemUI> item in groups)
        {
            CancelToken.ThrowIfCancellationRequested();
            IVEProgressReporterHelper.SetIncrease(Progress);
            List<VEItemUI> group = item.ToList();
            group.ForEach(X =>
            {
                X.LinkType = LinkInfo.ParentOf;
                source.Children.Add(X);
            });
            if (item.Key)
            {
                group.ForEach(X =>
                {
                    X.DescriptionDisplay = "ALREADY EXPLORED";
                });
            }
            else
            {
                foreach (VEItemUI veitem in group)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    this.RecursiveExplorer(conn, veitem, alreadyParsed);
                }
            }

        }
    }

    protected override Bitmap InitImg()
    {
        return Img.ve_open_hierarchy;
    }
}
