/*
 * Lists the external DLL functions declared under a PowerBuilder item, grouped by the object that
 * declares them and by the DLL they call. GetResultCore gathers four lists over one connection:
 * the PBLs to group by, the external functions, the functions' parent objects, and the DLL items.
 * GenerateHierarchicalResult then builds the tree: functions under a clone of their DLL, DLLs
 * under their declaring parent, and parents under their PBL when the item is the root or a PBL.
 * For a PBProject item, the item itself is the only parent and its DLL nodes are returned at top
 * level.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    public class GetDllFunctionsCalled : VEPBMacroBase, VEIDLLFunctionsCalledExecution
    {
        public GetDllFunctionsCalled()
            : base("PB_GetDllFunctionsCalled", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Initialisation de l'icone de le macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Images.Img.PBDLL;
        }

        /// <summary>
        /// Nous indique si le type d'objet est supporté
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <summary>
        /// Surcharge de la méthode GetResult pour récupérer la valeur question
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> pbls = new List<VEItemUI>();
            List<VEItemUI> externalFunctions = new List<VEItemUI>();
            List<VEItemUI> dlls = new List<VEItemUI>();
            List<VEItemUI> dllParents = new List<VEItemUI>();

            using (SqlConnection cnn = this.GetNewConnection())
            {
                string sqlQuery = string.Empty;

                // Get PBL parents
                if ((veitem.Type as VEItemType?) == VEItemType.VERoot)
                {
                    pbls = this.GetAllVEItemListByType(cnn, VEItemType.PBPbl);
                }
                else if ((veitem.Type as VEItemType?) == VEItemType.PBPbl)
                {
                    pbls = this.GetChildren(cnn, veitem, VEItemType.PBPbl, VEItemOrderByStrategy.None);
                }

                //Get all external functions
                sqlQuery = @"SELECT distinct(ve1.Id), ve1.Id.ToString(), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve3.Id as ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level, 
		                            ve2.Id as ParentId
                                FROM [dbo].[VeItem_{0}] ve1 WITH(NOLOCK)
                                    LEFT OUTER JOIN[dbo].[VeAttribute_{0}] va1 WITH(NOLOCK) ON ve1.Id = va1.VeItem_Id                                        
                                    LEFT OUTER JOIN[dbo].[VeItem_{0}] ve2 WITH(NOLOCK) ON ve1.Id.GetAncestor(1) = ve2.Id
                                    LEFT OUTER JOIN[dbo].[VeLink_{0}] as vl WITH(NOLOCK) ON vl.Source_Id = ve1.Id 
                                        AND VeLinkType_Id = #VELinkType.PBDLLFunction
                                    INNER JOIN[dbo].[VeItem_{0}] ve3 WITH(NOLOCK) ON ve3.Id = vl.Destination_Id   
                                WHERE va1.VeAttributType = #VEAttributeType.PB_FunctionType AND va1.Value = 'EXTERNAL'
                                        AND ve1.Id.IsDescendantOf(@hierarchyId) = 1 
                                ORDER BY ve1.Name";
                sqlQuery = string.Format(sqlQuery, this.AnalyseId);
                sqlQuery = PrepareSQLQuery(sqlQuery);
                this.Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                externalFunctions = this.ExecuteQuery(cnn, sqlQuery, false, true, true, null, new SqlParameter("@hierarchyId", Convert.ToString(veitem.HierarchyId)));
                externalFunctions.ForEach(X => X.LinkType = LinkInfo.Ancestor);

                // Get parents of external functions
                if ((veitem.Type as VEItemType?) == VEItemType.PBProject)
                {
                    // A project is its own single parent, so a clone of it is used rather than a
                    // query; this keeps the children added later off the caller's item.
                    dllParents.Add(veitem.CloneToVEItemUI());
                }
                else
                {
                    // For other items, the parents are the distinct direct ancestors of external
                    // functions under the item, and they are shown with a light grey background.
                    sqlQuery = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                            ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                            ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                            ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                        FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
		                    INNER JOIN [dbo].[VeItem_{0}] ve2 WITH (NOLOCK) ON ve2.Id.GetAncestor(1) = ve1.Id
	                        INNER JOIN [dbo].[VeAttribute_{0}] va1 WITH (NOLOCK) ON ve2.Id = va1.VeItem_Id		
                        WHERE VeAttributType = #VEAttributeType.PB_FunctionType AND Value = 'EXTERNAL'
	                        AND ve2.Id.IsDescendantOf(@hierarchyId) = 1
                        ORDER BY ve1.Name";
                    sqlQuery = string.Format(sqlQuery, this.AnalyseId);
                    sqlQuery = PrepareSQLQuery(sqlQuery);
                    this.Progress.SetIncrease();
                    CancelToken.ThrowIfCancellationRequested();
                    dllParents = this.ExecuteQuery(cnn, sqlQuery, false, new SqlParameter("@hierarchyId", Convert.ToString(veitem.HierarchyId)));
                    dllParents.ForEach(X => X.Backgroundcolor = System.Windows.Media.Colors.LightGray);
                }

                // Get dlls attached to functions
                sqlQuery = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
		                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
		                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
			                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
	                    FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
		                    INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) ON ve1.Id = vl.Destination_Id 
			                    AND vl.VeLinkType_Id =  #VELinkType.PBDLLFunction
	                    WHERE ve1.VeItemType_Id = #VEItemType.Dll
	                    ORDER BY ve1.Name";
                sqlQuery = string.Format(sqlQuery, this.AnalyseId);
                sqlQuery = PrepareSQLQuery(sqlQuery);
                this.Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                dlls = this.ExecuteQuery(cnn, sqlQuery, false, Array.Empty<SqlParameter>());

                Progress.SetIncrease();

                result = this.GenerateHierarchicalResult(pbls, externalFunctions, dllParents, dlls, veitem);
                // Make result hierarchical inside 
                Progress.SetIncrease();
            }
            return result;
        }

        /// <summary>
        /// Builds the displayed tree from the lists gathered by GetResultCore, and adds children to
        /// the parent and PBL objects it is given. A function whose ParserId matches no DLL is left
        /// out of the result. A parent whose functions all lack a DLL still appears, with no
        /// children.
        /// </summary>
        private List<VEItemUI> GenerateHierarchicalResult(List<VEItemUI> pbls, List<VEItemUI> externalFunctions, List<VEItemUI> parents, List<VEItemUI> dlls, VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            List<VEItemUI> functiontoAdd = new List<VEItemUI>();

            foreach (var parent in parents)
            {
                // The parent's functions are the external functions whose ParentId equals the
                // parent's HierarchyId.
                functiontoAdd.AddRange(externalFunctions.FindAll(X => X.ParentId == parent.HierarchyId));

                foreach (VEItemUI func in functiontoAdd)
                {
                    // Each function records its parent as the source-code view to open and takes
                    // itself as its macro origin.
                    func.DisplaySourceCodeView = parent.HierarchyId;
                    func.VeItemMacroOrigin = func.HierarchyId;
                    var parentDll = dlls.Find(X => X.HierarchyId == func.ParserId);

                    if (parentDll != null)
                    {
                        // The DLL is cloned so that the same DLL used by two parents appears as
                        // two separate nodes, each holding only that parent's functions.
                        VEItemUI cloneDll = parentDll.CloneToVEItemUI();
                        if (cloneDll != null)
                        {
                            // If this parent already holds a node for the DLL, the function joins
                            // it. For example, with functions f1 and f2 of parent P both calling
                            // K, f1 creates the K node under P and f2 is added to that same node.
                            var dllAlreadyExists = parent.GetVEItems().Find(X => X.HierarchyId == cloneDll.HierarchyId);
                            if (dllAlreadyExists != null)
                            {
                                dllAlreadyExists.Children.Add(func);
                            }
                            else
                            {
                                cloneDll.Children.Add(func);
                                parent.Children.Add(cloneDll);
                            }
                        }
                    }
                }

                parent.Children.SortByDisplayIconAndName();

                // For a project, the parent node is not returned; its items from GetVEItems, the
                // DLL nodes, become the top-level results.
                if ((veitem.Type as VEItemType?) == VEItemType.PBProject)
                {
                    results.AddRange(parent.GetVEItems());
                }
                else if (pbls.Count > 0 && ((veitem.Type as VEItemType?) == VEItemType.VERoot || (veitem.Type as VEItemType?) == VEItemType.PBPbl))
                {
                    // The owning PBL is the one whose hierarchy id the parent descends from, and a
                    // PBL node already in the results is reused so that several parents share it.
                    // A parent with no matching PBL is returned at top level.
                    var pbl = pbls.Find(X => parent.GetSqlHierarchyId().IsDescendantOf(X.GetSqlHierarchyId()).IsTrue);
                    if (pbl != null)
                    {
                        var pblAlreadyExists = results.Find(X => X.HierarchyId == pbl.HierarchyId);
                        if (pblAlreadyExists != null)
                        {
                            pblAlreadyExists.Children.Add(parent);
                        }
                        else
                        {
                            pbl.Children.Add(parent);
                            results.Add(pbl);
                        }
                    }
                    else
                    {
                        results.Add(parent);
                    }
                }
                else
                {
                    results.Add(parent);
                }
                // The list is cleared so the next parent starts with only its own functions.
                functiontoAdd.Clear();
            }

            return results;
        }
    }
}
