/*
 * For a selected PBL, lists the other PBLs that its items link to, repeating the search to the
 * depth set by PBLDependencyConfig.HierarchyLevel. GetResultCore clones the item, opens a
 * connection and calls GetRecursiveCalledHierarchy. For each call, that method queries links whose
 * source lies under the current PBL and whose destination lies outside it. It maps each
 * destination to its level-2 ancestor PBL and attaches the PBLs it finds as children of the
 * current one. A list of explored hierarchy ids, shared across every branch, stops a PBL from
 * being expanded twice. The progress total grows with each batch of results.
 */
using System;
using System.Collections.Generic;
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
    public class GetPBLCalledHierarchy : CommonMacroBase, VEIPBLsDependenciesExecution
    {
        /// <summary>
        /// Holds the macro's options; it is re-read from Parameters before each run so edits made
        /// in the parameter dialog are used.
        /// </summary>
        PBLDependencyConfig _parameter = new PBLDependencyConfig();
        #region Macro initialization


        #region IVEMacroBase implementation

        protected override Bitmap InitImg()
        {
            return Img.ve_called;
        }


        #endregion

        /// <summary>
        /// TotalStepDefault of 3 matches the three SetIncrease calls made directly in
        /// GetResultCore; found PBLs add further steps during the search.
        /// </summary>
        public GetPBLCalledHierarchy() : base("PB_GetPBLCalledHierarchy", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBPbl }, null)
        {
            Priority = 230;
            TotalStepDefault = 3;
            IsLimitedMacro = true;
            SetParam(_parameter);

            // Reassigned from Parameters so the field refers to whatever object SetParam stored.
            _parameter = (PBLDependencyConfig)Parameters;
            ShowParametersEachTimeMacroCall = true;


        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Only number references whose type is PBPbl are refused; every other case follows the
            // base check.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType && veItem.Type == VEItemType.PBPbl);
        }
        #region Macro Execution

        /// <summary>
        /// The clone becomes the root that receives the first level of PBLs as children. The
        /// returned list holds that first level, whose deeper levels hang off their Children
        /// collections.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (PBLDependencyConfig)Parameters;
            List<VEItemUI> result = new List<VEItemUI>();
            VEItemUI pbitem = veitem.CloneToVEItemUI();
            IVEProgressReporterHelper.SetIncrease(Progress);

            // One list for the whole run, so a PBL reached along two branches is expanded only
            // where it is met first.
            List<string> alreadyexploredid = new List<string>();
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                int counter = 0;
                result = GetRecursiveCalledHierarchy (conn, pbitem, alreadyexploredid, _parameter.HierarchyLevel, counter);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return result;
        }

        /// <summary>
        /// counter is passed by value and incremented on entry, so it measures depth. With
        /// HierarchyLevel 1, the first call runs its query at counter 1, and each child call stops
        /// at counter 2 before querying, leaving only direct PBLs without children. With
        /// HierarchyLevel 0, even the first call returns an empty list.
        /// </summary>
        List<VEItemUI> GetRecursiveCalledHierarchy(SqlConnection conn, VEItemUI pbl, List<string> alreadyExplored, int recursionLevel, int counter)
        {
            counter++;
            List<VEItemUI> veitemUIs = new List<VEItemUI>();

            if (counter > recursionLevel) return veitemUIs;

            // Marking happens after the depth check, so a call cut off by depth never records its
            // PBL as explored.
            alreadyExplored.Add(pbl.HierarchyId);
            // The subquery maps each link destination to its ancestor at hierarchy level 2; the
            // outer query keeps those ancestors that are PBLs other than the current one, and
            // DISTINCT gives one row per PBL.
            string strSql = @"SELECT DISTINCT(VI.Id), VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level  
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            INNER JOIN 
                            (
	                            SELECT DISTINCT(VL.Destination_Id.GetAncestor(VL.Destination_Id.GetLevel() - 2)) as ID
	                            FROM [dbo].[VeLink_{0}] VL WITH (NOLOCK)
                                WHERE VL.Destination_Id.IsDescendantOf(@hierarchyId) = 0 
                                    AND VL.Destination_Id.IsDescendantOf('/0/') = 0	     -- To reduce links for system objects
		                            AND VL.Source_Id.IsDescendantOf(@hierarchyId) = 1
                            ) as A on A.ID = VI.Id
                            WHERE VI.VeItemType_Id = #VEItemType.PBPbl AND VI.Id <> @hierarchyId";

            // {0} selects the VeItem and VeLink tables of the current analysis through AnalyseId.
            strSql = string.Format(strSql, AnalyseId);
            CancelToken.ThrowIfCancellationRequested();

            strSql = PrepareSQLQuery(strSql);
            // A null HierarchyId is sent as DBNull rather than leaving the parameter without a
            // value.
            veitemUIs = this.ExecuteQuery(conn, strSql, false, new SqlParameter("@hierarchyId", (object)pbl.HierarchyId ?? DBNull.Value));
            // Each found PBL adds one step here and takes one SetIncrease in the loop, keeping
            // progress balanced.
            Progress.TotalStep += veitemUIs.Count;

            foreach (VEItemUI veitem in veitemUIs)
            {
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(Progress);
                // An explored PBL is labelled and not expanded again, but it is still attached
                // below, so repeated dependencies stay visible without looping forever.
                if (alreadyExplored.Contains(veitem.HierarchyId))
                {
                    veitem.DescriptionDisplay = "ALREADY EXPLORED";
                }
                else
                {
                    // The returned list is not used; the recursive call attaches its findings to
                    // veitem.Children itself.
                    GetRecursiveCalledHierarchy(conn, veitem, alreadyExplored, recursionLevel, counter);
                }
                // Set for both fresh and already-explored PBLs, so every attached child carries
                // the same link type.
                veitem.LinkType = LinkInfo.LibImportPbl;

                pbl.Children.Add(veitem);
            }

           return veitemUIs;
        }
        #endregion


        #endregion

    }
    /// <summary>
    /// Serializable options for the PBL dependency search, shown in the parameter dialog on each
    /// call.
    /// </summary>
    [Serializable]
    public class PBLDependencyConfig
    {
        #region Propriétés

        public PBLDependencyConfig()
        {
            // The default of 1 lists only the PBLs called directly; there is no check on the
            // value, and 0 or below yields an empty result.
            HierarchyLevel = 1;

        }


        #region custom param controls
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("HierarchyLevel")]
        [LocalizedDescription("HierarchyLevel")]
        public int HierarchyLevel { get; set; }


        #endregion
    }
    #endregion

}
