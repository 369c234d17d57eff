/*
 * Counts the PowerBuilder functions, events, variables and constants under one item's hierarchy
 * node, then counts how many functions and events under it have a direct comment child and how
 * many do not. Two SQL queries run one after the other on one connection and one command: the
 * command text is swapped between them, and the @HierarchyId parameter added before the first
 * query stays attached for the second. Each count becomes a NumberRefVEItemType tagged with the
 * source item's HierarchyId, and display names are filled in at the end.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
    public class GetItemsCountObjectLevel : CommonMacroBase
    {
        public GetItemsCountObjectLevel()
            : base("PB_GetItemsCountObjectLevel", VEMacroType.CodeMetrics, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_info;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Results of this method are NumberRefVEItemType instances, so excluding that type
            // keeps the count rows themselves from being offered to this macro.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            string query = string.Empty;
            List<NumberRefVEItemType> results = new List<NumberRefVEItemType>();
            string queryRootIconType = string.Empty;


            // Returns one row per display icon that actually occurs under the node; an icon with
            // no matches gives no row rather than a zero. IsDescendantOf is true for the node
            // itself as well as for everything below it.
            query = @"SELECT VeItem.DisplayIcon, count(VeItem.Id) as Description
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 		                            
                            WHERE VeItem.Id.IsDescendantOf(hierarchyid::Parse(@HierarchyId)) = 1 AND
                                    VeItem.DisplayIcon IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent, #VEDisplayIconType.PBVariable, #VEDisplayIconType.PBConstant)
                            GROUP BY VeItem.DisplayIcon ";
            // The query only uses {0}, so the per-analysis table name comes from AnalyseId (for
            // example, 7 gives VeItem_7); the second argument is not referenced by this text.
            query = string.Format(query, base.AnalyseId, queryRootIconType);
            query = VEMacroBase.PrepareSQLQuery(query);
            base.Progress.SetIncrease();
            base.CancelToken.ThrowIfCancellationRequested();
                       
            using (var connection = base.GetNewConnection())
            using (var countCommand = new Microsoft.Data.SqlClient.SqlCommand(query, connection))
            {
                base.Progress.SetIncrease();
                VECommonHelper.SetCommandTimeout(countCommand, connection, 500);
                // The hierarchy id is sent as text and turned back into a hierarchyid on the
                // server by hierarchyid::Parse. The parameter is not cleared, so the second query
                // below relies on it too.
                countCommand.Parameters.AddWithValue("@HierarchyId", Convert.ToString(veitem.HierarchyId));

                using (var cancelHandler = MacroCancel.New(base.CancelToken, countCommand))
                using (var reader = countCommand.ExecuteReader())
                {
                    base.CancelToken.ThrowIfCancellationRequested();
                    if (reader.HasRows)
                    {
                        base.Progress.SetIncrease();
                        while (reader.Read())
                        {
                            int iconType = reader.GetInt32(0);
                            VEDisplayIconType displayIconType = (VEDisplayIconType)iconType;
                            // SQL COUNT yields an int, so the value is read as Int32 and then
                            // widened to long for the item.
                            long nbOccurences = reader.GetInt32(1);

                            var item = new NumberRefVEItemType(VEItemType.Unknown, displayIconType, nbOccurences)
                            {
                                HierarchyId = veitem.HierarchyId
                            };
                            results.Add(item);
                            base.CancelToken.ThrowIfCancellationRequested();
                        }
                    }
                }

                // Second count, comments
                query = @"SELECT VIFuncEventsCount AS FuncEventsWithComments, VIFuncEventsTotalCount - VIFuncEventsCount AS FuncEventsWithoutComments
                                FROM (SELECT 
                                        (SELECT COUNT(DISTINCT VIFuncEventsTotal.Id)
                                            FROM [dbo].[VeItem_{0}] VIFuncEventsTotal WITH (NOLOCK)
                                            WHERE VIFuncEventsTotal.Id.IsDescendantOf(hierarchyid::Parse(@HierarchyId)) = 1
                                            AND VIFuncEventsTotal.DisplayIcon IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent)
                                        ) AS VIFuncEventsTotalCount,
                                        (SELECT COUNT(DISTINCT VIFuncEvents.Id)
                                            FROM [dbo].[VeItem_{0}] VIFuncEvents WITH (NOLOCK)
                                            INNER JOIN [dbo].[VeItem_{0}] VIComments WITH (NOLOCK) 
                                                ON VIComments.Id.GetAncestor(1) = VIFuncEvents.Id
                                            AND VIComments.VeItemType_Id = #VEDisplayIconType.PBComment
                                            WHERE VIFuncEvents.Id.IsDescendantOf(hierarchyid::Parse(@HierarchyId)) = 1
                                            AND VIFuncEvents.DisplayIcon IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent)
                                        ) AS VIFuncEventsCount
                                ) AS Counts; ";

                // The second query reports two numbers. The first is how many functions and events
                // under the node have at least one immediate child whose VeItemType_Id is
                // PBComment (GetAncestor(1) is the parent). The second is the total number of
                // functions and events minus that first number. For example, 10 functions and
                // events, 6 of them with a comment, gives 6 and 4.
                query = string.Format(query, base.AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);

                base.Progress.SetIncrease();
                base.CancelToken.ThrowIfCancellationRequested();
                // The first reader has already been disposed by its using block, so the same
                // command and connection can execute again.
                countCommand.CommandText = query;

                using (var cancelHandler = MacroCancel.New(base.CancelToken, countCommand))
                using (var additionalCountReader = countCommand.ExecuteReader())
                {
                    base.CancelToken.ThrowIfCancellationRequested();
                    // The outer SELECT reads from a single-row derived table, so one row comes
                    // back and exactly two items are added.
                    if (additionalCountReader.HasRows)
                    {
                        base.Progress.SetIncrease();
                        while (additionalCountReader.Read())
                        {
                            int functionsWithComments = additionalCountReader.GetInt32(0);
                            int functionsWithNoComments = additionalCountReader.GetInt32(1);

                            var withCommentsItem = new NumberRefVEItemType(VEItemType.Unknown, VEDisplayIconType.FunctionEventsWithComments, functionsWithComments)
                            {
                                HierarchyId = veitem.HierarchyId
                            };
                            results.Add(withCommentsItem);

                            var withoutCommentsItem = new NumberRefVEItemType(VEItemType.Unknown, VEDisplayIconType.FunctionEventsWithoutComments, functionsWithNoComments)
                            {
                                HierarchyId = veitem.HierarchyId
                            };
                            results.Add(withoutCommentsItem);
                            base.CancelToken.ThrowIfCancellationRequested();
                        }
                    }
                }
            }
            // Last cancellation check before the names are resolved; after this, the method always
            // completes.
            base.CancelToken.ThrowIfCancellationRequested();
            base.Progress.SetIncrease();
            // Translate names 
            Parallel.ForEach(results, (item) =>
            {
                // Each iteration writes only to its own item's Name, so the parallel loop does not
                // share state between items.
                item.Name = VEUserFriendlynessHelper.GetUserFriendlyNameForStatisticMacro(item.DisplayIcon);
            });
            // The order is: the per-icon counts first, then the with-comments item, then the
            // without-comments item.
            return new List<VEItemUI>(results);
        }
    }
}
