/*
 * Given a package body, recursively walks the packages it calls. At each level a query against the
 * analysis-specific link table finds links whose source sits directly under the current package
 * node and whose destination lies outside it. It keeps destinations of the package type that the
 * node itself does not link to directly, resolves each one to its body with GetBody, and recurses
 * into that body. One alreadyExplored list shared by the whole walk stops cycles. The tree is
 * built under the item from CloneToVEItemUI, and GetResultCore returns what GetVEItems yields from
 * that root, stamped with the selected body as source view and macro origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    public class GetPackageDependencies : VEPLSQLMacroBase
    {

        public GetPackageDependencies()
            : base("Plsql_GetPackageDependencies", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PL_PackageBody }, null)
        {
            this.Priority = 225;
            this.TotalStepDefault = 3;
            this.IsLimitedMacro = true;
        }


        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_called;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            var packageBody = veitem.CloneToVEItemUI();

            IVEProgressReporterHelper.SetIncrease(Progress);

            // Shared across every recursion level, so a package reached through two paths is
            // expanded only the first time.
            List<string> alreadyExplored = new List<string>();

            using (SqlConnection dbConn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                // The selected body is passed as both the node to fill and the node whose links
                // are queried, because the first level starts from the body itself.
                result = GetRecursiveCalledHierarchy(dbConn, packageBody, packageBody, alreadyExplored);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);

            // The recursion always returns a one-element list holding the root, so FirstOrDefault
            // is not null here.
            result = result.FirstOrDefault().GetVEItems();
            result.ForEach(X => { X.DisplaySourceCodeView = veitem.HierarchyId; X.VeItemMacroOrigin = veitem.HierarchyId; X.VeItemMacroOriginDisplayChildren = true; });

            return result;
        }

        private List<VEItemUI> GetRecursiveCalledHierarchy(SqlConnection conn, VEItemUI packageBody, VEItemUI packageInterface, List<string> alreadyExplored)
        {
            // The queried node is recorded before its children are read, so a child that loops
            // back to it is caught by the check below.
            alreadyExplored.Add(packageInterface.HierarchyId);
            List<VEItemUI> children = new List<VEItemUI>();
            List<VEItemUI> result = new List<VEItemUI>();

            string query = @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            INNER JOIN 
                            (
	                            SELECT DISTINCT(VL.Destination_Id) as ID
	                            FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
	                            WHERE VL.Destination_Id.GetAncestor(1) <> @hierarchyId
		                            AND VL.Source_Id.GetAncestor(1) = @hierarchyId	
                            ) as A on A.ID = VI.Id
                            WHERE VI.VeItemType_Id = #VEItemType.PL_Package 
                                AND NOT EXISTS
	                                (SELECT VL1.Id FROM [dbo].[VeLink_{0}] VL1 WITH (NOLOCK)
	                                WHERE VL1.Destination_Id = VI.Id AND VL1.Source_Id = @hierarchyId)";

            // AnalyseId selects the per-analysis tables; for example, 7 gives [dbo].[VeItem_7] and
            // [dbo].[VeLink_7].
            query = string.Format(query, AnalyseId);

            query = VEMacroBase.PrepareSQLQuery(query);

            // Check if user has cancelled
            CancelToken.ThrowIfCancellationRequested();

            children = this.ExecuteQuery(conn, query, false, new SqlParameter("@hierarchyId", packageInterface.HierarchyId));

            // The progress total grows by the number of children found at each level, because the
            // tree size is unknown in advance.
            Progress.TotalStep += children.Count;

            VEItemUI body = new VEItemUI();

            //Recursively process child elements
            foreach (var child in children)
            {
                // GetBody can return null. In that case the package is added as a leaf without
                // recursion.
                body = this.GetBody(conn, child);

                // Check if user has cancelled
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(Progress);

                if (body != null)
                {
                    // If item has already been explored, to avoid infinite loop
                    if (alreadyExplored.Contains(child.HierarchyId))
                    {
                        body.DescriptionDisplay = "ALREADY EXPLORED";
                    }
                    else
                    {
                        GetRecursiveCalledHierarchy(conn, body, child, alreadyExplored);
                    }

                }

                // The node placed in the tree is the body when one was found, otherwise the
                // package itself. Its origin always points to the package that was called.
                VEItemUI toAdd = child;
                if (body != null) toAdd = body;

                toAdd.LinkType = LinkInfo.Calls;
                toAdd.DisplaySourceCodeView = packageBody.HierarchyId;
                toAdd.VeItemMacroOrigin = child.HierarchyId;
                toAdd.VeItemMacroOriginDisplayChildren = true;

                // Children are attached to packageBody in place, which is why the recursive call's
                // return value is not used.
                packageBody.Children.Add(toAdd);
            }

            result.Add(packageBody);

            return result;
        }

        /// <summary>
        /// Only single-item execution is supported; the list overload throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
