/*
 * Lists the items a PowerBuilder component reaches through PBDataObjectReference links, including
 * ones found only through the component's ancestors, and adds its controls that have a
 * PBContainedBy target. GetResultCore runs three stages over one SQL connection. First,
 * RecursiveDWUsed walks the component's PBContent children and builds a flat list of each matching
 * child followed by its referenced items, tagging every row with a ParentId column. Next,
 * TransformToHierarchy nests that list into a tree by matching ParentId to HierarchyId. Finally,
 * the controls are appended. The queries read per-analysis tables whose name suffix is AnalyseId.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Sorter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class GetDWUsed : CommonMacroBase
    {
        public GetDWUsed()
            : base("PB_GetDWUsed", VEMacroType.Architecture, new VEItemType[] { VEItemType.PBAttribute }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.PBDataWindow;
        }

        /// <summary>
        /// Accepted only when the base check passes, the item is not a NumberRefVEItemType, and its
        /// display icon is one of the four listed component icons; any other icon is refused even
        /// when the item type matches.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) &&
                    !(veItem is NumberRefVEItemType) &&
                    (veItem.DisplayIcon == VEDisplayIconType.PBComponent
                    || veItem.DisplayIcon == VEDisplayIconType.PBComponentCluster
                    || veItem.DisplayIcon == VEDisplayIconType.VEComponentGoal
                    || veItem.DisplayIcon == VEDisplayIconType.PBSubComponent);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();

            // Every helper receives this one connection, and it is disposed when the method
            // returns from inside the using block.
            using (SqlConnection conn = GetNewConnection())
            {
                // The root's own HierarchyId is passed as the parent id, so rows found directly
                // under the root carry a ParentId equal to it; TransformToHierarchy relies on this
                // to pick the top level.
                RecursiveDWUsed(conn, veitem, veitem.HierarchyId,  results);

                results = TransformToHierarchy(conn, results, veitem);

                // Controls are looked up separately and are not nested by TransformToHierarchy; a
                // control is kept only when it has a PBContainedBy target, and only the first such
                // target is attached as its child.
                var controlitems = this.GetChildren(conn, veitem, new VEItemType[] { VEItemType.PBContent, VEItemType.PBControl }, VEItemOrderByStrategy.DisplayIconAndName);
                List<VEItemUI> controls = new List<VEItemUI>();
                foreach (var item in controlitems)
                {
                    VEItemUI dwDestination = this.GetVEItemsBySource(conn, item, VELinkType.PBContainedBy).FirstOrDefault();
                    if (dwDestination != null)
                    {
                        item.Children.Add(dwDestination);
                        controls.Add(item);
                    }
                }

                results.AddRange(controls);

                return results;
            }
        }

        /// <summary>
        /// Moves the top level (ParentId equal to the root's HierarchyId) out of the flat list and
        /// lets TranformRecursive consume the rest; pooled rows never matched to a parent are
        /// simply not returned. Kept top-level items are sorted by icon and name and get
        /// VeItemMacroOrigin set to their own HierarchyId.
        /// </summary>
        private List<VEItemUI> TransformToHierarchy(SqlConnection conn, List<VEItemUI> result, VEItemUI veitem)
        {
            List<VEItemUI> finalResult = new List<VEItemUI>();
            finalResult.AddRange(result.FindAll(X => X.ParentId == veitem.HierarchyId));
            result.RemoveAll(X => X.ParentId == veitem.HierarchyId);

            TranformRecursive(finalResult, result, veitem);

            finalResult.Sort(Talmerex.VisualExpert.Engine.Macro.Sorter.VEItemSorters.ByDisplayIconAndName);
            finalResult.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            // For a root that is not a PBAttribute, top-level items that received no nested
            // children are dropped; when the root is itself a PBAttribute, childless top-level
            // entries are kept.
            if(veitem.Type != VEItemType.PBAttribute)
                finalResult.RemoveAll(X => X.Children.Count == 0);

            return finalResult;
        }

        /// <summary>
        /// Attaches children level by level. For each PBAttribute in the current level, every
        /// pooled row whose ParentId equals that item's HierarchyId is sorted, stamped with
        /// VeItemMacroOrigin, added as a child and removed from the pool, and the search continues
        /// in that item's children. Matched rows leave the pool, and nothing more happens once it
        /// is empty; items of other types are never given children here.
        /// </summary>
        private void TranformRecursive(List<VEItemUI> finalResult, List<VEItemUI> result, VEItemUI veitem)
        {
            if (result.Count > 0)
            {
                foreach (var item in finalResult.FindAll(X=>X.Type == VEItemType.PBAttribute))
                {
                    List<VEItemUI> children = result.FindAll(X => X.ParentId == item.HierarchyId);
                    children.Sort(Talmerex.VisualExpert.Engine.Macro.Sorter.VEItemSorters.ByDisplayIconAndName);
                    children.ForEach(X => { X.VeItemMacroOrigin = X.HierarchyId; item.Children.Add(X); });
                    
                    result.RemoveAll(X => X.ParentId == item.HierarchyId);

                    if(item.Children.Count > 0)
                        TranformRecursive(item.VeItemChildren.ToList(), result, veitem);
                }
            }
        }

        /// <summary>
        /// Fills results with flat groups of a control followed by its referenced items. A
        /// PBAttribute is examined on its own; any other item contributes its direct PBContent
        /// children, each tagged with parentId. A control that has references is added together
        /// with them. A control without any is replaced by its first non-system ancestor, which is
        /// searched again with the control's HierarchyId as the parent id, so rows found in the
        /// ancestor are tagged with the descendant's control.
        /// </summary>
        private void RecursiveDWUsed(SqlConnection conn, VEItemUI veItem, string parentId, List<VEItemUI> results)
        {
            List<VEItemUI> controls = new(); ;
            if (veItem.Type == VEItemType.PBAttribute)
                controls.Add(veItem);
            else
                controls = GetControls(conn, veItem.HierarchyId, parentId);

            foreach (VEItemUI control in controls)
            {
                List<VEItemUI> dws = GetDWbyDataObject(conn, control.HierarchyId);
                if (dws.Count > 0)
                {
                    results.Add(control);
                    results.AddRange(dws);
                    dws = null;
                }
                else
                {
                    VEItemUI ancestor = GetAncestor(conn, control.HierarchyId);
                    if (ancestor != null)
                    {
                        // The hierarchy root "/" is not searched; the loop moves on to the next
                        // control.
                        if (ancestor.HierarchyId == "/")
                        {
                            continue;
                        }
                        RecursiveDWUsed(conn, ancestor, control.HierarchyId, results);
                    }
                }
            }
        }

        private List<VEItemUI> GetControls(SqlConnection conn, string veItemId, string parentId)
        {
            List<VEItemUI> results = new();

            // Selects the direct children of veItemId (their GetAncestor(1) is that node) of type
            // PBContent, ordered by name, each row carrying the supplied parentId as its ParentId
            // column.
            string query = @"SELECT *, @ParentId as ParentId
						FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
						WHERE VI.Id.GetAncestor(1) = hierarchyid::Parse(@VeItemId)						
                            AND VeItemType_Id = #VEItemType.PBContent  
                        ORDER BY Name";
            // The {0} placeholder selects the per-analysis VeItem table; String.Format runs first
            // and leaves the # tokens in the text for PrepareSQLQuery.
            query = String.Format(query, this.AnalyseId);

            query = VEMacroBase.PrepareSQLQuery(query);

            results = this.ExecuteQuery(conn, query, false, true, null,
                new SqlParameter("@VeItemId", veItemId),
                new SqlParameter("@ParentId", (object)parentId ?? DBNull.Value));

            return results;
        }

        /// <summary>
        /// Returns the item that veItemId points to through a PBAncestor link, skipping
        /// PBSystemType targets. With several links, the first by Name wins; with none, the result
        /// is null. The returned row's ParentId is veItemId itself.
        /// </summary>
        private VEItemUI GetAncestor(SqlConnection conn, string veItemId)
        {
            VEItemUI veItem = new VEItemUI();

            using (var cmd = conn.CreateCommand())
            {
                string query = @"SELECT TOP 1 VeItem.*, @VeItemId as ParentId
                                FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
		                            INNER JOIN [dbo].[VeLink_{0}] as VELinks 
                                            WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
                                WHERE VELinks.Source_Id = hierarchyid::Parse(@VeItemId)
                                    AND VELinks.VeLinkType_Id = #VELinkType.PBAncestor
                                    AND VeItem.VeItemType_Id <> #VEItemType.PBSystemType
                                ORDER BY Name";

                query = string.Format(query, this.AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);

                veItem = this.ExecuteQuery(conn, query, false, true, null,
                    new SqlParameter("@VeItemId", veItemId)).FirstOrDefault();
            }

            return veItem;
        }

        /// <summary>
        /// Collects the items reached by PBDataObjectReference links from the PBAttribute direct
        /// children of veItemId, each tagged with ParentId equal to veItemId.
        /// </summary>
        private List<VEItemUI> GetDWbyDataObject(SqlConnection conn, string veItemId)
        {
            List<VEItemUI> results = new List<VEItemUI>();

            // DISTINCT applies to the whole selected row, so a target referenced by several
            // attributes of the same item comes back once.
            string query = @"SELECT distinct(ve1.Id), ve1.*, @VeItemId as ParentId 
	                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)	
	                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON vl.Source_Id = ve.Id
	                                INNER JOIN [dbo].[VeItem_{0}] as ve1 WITH (NOLOCK) ON vl.Destination_Id = ve1.Id 
	                            WHERE ve.Id.GetAncestor(1) = hierarchyid::Parse(@VeItemId)
	                                AND ve.VeItemType_Id = #VEItemType.PBAttribute
	                                AND vl.VeLinkType_Id = #VELinkType.PBDataObjectReference";

            query = String.Format(query, this.AnalyseId);
            query = VEMacroBase.PrepareSQLQuery(query);
            results = this.ExecuteQuery(conn, query, false, true, null,
                new SqlParameter("@VeItemId", veItemId));

            return results;
        }
    }
}
