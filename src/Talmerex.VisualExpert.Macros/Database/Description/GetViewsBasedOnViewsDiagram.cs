/*
 * Renders the views that depend on other views as a custom relationship diagram. Root views come
 * from the same view query, run once for a single selected item or once per item in the multi-item
 * overload. Each root is cloned and expanded depth-first into a reference tree. One
 * alreadyExplored list is shared across all roots, so repeats and cycles end as "Already Explored"
 * leaves. PreProcessForDiagram then uses Transformation to flatten those trees into one node per
 * hierarchy id, joined by connection items, under a single DataModelDiagram group item that
 * carries the layout from the diagram parameters.
 */
namespace Talmerex.VisualExpert.Macros.Database.Description
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Diagram;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Microsoft.Data.SqlClient;
    using System.Collections.ObjectModel;
    using Talmerex.VisualExpert.Engine.Macro.Options;
    using System.Linq;

    public class GetViewsBasedOnViewsDiagram : CommonDiagramMacroBase, VEIDataModelDiagramExecution, IVEMacroBase, VEIMultipleItemsSupported
    {
        /// <summary>
        /// Registers under the key DB_GetViewsBasedOnViewsDiagram as a Description macro, passing
        /// an empty item-type array.
        /// </summary>
        public GetViewsBasedOnViewsDiagram()
            : base("DB_GetViewsBasedOnViewsDiagram", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_relationships;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Supplies the DiagramLayout that PreProcessForDiagram stores on the group item.
            Global.VEDiagramControlParams parameters = this.Parameters as Global.VEDiagramControlParams;
            List<VEItemUI> result = new List<VEItemUI>();
            List<string> alreadyExplored = new List<string>();
            List<VEItemUI> temp = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(this.Progress);

            using (SqlConnection sqlcon = base.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                string query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as strng, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN
                                (   SELECT DISTINCT(VL.Source_Id) as SourceId
                                    FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                INNER JOIN [dbo].[VeItem_{0}] VI1 WITH (NOLOCK) ON VL.Destination_Id = VI1.Id 					
                                    WHERE VI1.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View)
                                ) AS A ON A.SourceId = VI.Id
                                WHERE VI.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View) {1}";

                string filter = string.Empty;
                List<SqlParameter> sqlParameters = new List<SqlParameter>();
                if (veitem.HierarchyId != "/")
                {
                    filter = " AND VI.Id.IsDescendantOf(@hierarchyId) = 1  ";
                    sqlParameters.Add(new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
                }

                query = string.Format(query, this.AnalyseId, filter);
                query = VEMacroBase.PrepareSQLQuery(query);
                CancelToken.ThrowIfCancellationRequested();
                temp = this.ExecuteQuery(sqlcon, query, false, sqlParameters.ToArray());
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                this.Progress.TotalStep += temp.Count();
                foreach (var item in temp)
                {
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> standardResults = GetStandardResult(sqlcon, item, alreadyExplored);
                    result.AddRange(standardResults);
                }
                // The diagram wrapper is built only when at least one root was found; otherwise
                // the empty list is returned.
                if (result.Count > 0)
                {
                    result = PreProcessForDiagram(veitem, parameters.DiagramLayout, sqlcon, result);
                }
            }
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            return result;
        }

        private List<VEItemUI> GetStandardResult(SqlConnection conn, VEItemUI view, List<string> alreadyExplored)
        {
            VEItemUI clone;
            // Each root becomes a reset clone with a fresh Children collection, so the tree is
            // built on a copy and the query row is left untouched.
            clone = view.ResetClone();
            clone.Children = new System.Collections.ObjectModel.ObservableCollection<VETreeviewItem>();
            this.GetRecursiveHierarchy(conn, clone, view.Type, alreadyExplored);
            List<VEItemUI> results = new List<VEItemUI>();
            results.Add(clone);
            return results;
        }

        private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI clone, VEItemType vEItemType, List<string> alreadyExplored)
        {
            // Ids are added here and never removed, so the list covers the whole run. A view
            // expanded once is a leaf wherever it appears afterwards, although a root's own id is
            // not checked before its references are fetched.
            if (!alreadyExplored.Contains(clone.HierarchyId))
            {
                alreadyExplored.Add(clone.HierarchyId);
            }

            List<VEItemUI> references = this.GetVEItemsBySource(conn, clone, VEItemOrderByStrategy.DisplayIconType);
            references.RemoveAll(x => x.Type == VEItemType.Cst_VarGlobale || x.Type == VEItemType.CobolHost_ItemSql);
            foreach (var item in references)
            {
                CancelToken.ThrowIfCancellationRequested();
                bool isExplored = false;
                isExplored = alreadyExplored.Contains(item.HierarchyId);
                item.LinkType = LinkInfo.Child;
                if (isExplored)
                {
                    item.DescriptionDisplay = "Already Explored";
                }

                // No ShowTables option applies here, unlike in the details macro: table-type
                // references are always added, and only as leaves.
                clone.Children.Add(item);

                if (!isExplored && !this.AllTableTypes().ToList().Contains(item.Type))
                {
                    this.GetRecursiveHierarchy(conn, item, vEItemType, alreadyExplored);
                }
            }
        }

        /// <summary>
        /// Serves several selected items at once. The view query runs once per item, each with its
        /// own hierarchy filter, and all rows go into one temp list before any tree is built. The
        /// temp list is not de-duplicated, so a view found under two selected items becomes two
        /// roots.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            Global.VEDiagramControlParams parameters = this.Parameters as Global.VEDiagramControlParams;
            List<VEItemUI> result = new List<VEItemUI>();
            List<string> alreadyExplored = new List<string>();
            List<VEItemUI> temp = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(this.Progress);

            using (SqlConnection sqlcon = base.GetNewConnection())
            {
                foreach (VEItemUI item in veitems)
                {
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    string query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as strng, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                    VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN
                                (   SELECT DISTINCT(VL.Source_Id) as SourceId
                                    FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                INNER JOIN [dbo].[VeItem_{0}] VI1 WITH (NOLOCK) ON VL.Destination_Id = VI1.Id 					
                                    WHERE VI1.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View)
                                ) AS A ON A.SourceId = VI.Id
                                WHERE VI.VeItemType_Id In ( #VEItemType.PL_View, #VEItemType.TS_View) {1}";

                    string filter = string.Empty;
                    List<SqlParameter> sqlParameters = new List<SqlParameter>();
                    if (item.HierarchyId != "/")
                    {
                        filter = " AND VI.Id.IsDescendantOf(@hierarchyId) = 1  ";
                        sqlParameters.Add(new SqlParameter("@hierarchyId", (object)item.HierarchyId ?? DBNull.Value));
                    }

                    query = string.Format(query, this.AnalyseId, filter);
                    query = VEMacroBase.PrepareSQLQuery(query);
                    CancelToken.ThrowIfCancellationRequested();
                    temp.AddRange(this.ExecuteQuery(sqlcon, query, false, sqlParameters.ToArray()));
                }

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                this.Progress.TotalStep += temp.Count();
                foreach (var item in temp)
                {
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> standardResults = GetStandardResult(sqlcon, item, alreadyExplored);
                    result.AddRange(standardResults);
                }
                if (result.Count > 0)
                {
                    // The group item takes its name from the first selected item.
                    result = PreProcessForDiagram(veitems.FirstOrDefault(), parameters.DiagramLayout, sqlcon, result);
                }
            }
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            return result;
        }

        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, VEDiagramLayout diagramLayout, SqlConnection conn, List<VEItemUI> tempResult)
        {
            // The group item sits at hierarchy id "/0/" and is marked as a Group node. It carries
            // the layout and the Custom_Relationship_Diagram type as attributes, and all diagram
            // nodes become its children.
            VEItemUI configItem = CreateVeItem(veitem.Name, VEItemType.DataModelDiagram, LinkInfo.None.ToString(), "/0/", VEDisplayIconType.DataModelDiagram);
            configItem.ItemNodeType = ItemNodeType.Group;
            configItem.Attributes.Add(VEAttributeType.Diagram_Layout, diagramLayout.ToString());
            configItem.Attributes.Add(VEAttributeType.Diagram_Type, VEDiagramType.Custom_Relationship_Diagram.ToString());

            // Keyed by hierarchy id, so an item reached through several trees, or seen again as an
            // "Already Explored" leaf, maps to one node.
            Dictionary<string, VEItemUI> result = new Dictionary<string, VEItemUI>();
            foreach (VEItemUI element in tempResult)
            {
                this.Transformation(element, result);
            }

            // Every collected node goes directly under the group item, so the nesting now lives
            // only in the connection items. The returned list always has a single element.
            result.ToList().Select(X => X.Value).ToList().ForEach(X => configItem.Children.Add(X));
            List<VEItemUI> returnResult = new List<VEItemUI>();
            returnResult.Add(configItem);
            return returnResult;
        }

        protected void Transformation(VEItemUI processing, Dictionary<string, VEItemUI> result)
        {
            // The references are copied into a new list first, because Children is cleared below
            // while the loop still walks them.
            List<VEItemUI> references = new List<VEItemUI>(processing.VeItemChildren);

            // The first item seen for an id is the one kept. A later item with the same id is not
            // stored, and its links are added to the kept node.
            if (!result.ContainsKey(processing.HierarchyId))
            {
                result.Add(processing.HierarchyId, processing);
            }

            // After clearing, the node's Children hold only the connection items added below, not
            // nested nodes.
            processing.Children.Clear();

            foreach (VEItemUI reference in references)
            {
                // A new GUID in every name keeps connection names unique, even when one target
                // appears under many nodes.
                string name = reference.Name + System.Guid.NewGuid().ToString() + "_Connection";
                // Each connection carries the target's hierarchy id with LinkInfo.Referencing and
                // is attached to the node stored under the source's id. Example: a tree A→B→C
                // yields nodes A, B and C, where A holds one connection to B's id and B holds one
                // to C's id.
                VEItemUI connection = CreateVeItem(name, VEItemType.DataModelDiagramCustomConnection, LinkInfo.Referencing.ToString(), reference.HierarchyId, VEDisplayIconType.DataModelDiagramCustomConnection);
                result[processing.HierarchyId].Children.Add(connection);

                // Recursing into the reference flattens its own subtree in the same way.
                this.Transformation(reference, result);
            }
        }
    }
}
