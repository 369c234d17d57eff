/*
 * Compares the references leading to a selected item between the current and the compared impact
 * analysis, and reports only added and deleted items, matched by ParserId. Before comparing, each
 * side's "retrieve" items are replaced by the Get_Instruction items found under the node two
 * hierarchy levels above each of them. The styled items are tagged with the compare analysis id,
 * filtered through _parameter when it is set, and returned as a hierarchy.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Linq;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Global;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetImpactAnalysisDif : CommonMacroBase, IVEMacroComparaison
    {
        public GetImpactAnalysisDif()
            : base("DB_GetImpactAnalysisDif", VEMacroType.CodeCompare, new VEItemType[] { }, null)
        {
        }

        protected CodeCompareFilterParameter _parameter;

        #region Common

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        #endregion

        #region Async

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // A compare analysis id of 0, or comparing an analysis with itself, yields a single
            // warning item and opens no connection.
            if (CompareAnalyseId == 0 || CompareAnalyseId == AnalyseId)
            {
                VEItemUI warningItem = this.CreateWarningItem();
                result.Add(warningItem);

                return result;
            }

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // 1 : Get all references from original Impact Analysis
                List<VEItemUI> analysisResult = GetImpactAnalysisResult(AnalyseId, conn, veitem);

                // 2 : Get VE Item compared from the analysis compared
                VEItemUI veItemAnalyzeCompared = this.GetSelectedItemInComparedAnalysis(conn, veitem);

                // When the selected item has no counterpart in the compared analysis, control
                // leaves the using block and the empty result list is returned.
                if (veItemAnalyzeCompared != null)
                {
                    // 3 : Get all references from compared Impact Analysis
                    List<VEItemUI> analzeComparedResult = GetImpactAnalysisResult(CompareAnalyseId, conn, veItemAnalyzeCompared);

                    // 4 : Diff old impact analyse with new impact analyse for added items
                    var comparer = new VEItemComparer();
                    List<VEItemUI> itemsAdded = analysisResult.Except(analzeComparedResult, comparer).ToList();
                    itemsAdded.ForEach(x => x.SetAddedStyle());

                    // 5 : Diff new impact analyse with old impact analyse for deleted items
                    List<VEItemUI> itemsDeleted = analzeComparedResult.Except(analysisResult, comparer).ToList();
                    itemsDeleted.ForEach(x => x.SetDeletedStyle());

                    result.AddRange(itemsAdded);
                    result.AddRange(itemsDeleted);

                    result.ForEach(X =>
                    {
                        X.AddRefHimSelf = true;
                        X.CompareAnalysisId = CompareAnalyseId;
                    });

                    // When _parameter is null, nothing is filtered and the complete-hierarchy
                    // option is off.
                    if (_parameter is not null)
                    {
                        if (!_parameter.DisplayComments)
                        {
                            result.RemoveAll(x => x.Type is VEItemType.__NoXref__ or VEItemType.__DataForm__ or VEItemType.__C_SysframeXref__ or VEItemType.__ServerTableUsages__);
                        }

                        if (!_parameter.ShowUndefinedElement)
                        {
                            result.RemoveAll(x => x.Type == VEItemType.NotImplemented);
                        }
                    }

                    List<VEItemUI> hierarchyResult = this.TransformListToHierarchyForComparision(conn, result, _parameter?.DisplayCompleteHierarchy ?? false);

                    // 6 : Create all parents nodes from references 
                    return hierarchyResult;
                }
            }

            return result;
        }

        /// <summary>
        /// Filter form analysis result with specific rules
        ///     - Keep all get instructions
        /// </summary>
        /// <param name="analyseId"></param>
        /// <param name="conn"></param>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public List<VEItemUI> GetImpactAnalysisResult(int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> analysisResult = this.GetVEItemsByDestination(analyseId, conn, veitem);

            // Names are matched case-insensitively, so "Retrieve" and "RETRIEVE" are both moved
            // out of the list.
            List<VEItemUI> listRetrieves = analysisResult.FindAll(X => X.Name.ToLowerInvariant().Equals("retrieve"));
            analysisResult.RemoveAll(X => X.Name.ToLowerInvariant().Equals("retrieve"));

            List<VEItemUI> parentItems = new List<VEItemUI>();

            foreach (VEItemUI item in listRetrieves)
            {
                var hierarchyId = SqlHierarchyId.Parse(item.HierarchyId);
                // Items whose hierarchy id parses to null are skipped without any lookup.
                if (hierarchyId.IsNull)
                {
                    continue;
                }

                CancelToken.ThrowIfCancellationRequested();
                // Example: a retrieve at /1/4/7/ has /1/ as its ancestor two levels up, and that
                // node's Get_Instruction items replace it.
                SqlHierarchyId hierarchyIdParent = hierarchyId.GetAncestor(2);

                VEItemUI retrieveParent = this.GetVeItemById(analyseId, conn, hierarchyIdParent.ToString());

                // Each iteration replaces parentItems and appends it. Two retrieves with the same
                // grandparent add its Get_Instruction items twice, which the later Except calls
                // reduce to one per ParserId.
                parentItems = this.GetAllVEItemListByType(analyseId, conn, retrieveParent, VEItemType.Get_Instruction);

                analysisResult.AddRange(parentItems);
            }

            return analysisResult;
        }

        #endregion
    }
}
