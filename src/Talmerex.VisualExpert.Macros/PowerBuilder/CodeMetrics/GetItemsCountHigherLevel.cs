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
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
    public class GetItemsCountHigherLevel : CommonMacroBase
    {
        public GetItemsCountHigherLevel()
            : base("PB_GetItemsCountHigherLevel", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.PBProject, VEItemType.PBUserObject, VEItemType.PBWindow, VEItemType.PBFunctionObject, VEItemType.PBApplicationObject, VEItemType.PBMenu }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_info;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            string query = string.Empty;
            List<NumberRefVEItemType> results = new List<NumberRefVEItemType>();
            string queryRootIconType = string.Empty;

            var stopwatch = new Stopwatch();

            base.Progress.SetIncrease();

            query = @"SELECT VeItem.DisplayIcon, count(DISTINCT VeItem.Id) as Description
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) 
	                            INNER JOIN [dbo].[VeItem_{0}] as VeItemRootItems WITH (NOLOCK) 
		                            ON VeItem.Id.IsDescendantOf(VeItemRootItems.Id) = 1 
                                        {1}
                            WHERE VeItem.DisplayIcon IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent, #VEDisplayIconType.PBVariable, #VEDisplayIconType.PBConstant, 
                                            #VEDisplayIconType.PBWindow, #VEDisplayIconType.PBUserObject, 
                                #VEDisplayIconType.UserObject, #VEDisplayIconType.DataWindow, #VEDisplayIconType.PBFunctionObject, 
                                #VEDisplayIconType.PBApplicationObject, #VEDisplayIconType.PBMenu, #VEDisplayIconType.PBStructure, #VEDisplayIconType.Structure)
                            GROUP BY VeItem.DisplayIcon";

            if (veitem.Type == VEItemType.PBProject)
            {
                queryRootIconType = @" AND VeItemRootItems.DisplayIcon IN (#VEDisplayIconType.PBWindow, #VEDisplayIconType.PBUserObject, 
                                #VEDisplayIconType.UserObject, #VEDisplayIconType.DataWindow, #VEDisplayIconType.PBFunctionObject, 
                                #VEDisplayIconType.PBApplicationObject, #VEDisplayIconType.PBMenu, #VEDisplayIconType.PBStructure, #VEDisplayIconType.Structure)";
            }
            else if (veitem.Type == VEItemType.PBUserObject)
            {
                queryRootIconType = "AND VeItemRootItems.DisplayIcon IN (#VEDisplayIconType.PBUserObject, #VEDisplayIconType.UserObject) ";
            }
            else if (veitem.Type == VEItemType.PBAggregation)
            {
                queryRootIconType = "AND VeItemRootItems.DisplayIcon IN (#VEDisplayIconType.PBStructure, #VEDisplayIconType.Structure) ";
            }
            else
            {
                string veType = string.Empty;
                if (veitem.Type == VEItemType.PBWindow)
                    veType = "#VEDisplayIconType.PBWindow";
                else if (veitem.Type == VEItemType.PBFunctionObject)
                    veType = "#VEDisplayIconType.PBFunctionObject";
                else if (veitem.Type == VEItemType.PBApplicationObject)
                    veType = "#VEDisplayIconType.PBApplicationObject";
                else if (veitem.Type == VEItemType.PBMenu)
                    veType = "#VEDisplayIconType.PBMenu";

                if (!string.IsNullOrEmpty(veType))
                    queryRootIconType = string.Format("AND VeItemRootItems.DisplayIcon = {0}", veType);
            }

            base.Progress.SetIncrease();

            query = string.Format(query, base.AnalyseId, queryRootIconType);
            query = VEMacroBase.PrepareSQLQuery(query);
            base.CancelToken.ThrowIfCancellationRequested();
            // Step 2 - Extract result
            long globalCount = 0;
            stopwatch.Start();

            using (var connection = base.GetNewConnection())
            using (var countCommand = new Microsoft.Data.SqlClient.SqlCommand(query, connection))
            {
                base.Progress.SetIncrease();
                VECommonHelper.SetCommandTimeout(countCommand, connection, 500);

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
                            long nbOccurences = reader.GetInt32(1);

                            var item = new NumberRefVEItemType(VEItemType.Unknown, displayIconType, nbOccurences)
                            {
                                HierarchyId = veitem.HierarchyId
                            };

                            if(item.DisplayIcon == VEDisplayIconType.PBFunction ||
                                item.DisplayIcon == VEDisplayIconType.PBEvent ||
                                item.DisplayIcon == VEDisplayIconType.PBVariable ||
                                item.DisplayIcon == VEDisplayIconType.PBConstant ||
                                item.DisplayIcon == VEDisplayIconType.FunctionRegrouping ||
                                item.DisplayIcon == VEDisplayIconType.VariableRegrouping ||
                                item.DisplayIcon == VEDisplayIconType.PBExternalFunction ||
                                item.DisplayIcon == VEDisplayIconType.PBVariable ||
                                item.DisplayIcon == VEDisplayIconType.Regrouping)
                            {
                                globalCount += nbOccurences;
                            }
                            else
                                results.Add(item);
                            base.CancelToken.ThrowIfCancellationRequested();
                        }
                        base.Progress.SetIncrease();

                        results.Add(new NumberRefVEItemType(VEItemType.Unknown, VEDisplayIconType.PBEvent, globalCount));
                    }
                }

                stopwatch.Stop();
                VETraceHelper.Write($"First query: {stopwatch.ElapsedMilliseconds}");
                // Second count, comments
                query = @"SELECT VIFuncEventsCount AS FuncEventsWithComments, VIFuncEventsTotalCount - VIFuncEventsCount AS FuncEventsWithoutComments
                                FROM (SELECT 
                                        (SELECT COUNT(DISTINCT VIFuncEventsTotal.Id)
			                                FROM [dbo].[VeItem_{0}]  VIFuncEventsTotal WITH (NOLOCK)
			                                INNER JOIN [dbo].[VeItem_{0}] VeItemRootItems WITH (NOLOCK)
				                                ON VIFuncEventsTotal.Id.IsDescendantOf(VeItemRootItems.Id) = 1 {1}
			                                WHERE VIFuncEventsTotal.DisplayIcon IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent)
                                        ) AS VIFuncEventsTotalCount,
                                        (SELECT COUNT(DISTINCT VIFuncEvents.Id) FROM
				                                [dbo].[VeItem_{0}] VIFuncEvents WITH (NOLOCK) 
			                                INNER JOIN [dbo].[VeItem_{0}] VIComments WITH (NOLOCK) 
				                                ON VIComments.Id.GetAncestor(1) = VIFuncEvents.Id AND VIComments.VeItemType_Id = #VEDisplayIconType.PBComment
			                                INNER JOIN [dbo].[VeItem_{0}] VeItemRootItems WITH (NOLOCK)
				                                ON VIFuncEvents.Id.IsDescendantOf(VeItemRootItems.Id) = 1 {1}
			                                WHERE VIFuncEvents.DisplayIcon IN  (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent) 
                                        ) AS VIFuncEventsCount
                                ) AS Counts;";

                query = string.Format(query, base.AnalyseId, queryRootIconType);
                query = VEMacroBase.PrepareSQLQuery(query);

                base.Progress.SetIncrease();
                base.CancelToken.ThrowIfCancellationRequested();
                countCommand.CommandText = query;

                stopwatch.Restart();
                using (var cancelHandler = MacroCancel.New(base.CancelToken, countCommand))
                using (var additionalCountReader = countCommand.ExecuteReader())
                {
                    base.CancelToken.ThrowIfCancellationRequested();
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
            stopwatch.Stop();
            VETraceHelper.Write($"Second query: {stopwatch.ElapsedMilliseconds}");

            base.Progress.SetIncrease();
            base.CancelToken.ThrowIfCancellationRequested();

            // Translate names 
            Parallel.ForEach(results, (item) =>
            {
                item.Name = VEUserFriendlynessHelper.GetUserFriendlyNameForStatisticMacro(item.DisplayIcon);
            });
            return new List<VEItemUI>(results);
        }
    }
}
