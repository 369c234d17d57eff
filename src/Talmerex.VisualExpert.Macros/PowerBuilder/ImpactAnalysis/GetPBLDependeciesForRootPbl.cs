/*
 * Lists, for every PBL in the analysis, the PBLs it calls directly, one tree root per PBL,
 * whatever item the macro was started from. GetResultCore loads all PBL items through one
 * connection and then calls GetStandardResult for each. GetStandardResult takes a reset clone with
 * an empty child list, and GetDependantPBLs fills it with one query. The query returns the other
 * PBLs that hold destinations of links starting inside that PBL. There is no recursion and no
 * sharing between roots, so a PBL called by several others shows up once under each of them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// This treeview variant has no parameters and no size limit check, unlike the diagram macros.
    /// </summary>
    public class GetPBLDependeciesForRootPbl : CommonMacroBase, VEIPBLsDependenciesExecution
    {
        public GetPBLDependeciesForRootPbl() : base("PB_GetPBLDependeciesForRootPbl", VEMacroType.ImpactAnalysis, new[] { VEItemType.PBPbl }, null)
        {
            base.Priority = 220;
            base.TotalStepDefault = 3;
            base.IsLimitedMacro = true;
        }
        protected override Bitmap InitImg()
        {
            return Img.ve_called;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> updatedList = new List<VEItemUI>();
            List<VEItemUI> allpbls = new List<VEItemUI>();
            // The three fixed steps (TotalStepDefault 3) are advanced before the connection opens,
            // after it opens, and at the end. The loaded PBL count is added as one extra step per
            // root.
            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // The input veitem is not used in the query, so the result is the same whichever
                // PBL the macro is run from.
                allpbls = this.GetAllVEItemListByType(conn, VEItemType.PBPbl);
                IVEProgressReporterHelper.SetIncrease(Progress);
                Progress.TotalStep += allpbls.Count();
                foreach (VEItemUI root in allpbls)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    this.CancelToken.ThrowIfCancellationRequested();
                    // Each root contributes a one-element list, so updatedList ends up with one
                    // entry per PBL, in the order the load returned them.
                    List<VEItemUI> standardResult = this.GetStandardResult(conn, root);
                    updatedList.AddRange(standardResult);
                }
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return updatedList;
        }

        private List<VEItemUI> GetStandardResult(SqlConnection conn, VEItemUI pbl)
        {
            // The clone's Children is replaced with a new collection, so only the PBLs queried
            // here appear beneath it.
            VEItemUI pblClone = pbl.ResetClone();
            pblClone.Children = new ObservableCollection<VETreeviewItem>();
            List<VEItemUI> result = new List<VEItemUI>();
            GetDependantPBLs(conn, pblClone);
            result.Add(pblClone);
            return result;
        }

        /// <summary>
        /// One level only: each row is added straight under the clone, with no recursion or
        /// duplicate check. A PBL that calls nothing stays in the result with no children.
        /// </summary>
        private void GetDependantPBLs(SqlConnection conn, VEItemUI clone)
        {
            // We need to check those items are not the current item itself.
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
            // The table names get the current AnalyseId before PrepareSQLQuery runs. @HierarchyId
            // is passed as a SQL parameter and never formatted into the text.
            sqlQuery = string.Format(sqlQuery, this.AnalyseId);
            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
            this.CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> calledByItems = this.ExecuteQuery(conn, sqlQuery, false, new SqlParameter("@HierarchyId", clone.HierarchyId));

            foreach (var sourceLinked in calledByItems)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                // Rows are marked as Called and added as they are, not wrapped with
                // CreateConnection as the diagram macros do.
                sourceLinked.LinkType = LinkInfo.Called;
                clone.Children.Add(sourceLinked);
            }
        }


        /// <summary>
        /// Only single-item execution is supported; the list overload always throws.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }
    }
}
