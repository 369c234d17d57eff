/*
 * Runs the package call walk for every package found for the selected node, or for the whole
 * analysis when that node is the root "/". Each package becomes a ResetClone with an emptied child
 * collection and is expanded in place by GetRecursiveHierarchy. That method queries the
 * analysis-specific link table for called packages, resolves each to its body through GetBody, and
 * recurses into it. A single alreadyExplored list is shared across all root packages. Every root
 * is expanded, but a child whose package was already explored, under this root or an earlier one,
 * appears only as an "ALREADY EXPLORED" leaf. Output order follows the order
 * GetAllVEItemListByType returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    public class GetPackageDependenciesForRootPackage : VEPLSQLMacroBase
    {

        public GetPackageDependenciesForRootPackage()
            : base("Plsql_GetPackageDependenciesForRootPackage", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PL_Macro_ApplicationPackages }, null)
        {
            this.Priority = 225;
            this.TotalStepDefault = 3;
            this.IsLimitedMacro = true;
        }


        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_called;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // Shared by all roots, so the loop order decides where a shared dependency is expanded
            // and where it is only labelled.
            List<string> alreadyExplored = new List<string>();

            List<VEItemUI> packages = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection dbConn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                // "/" is the hierarchy root and means all packages of the analysis; any other node
                // is passed along to scope the package lookup.
                if (veitem.HierarchyId != "/")
                {
                    packages = this.GetAllVEItemListByType(dbConn, veitem, VEItemType.PL_Package);
                }
                else
                {
                    packages = this.GetAllVEItemListByType(dbConn, VEItemType.PL_Package);

                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                // One extra progress step per root package; the recursion adds more steps as it
                // discovers children.
                Progress.TotalStep += packages.Count();

                // Cancellation is checked before each root, so an abort leaves the result
                // unreturned instead of partly filled.
                foreach (var package in packages)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // Check if user has cancelled
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> packageResult = GetStandardResult(dbConn, package, alreadyExplored);
                    result.AddRange(packageResult);
                }
            }

            IVEProgressReporterHelper.SetIncrease(Progress);

            return result;
        }

        private List<VEItemUI> GetStandardResult(SqlConnection conn, VEItemUI package, List<string> alreadyExplored)
        {

            // The child collection is replaced with an empty one, so the recursion fills in only
            // the calls it finds itself.
            VEItemUI result = package.ResetClone();

            result.Children = new ObservableCollection<VETreeviewItem>();

            // The clone serves as both the node to fill and the node whose links are queried at
            // the first level.
            GetRecursiveHierarchy(conn, result, result, alreadyExplored);

            List<VEItemUI> l = new List<VEItemUI>();
            l.Add(result);
            return l;
        }

        private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI packageBody, VEItemUI packageInterface, List<string> alreadyExplored)
        {

            // Unlike the single-package macro, the id is added only if it is missing, because a
            // root may already be in the list from an earlier root's walk.
            if (!alreadyExplored.Contains(packageInterface.HierarchyId))
            {
                alreadyExplored.Add(packageInterface.HierarchyId);
            }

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

            // AnalyseId fills {0}, choosing the VeItem and VeLink tables of the current analysis.
            query = string.Format(query, AnalyseId);

            query = VEMacroBase.PrepareSQLQuery(query);

            // Check if user has cancelled
            CancelToken.ThrowIfCancellationRequested();

            children = this.ExecuteQuery(conn, query, false, new SqlParameter("@hierarchyId", packageInterface.HierarchyId));

            // Progress grows by the children found at this level.
            Progress.TotalStep += children.Count;

            VEItemUI body = new VEItemUI();

            //Recursively process child elements
            foreach (var child in children)
            {
                // A null body means the called package has no resolvable body; it is then added as
                // a leaf.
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
                        GetRecursiveHierarchy(conn, body, child, alreadyExplored);
                    }

                }

                // The body is added when present, otherwise the package. LinkType Calls and the
                // parent body as source view mark it as a call from that body.
                VEItemUI toAdd = child;
                if (body != null) toAdd = body;

                toAdd.LinkType = LinkInfo.Calls;
                toAdd.DisplaySourceCodeView = packageBody.HierarchyId;
                toAdd.VeItemMacroOrigin = child.HierarchyId;
                toAdd.VeItemMacroOriginDisplayChildren = true;

                packageBody.Children.Add(toAdd);
            }

            result.Add(packageBody);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
