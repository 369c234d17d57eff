/*
 * Builds the computed fields of a PowerBuilder DataWindow as a tree: each computed column with its
 * 'expression' attribute under it, and under each expression the items GetVEItemsBySource returns
 * for it, ordered by name. GetResultCore queries the analysis's VeItem table for attributes named
 * 'expression' two hierarchy levels below the DataWindow. For each one it loads the linked items,
 * fetches the parent through GetFirstParent and groups expressions by that parent's HierarchyId.
 * The grouped parents go through TransformListToHierarchy and are sorted by type and name. One
 * connection serves every query, and progress and cancellation are checked before the query, per
 * expression and before the transform.
 */
using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetDWComputeFields : Talmerex.VisualExpert.Macros.CommonMacroBase
    {
        public GetDWComputeFields()
           : base("PB_GetDWComputeFields", VEMacroType.Description, new VEItemType[] { VEItemType.PBDataWindow }, null)
        {
            Priority = 135;
            DefaultExecutionTypes.Add(VEItemType.PBDataWindow);
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_attribute;
        }



        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veitems_result = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(Progress);

            #region DWComputeFields

            // Self-join on one VeItem table: ve1 is the DataWindow row and ve2 any row whose
            // hierarchyid grandparent is ve1, named 'expression' and typed PBDWAttribute; only the
            // listed columns are read.
            const string selectDWComputeFields = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id,
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId,
                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level  
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                        INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) on ve2.Id.GetAncestor(2) = ve1.Id 
                                    AND ve2.Name = 'expression' 
                                    AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute 
                                Where ve1.Id = @HierarchyId";

            using (var connection = this.GetNewConnection())
            {
                // {0} is replaced by the analysis id before PrepareSQLQuery, while the
                // DataWindow's hierarchy id goes in as @HierarchyId.
                var selectDWComputeFieldsQuery = string.Format(selectDWComputeFields, AnalyseId);

                selectDWComputeFieldsQuery = VEMacroBase.PrepareSQLQuery(selectDWComputeFieldsQuery);

                CancelToken.ThrowIfCancellationRequested();

                var listDwComputeFields = this.ExecuteQuery(connection, selectDWComputeFieldsQuery, false,
                    new SqlParameter("@HierarchyId", veitem.HierarchyId.ToString()));

                // One extra step per expression row, e.g. 4 rows make 1 + 4 + 1 = 6 increments
                // with the calls before the query and before the transform.
                Progress.TotalStep += listDwComputeFields.Count;

                foreach (var expr in listDwComputeFields)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    CancelToken.ThrowIfCancellationRequested();

                    var veitemsbysource = this.GetVEItemsBySource(connection, expr, VEItemOrderByStrategy.ByName);

                    if (veitemsbysource.Count > 0)
                    {
                        veitemsbysource.ForEach(X => X.LinkType = LinkInfo.Unknown);
                        veitemsbysource.ForEach(X =>
                        {
                            X.VeItemMacroOrigin = X.HierarchyId;
                            // Linked items get VeItemMacroOriginDisplayChildren set to false,
                            // which the expression and its column do not.
                            X.VeItemMacroOriginDisplayChildren = false;
                        });
                        veitemsbysource.ForEach(X => expr.Children.Add(X));
                    }

                    // An expression is kept and marked as Target even when it has no linked items,
                    // unlike the attribute macro in this namespace.
                    expr.LinkType = LinkInfo.Target;
                    expr.VeItemMacroOrigin = expr.HierarchyId;
                    // Expression and column both point DisplaySourceCodeView at the DataWindow
                    // being described.
                    expr.DisplaySourceCodeView = veitem.HierarchyId;

                    var computedColumn = this.GetFirstParent(connection, expr);
                    computedColumn.VeItemMacroOrigin = computedColumn.HierarchyId;
                    computedColumn.DisplaySourceCodeView = veitem.HierarchyId;

                    // Grouping matches by HierarchyId, not by reference: for expressions A and B
                    // under one column C, A adds C with A as child, then B finds that C and is
                    // appended to it, and the parent fetched for B is not used.
                    var foundInParentPart = veitems_result.FirstOrDefault(x => x.HierarchyId == computedColumn.HierarchyId);

                    if (foundInParentPart != null)
                    {
                        foundInParentPart.Children.Add(expr);
                    }
                    else
                    {
                        computedColumn.Children.Add(expr);
                        veitems_result.Add(computedColumn);
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
                // Unlike the attribute macro, no starting item is passed to
                // TransformListToHierarchy here.
                veitems_result = this.TransformListToHierarchy(connection, veitems_result);
            }

            #endregion

            veitems_result.SortByTypeAndName();
            return veitems_result;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType instances are refused even when the base check accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
