/*
 * Draws one UML diagram of call dependencies among all PBLs in the analysis, following calls
 * transitively with no depth limit. GetResultCore loads every PBL, fails at once if their count
 * exceeds the diagram limit, and then walks from each PBL not yet reached. GetRecursiveHierarchy
 * adds the current PBL to a dictionary shared by all walks. It queries the PBLs it calls, adds a
 * connection node for each, and recurses only into PBLs not yet in the dictionary.
 * PreProcessForDiagram finally places every collected PBL under one diagram root.
 */
using Talmerex.VisualExpert.Engine.Macro.Options;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Global;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.ObjectModel;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetPBLDependeciesForRootPblDiagram : CommonDiagramMacroBase, VEIPBLDependeciesForRootPblDiagramExecution
    {
        public GetPBLDependeciesForRootPblDiagram() : base("PB_GetPBLDependeciesForRootPblDiagram", VEMacroType.ImpactAnalysis, new[] { VEItemType.PBPbl }, null)
        {
            base.Priority = 221;
            base.TotalStepDefault = 3;
            base.IsLimitedMacro = true;
            // VEDiagramControlParams supplies the DiagramLayout that PreProcessForDiagram writes
            // onto the root. Nothing sets a depth here.
            base.SetParam(new VEDiagramControlParams());
        }
        protected override Bitmap InitImg()
        {
            return Img.pbl_dependenices_diagram_16;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            VEDiagramControlParams parameters = Parameters as VEDiagramControlParams;
            List<VEItemUI> updatedList = new List<VEItemUI>();
            // Create the dictionary for storing all items.
            Dictionary<string, VEItemUI> finalHierarchy = new Dictionary<string, VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> allpbls = this.GetAllVEItemListByType(conn, VEItemType.PBPbl);
                IVEProgressReporterHelper.SetIncrease(Progress);
                Progress.TotalStep += allpbls.Count();
                // The limit is checked against the total PBL count before any walk. Since the walk
                // only collects PBLs, the diagram can never exceed this count.
                this.IsMacroResultTrimmed = allpbls.Count > DIAGRAM_TREEVIEW_LIMIT;
                if (this.IsMacroResultTrimmed)
                {
                    throw new VEExceptionMacroResultExceedLimit(allpbls.Count, DIAGRAM_TREEVIEW_LIMIT);
                }

                foreach (VEItemUI root in allpbls)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // Skips a PBL whose HierarchyId is already a key, because an earlier walk
                    // reached it. This way each PBL is expanded by at most one walk.
                    if (finalHierarchy.ContainsKey(root.HierarchyId)) continue;
                    this.CancelToken.ThrowIfCancellationRequested();
                    this.GetStandardResult(conn, root, finalHierarchy);
                }

                if (finalHierarchy.Count > 0)
                {
                    // The diagram root is named after veitem, but its contents cover every PBL,
                    // not just veitem.
                    updatedList = this.PreProcessForDiagram(veitem, parameters, conn, finalHierarchy.Values.ToList());
                }
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return updatedList;
        }

        private void GetStandardResult(SqlConnection conn, VEItemUI pbl, Dictionary<string, VEItemUI> allpbls)
        {
            // The walk starts from a reset clone with a fresh child list, so the connections built
            // here hang off the clone stored in the dictionary.
            VEItemUI pblClone = pbl.ResetClone();
            pblClone.Children = new ObservableCollection<VETreeviewItem>();
            this.GetRecursiveHierarchy(conn, pblClone, pbl.Type, allpbls);
        }

        private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI clone, VEItemType vEItemType, Dictionary<string, VEItemUI> allpbls)
        {
            //If the item hasn't been called before, add it to the list
            if (!allpbls.ContainsKey(clone.HierarchyId)) allpbls.Add(clone.HierarchyId, clone);

            string sqlQuery =
                @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            INNER JOIN 
                            (
	                            SELECT DISTINCT(VL.Destination_Id.GetAncestor(VL.Destination_Id.GetLevel() - 2)) as ID
	                            FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
	                            WHERE VL.Destination_Id.IsDescendantOf(@HierarchyId) = 0 
                                    AND VL.Destination_Id.IsDescendantOf('/0/') = 0	     -- To reduce links for system objects
		                            AND VL.Source_Id.IsDescendantOf(@HierarchyId) = 1
                            ) as A on A.ID = VI.Id
                            WHERE VI.VeItemType_Id = #VEItemType.PBPbl AND VI.Id <> @HierarchyId";
            sqlQuery = string.Format(sqlQuery, this.AnalyseId);
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            this.CancelToken.ThrowIfCancellationRequested();

            // This is the same query as in the other PBL macros. It returns PBLs holding level-2
            // ancestors of link destinations that lie outside this PBL, outside '/0/', and whose
            // links start inside it.
            List<VEItemUI> pbls = this.ExecuteQuery(conn, sqlQuery, false, new SqlParameter("@HierarchyId", clone.HierarchyId));
            VEItemUI pblClone;

            //We go through every item linked to the current one
            foreach (var sourceLinked in pbls)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                // On a hit, the connection points to the stored instance. For example, if A and C
                // both call B, both get a connection to the same B, and B is expanded only once.
                // This also ends cycles.
                bool v = allpbls.TryGetValue(sourceLinked.HierarchyId, out pblClone);
                if (!v)
                {
                    sourceLinked.LinkType = LinkInfo.Called;
                    pblClone = sourceLinked;
                }

                VEItemUI sourceItemToAdd = this.CreateConnection(pblClone);
                clone.Children.Add(sourceItemToAdd);
                if (!v)
                {
                    // The recursion has no depth bound, so it follows the whole chain of
                    // first-seen PBLs. Its depth equals the longest such chain.
                    this.GetRecursiveHierarchy(conn, sourceLinked, sourceLinked.Type, allpbls);
                }
            }

        }

        /// <summary>
        /// Only single-item execution is supported; the list overload always throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns a one-element list: a fake hierarchical node at '/0/' marked as a UML diagram,
        /// with the chosen layout, whose children are the collected PBLs with their connections.
        /// </summary>
        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, VEDiagramControlParams parameters, SqlConnection conn, List<VEItemUI> allPBLs)
        {
            var rootVeItemClone = veitem.CloneToVEItemUI();
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> listOfSubAppsToReplace = new List<VEItemUI>();
            listOfSubAppsToReplace.AddRange(allPBLs);
            // Create the new root
            VEItemUI newUmlRoot = this.CreateVeItem(veitem.Name, VEItemType.FakeHierarchicalNode, "None", "/0/",
                VEDisplayIconType.HierarchicalNode);
            newUmlRoot.ItemNodeType = ItemNodeType.Diagram;
            newUmlRoot.Attributes.Add(VEAttributeType.Diagram_Layout, parameters.DiagramLayout.ToString());
            newUmlRoot.Attributes.Add(VEAttributeType.Diagram_Type, VEDiagramType.UML.ToString());
            result.Add(newUmlRoot);

            // PBLs are added in dictionary order, which follows the order in which the walks first
            // reached them.
            foreach (VEItemUI app in allPBLs)
            {
                newUmlRoot.Children.Add(app);
            }
            return result;
        }
    }
}
