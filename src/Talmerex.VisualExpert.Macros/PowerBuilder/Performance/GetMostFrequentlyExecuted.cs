/*
 * Ranks PowerBuilder events and functions under the selected item by their stored execution-count
 * attribute and returns them as performance nodes. The public GetResult opens one connection and
 * runs the private GetResult query for the item's type. It then passes the flat list through
 * TransformListToHierarchy, and PostProcessResult collects nodes from lower levels of that tree.
 * Each query result is parsed, stamped with the list maximum, ordered and trimmed to
 * NumberOfItemsDisplayed from MostFrequentlyExecutedConfig. GetResult1 and its connection overload
 * follow the same scheme, the first per application or PBL, the second using the execution-time
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using ActiproSoftware.Windows.Extensions;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Performance;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Database.Performance;
using Talmerex.VisualExpert.Macros.Global.Performance;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    public partial class GetMostFrequentlyExecuted : PerformanceMacroBase, IVEMacroBase, IVEMacroPerformance, VEIMostFrequentlyExecuted
    {
        public GetMostFrequentlyExecuted()
            : base("PB_GetMostFrequentlyExecuted", VEMacroType.Performance, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Config taken from Parameters. It is assigned in GetResult1(veitem) and GetResult(conn,
        /// veitem) and only read by GetResult1(conn, veitem), which therefore needs one of those
        /// two to have run first.
        /// </summary>
        private MostFrequentlyExecutedConfig _parameter;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // As in GetHighestExecutionTime, a PBControl is accepted only when it is displayed
            // with the DataWindow icon.
            if (veItem.Type == VEItemType.PBControl)
            {
                return base.CanSupportedVeItem(veItem) && veItem.DisplayIcon == VEDisplayIconType.PowerBuilderDatawindow24X24;
            }
            else
            {
                return base.CanSupportedVeItem(veItem);
            }
        }

        #region Init Img
        protected override Bitmap InitImg()
        {
            return Img.MostFrequentlyExecuted16X16;
        }
        #endregion
        /// <summary>
        /// The connection is disposed when the using block ends, so the query and the hierarchy
        /// building both run on it before the method returns.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> bestexecutime = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                // Cancellation is checked once before any database work; the query method checks
                // again before executing.
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                var postProcessList = GetResult(conn, veitem);
                var onlyChilds = this.TransformListToHierarchy(conn, postProcessList);
                bestexecutime = PostProcessResult(onlyChilds, veitem);
            }
            return bestexecutime;
        }

        /// <summary>
        /// Flattens the tree built by TransformListToHierarchy. For a PBL selection it returns the
        /// children of each top node. Otherwise it descends to the grandchildren, and for a
        /// PBControl selection goes one level further, keeping only nodes whose HierarchyId equals
        /// the selected control's. Any exception is logged, and the unflattened input list is
        /// returned instead.
        /// </summary>
        private List<VEItemUI> PostProcessResult(List<VEItemUI> result, VEItemUI veitem)
        {
            //Check if the selected item is an Application/PBL/Root
            //in this case, we need to show only the items we found
            //if not we need to get the second depth items
            var processedResult = new List<VEItemUI>();
            try
            {
                bool retGettypebyid;
                VEItemType retGetItemType = this.GetItemType(veitem, out retGettypebyid);
                if (retGetItemType == VEItemType.PBPbl)
                {
                    result.ForEach(x => processedResult.AddRange(x.VeItemChildren));
                }
                else
                {
                    //not level 2 on the hierarchyid we need to retrieve chilldren
                    foreach (VEItemUI item in result)
                    {
                        foreach (VEItemUI items in item.VeItemChildren)
                        {
                            if (veitem.Type == VEItemType.PBControl)
                            {
                                foreach (var itemEvents in items.VeItemChildren)
                                {
                                    // Example: selecting a control keeps, at the fourth level,
                                    // only nodes carrying that control's own HierarchyId and drops
                                    // every other node at that depth.
                                    processedResult.AddRange(itemEvents.VeItemChildren.Where(x => x.HierarchyId == veitem.HierarchyId));
                                }
                            }
                            else
                            {
                                processedResult.AddRange(items.VeItemChildren);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                // The fallback returns the same list instance that was passed in, still in
                // hierarchical form.
                processedResult = result;
            }

            return processedResult;
        }

        /// <summary>
        /// Builds results per item. For the root "/" or when GetItemType reports isItemDescend,
        /// each item of that type is queried separately and kept as a parent that holds its hits as
        /// Children, and items with no hits are dropped. Otherwise the selected item is queried
        /// directly, with PBLs going through GetPBLResult.
        /// </summary>
        public List<VEItemUI> GetResult1(VEItemUI veitem)
        {
            _parameter = (MostFrequentlyExecutedConfig)Parameters;
            List<VEItemUI> bestexecutime = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                var query = string.Empty;
                var isItemDescend = false;
                var itemType = this.GetItemType(veitem, out isItemDescend);
                if (veitem.HierarchyId == "/" || isItemDescend)
                {
                    var appList = this.GetAllVEItemListByType(conn, veitem, itemType, new[] { VEAttributeType.AttributeExecutionCount });
                    // Two progress steps are reserved per listed item, and one of them is advanced
                    // below after each query.
                    Progress.TotalStep += appList.Count * 2;
                    foreach (var app in appList)
                    {
                        var lapp = new List<VEItemUI>();
                        if (app.Type == VEItemType.PBPbl)
                        {
                            lapp = GetPBLResult(conn, app);
                        }
                        else
                        {
                            lapp = GetResult(conn, app);
                        }
                        Progress.SetIncrease();
                        if (lapp != null && lapp.Count != 0)
                        {
                            app.Children.AddRange(lapp);
                            bestexecutime.Add(app);
                        }
                    }
                }
                else
                {
                    if (veitem.Type == VEItemType.PBPbl)
                    {
                        bestexecutime = GetPBLResult(conn, veitem);
                    }
                    else
                    {
                        bestexecutime = GetResult(conn, veitem);
                    }

                }
            }
            return bestexecutime;
        }

        private List<VEItemUI> GetResult1(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> bestexecutime = new List<VEItemUI>();
            var query = string.Empty;

            var levelsubtypes = new List<VEItemType>()
                {
                    VEItemType.PBEvent,
                    VEItemType.PBFunction,
                    VEItemType.PBEvent
                };
            // Enum members are joined as their integer values into a comma list for the SQL IN
            // clause.
            var lvID = string.Join(",", levelsubtypes.ConvertAll(x => ((int)x)));

                    // {0} is the per-analysis table suffix from AnalyseId, {1} the routine type
                    // ids and {2} the attribute type; only @hierarchyId is a real SQL parameter.
                    // Rows with SourceCodeExtracted_Id -1 are skipped.
                    query = @"SELECT viall.Id, viall.Name, VEAttribute.Value as [Description], viall.SourceCodeExtracted_Id, 
                            viall.LineNumber, viall.StartIndex, viall.EndIndex, viall.CharPositionInLine, viall.VeItemType_Id, viall.DatabaseId,
                            viall.Fullname, viall.SourceCodeId, viall.ApplicationId, viall.DisplayIcon, viall.Level	
                        FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                        Inner Join [dbo].[VeItem_{0}] viall WITH (NOLOCK) on viall.Id.IsDescendantOf(VI.Id) = 1  and viall.VeItemType_Id In ({1}) and viall.SourceCodeExtracted_Id != -1
	                    INNER JOIN [dbo].[VeAttribute_{0}] as VEAttribute WITH (NOLOCK) on viall.Id = VEAttribute.VeItem_Id 
		                        and VEAttribute.VeAttributType = {2}
                        Where VI.Id = @hierarchyId
                        ORDER BY [Description] DESC";
                    query = string.Format(query, AnalyseId, lvID, (int)VEAttributeType.AttributeExecutionTime);
            

            Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            // A null HierarchyId is sent as DBNull, and VI.Id = NULL matches no row, so the result
            // is an empty list.
            bestexecutime.AddRange(this.ExecuteQuery(conn, query, false, new SqlParameter("hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value)));

            // Example: descriptions "12", "8" and "x" set ItemExecutionTime to 12 and 8, leave the
            // third item unset, and give every item a MaximumExecutionTime of 12. If no
            // description parses, the maximum stays 0.
            double maxExec = 0;
            var lExecutionTime = new List<double>();
            double examineExecutime;
            foreach (var vi in bestexecutime)
            {
                examineExecutime = 0;
                if (double.TryParse(vi.Description, out examineExecutime))
                {
                    vi.ItemExecutionTime = examineExecutime;
                    lExecutionTime.Add(examineExecutime);
                }
            }

            if (lExecutionTime.Count > 0)
            {
                maxExec = lExecutionTime.Max();
            }
            // VeItemMacroOrigin records each item's own HierarchyId, and Name is replaced by
            // FullName for display.
            bestexecutime.ForEach(X =>
            {
                X.ItemNodeType = ItemNodeType.Performance;
                X.Name = X.FullName;
                X.MaximumExecutionTime = maxExec;
                X.VeItemMacroOrigin = X.HierarchyId;
            });
            // SortByDescription followed by Reverse fixes the final order, and the trim below
            // keeps the leading entries of that order.
            bestexecutime.SortByDescription();
            
            bestexecutime.Reverse();
            
            // Example: 25 rows with NumberOfItemsDisplayed set to 10 call RemoveRange(10, 15) and
            // leave 10 rows; with 10 or fewer rows nothing is removed.
            if (bestexecutime.Count > _parameter.NumberOfItemsDisplayed) bestexecutime.RemoveRange(_parameter.NumberOfItemsDisplayed, bestexecutime.Count - _parameter.NumberOfItemsDisplayed);

            return bestexecutime;
        }

        /// <summary>
        /// Main query. It finds PBEvent and PBFunction items that have an execution-count attribute
        /// and lie under any item of the selected type, or under any of six PowerBuilder container
        /// types when the selected item resolves to a PBL.
        /// </summary>
        private List<VEItemUI> GetResult(SqlConnection conn, VEItemUI veitem)
        {
            // Parameters is read again on every call, so option changes take effect on the next
            // run.
            _parameter = (MostFrequentlyExecutedConfig)Parameters;
            List<VEItemUI> bestexecutime = new List<VEItemUI>();
            var query = string.Empty;

            var levelsubtypes = new List<VEItemType>()
                {
                    VEItemType.PBEvent,
                    VEItemType.PBFunction,
                    VEItemType.PBEvent
                };

            var isItemDescend = false;
            var itemType = this.GetItemType(veitem, out isItemDescend);

            var vitype = new List<VEItemType>();
            if (itemType == VEItemType.PBPbl)
            {
                vitype.Add(VEItemType.PowerBuilderObject);
                vitype.Add(VEItemType.PowerBuilderFunctionPrototype);
                vitype.Add(VEItemType.PBDataWindow);
                vitype.Add(VEItemType.PowerBuilderComponent);
                vitype.Add(VEItemType.PBWindow);
                vitype.Add(VEItemType.PBMenu);
            }
            else
            {
                vitype.Add(itemType);
            }
            var viWHEREID = string.Join(",", vitype.ConvertAll(x => ((int)x)));

            var addDescend = string.Empty;
            // The descendant filter is left out only when isItemDescend is true and HierarchyId is
            // "/", so every item of the chosen types in the analysis counts. Any other combination
            // limits the ancestors to the selected subtree.
            if (!isItemDescend || veitem.HierarchyId != "/")
            {
                addDescend = "and VI.Id.IsDescendantOf(@hierarchyId) = 1";
            }

            // An event below several matching ancestors joins once per ancestor, and DISTINCT
            // applies to the whole selected row, which collapses those repeats. The attribute
            // value comes back as [Description] and is parsed below.
            query = @"SELECT Distinct(viall.Id), viall.Name, VEAttribute.Value as [Description], viall.SourceCodeExtracted_Id, 
                            viall.LineNumber, viall.StartIndex, viall.EndIndex, viall.CharPositionInLine, viall.VeItemType_Id, viall.DatabaseId,
                            viall.Fullname, viall.SourceCodeId, viall.ApplicationId, viall.DisplayIcon, viall.Level	
                        FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                        Inner Join [dbo].[VeItem_{0}] viall WITH (NOLOCK) on viall.Id.IsDescendantOf(VI.Id) = 1  and viall.VeItemType_Id In ({1}) and viall.SourceCodeExtracted_Id != -1
	                    INNER JOIN [dbo].[VeAttribute_{0}] as VEAttribute WITH (NOLOCK) on viall.Id = VEAttribute.VeItem_Id 
		                        and VEAttribute.VeAttributType = {2}
                        Where VI.VeItemType_Id in ({3}) 
                              {4}
                        ORDER BY [Description] DESC";
            
            var strlvlID = string.Join(",", levelsubtypes.ConvertAll(x => ((int)x)));
            // Here {2} is the execution-count attribute, and {4} inserts the optional descendant
            // clause, which is the only place @hierarchyId is referenced.
            query = string.Format(query, AnalyseId, strlvlID, (int)VEAttributeType.AttributeExecutionCount,viWHEREID, addDescend);
            

            Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            
            // A null HierarchyId goes in as DBNull, and IsDescendantOf(NULL) is never 1, so a
            // filtered query then returns no rows.
            bestexecutime.AddRange(this.ExecuteQuery(conn, query, false, new SqlParameter("hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value)));
            

            double maxExec = 0;
            var lExecutionTime = new List<double>();
            double examineExecutime;
            foreach (var vi in bestexecutime)
            {
                examineExecutime = 0;
                if (double.TryParse(vi.Description, out examineExecutime))
                {
                    vi.ItemExecutionTime = examineExecutime;
                    lExecutionTime.Add(examineExecutime);
                }
            }

            if (lExecutionTime.Count > 0)
            {
                maxExec = lExecutionTime.Max();
            }
            bestexecutime.ForEach(X =>
            {
                X.ItemNodeType = ItemNodeType.Performance;
                X.Name = X.FullName;
                X.MaximumExecutionTime = maxExec;
                X.VeItemMacroOrigin = X.HierarchyId;
            });
            bestexecutime.SortByDescription();
            bestexecutime.Reverse();

            if (bestexecutime.Count > _parameter.NumberOfItemsDisplayed) bestexecutime.RemoveRange(_parameter.NumberOfItemsDisplayed, bestexecutime.Count - _parameter.NumberOfItemsDisplayed);

            return bestexecutime;
        }
    }
}
