/*
 * Shows the Oracle execution plan of a selected package segment as a tree. GetResultCore looks up
 * the item's source location in the current project. If there is no location, or it cannot supply
 * a plan, the result is one informational item. Otherwise it reads the item's source over a new
 * connection, asks the location for plan rows, and passes them to CreatePlanTableHierarchy. That
 * method makes the row with Parent_Id -1 the root, and GetNextChildren then walks the rows
 * recursively by Parent_Id. Each node's own time is its cost minus its children's summed cost.
 * SetDisplayIcon picks the node's icon from keywords in the operation name.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.Performance
{
    using Engine.Macro;
    using Engine.Macro.Options;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
    using Talmerex.VisualExpert.Engine.Tools;
    using global::Oracle.ManagedDataAccess.Client;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public class GetExecutionPlan : CommonMacroBase, VEIExecutionPlanExecution
    {
        /// <summary>
        /// PackageSegment is the one item type passed to the base constructor as supported.
        /// </summary>
        public GetExecutionPlan() : base("PL_GetExecutionPlan", VEMacroType.Performance, new VEItemType[] { VEItemType.PackageSegment }, null)
        {
            Priority = 340;
            IsLimitedMacro = true;
        }
        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_ExecutionPlan;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Adds nothing to the base check; unlike the other PL/SQL macros, number-reference
            // items are not excluded here.
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            VESourceCodeLocation veSourceCodeLocation = Engine.CurrentProject.GetSourceCodeLocation(veitem);
            // A missing location is only traced here; the null flows through the null-conditional
            // below and ends in the not-found result.
            if (veSourceCodeLocation == null)
            {
                VETraceHelper.Write("Appropriate source code location not found");
            }

            VESourceCodeLocationBase sourceCodeLocation = veSourceCodeLocation?.SourceLocation;

            // A location that cannot supply a plan, or no location at all, yields one
            // informational item whose name and tooltip carry the message, instead of an empty
            // list.
            if (sourceCodeLocation == null || !(sourceCodeLocation is IVEExecutionPlanProvider))
            {
                string message = "VE cannot find the execution plan. Please extract the source code by connecting to an Oracle database";
                VETraceHelper.Write(message);

                VEItemUI veItemExecutionPlanNotFound = new VEItemUI
                {
                    Name = message,
                    Description = string.Empty,
                    DisplayIcon = VEDisplayIconType.PBInformation


,
                    ToolTip = message,
                    Type = VEItemType.PBVariable
                };
                result.Add(veItemExecutionPlanNotFound);
                return result;
            }

            // ODBC and direct Oracle locations take parallel paths that differ only in the
            // location type asked for the plan. The else branch casts any other plan provider to
            // VESourceCodeLocationOracleDatabase, which throws InvalidCastException when it is not
            // one.
            if (sourceCodeLocation is VESourceCodeLocationODBCOracleDatabase)
            {

                VESourceCodeLocationODBCOracleDatabase _sourceCodeLocation = (VESourceCodeLocationODBCOracleDatabase)sourceCodeLocation;
                using (var cx = GetNewConnection())
                {
                    // We need the source code to generate the execution plan
                    string sourceCode = this.GetSourceCode(cx, veitem, true);
                    // Missing or empty source gives an empty result with only a trace message, not
                    // the informational item.
                    if (string.IsNullOrEmpty(sourceCode))
                    {
                        VETraceHelper.Write("No Source code for the selected item");
                        return result;
                    }
                    List<VEOraclePlanTableRow> planTableResult = (List<VEOraclePlanTableRow>)_sourceCodeLocation.GetExecutionPlan(sourceCode, "");

                    // If the ODBC Connection is wrong an exception will be raised.
                    // GetExecutionPlan will return null.
                    if (planTableResult == null)
                        return result;

                    // result is still empty here, so CreatePlanTableHierarchy takes its
                    // root-building path with no current item.
                    result = CreatePlanTableHierarchy(result, planTableResult, null, veitem);
                }
            }
            else
            {
                VESourceCodeLocationOracleDatabase _sourceCodeLocation = (VESourceCodeLocationOracleDatabase)sourceCodeLocation;
                using (var cx = GetNewConnection())
                {
                    string sourceCode = this.GetSourceCode(cx, veitem, true);
                    if (string.IsNullOrEmpty(sourceCode))
                    {
                        VETraceHelper.Write("No Source code for the selected item");
                        return result;
                    }
                    List<VEOraclePlanTableRow> planTableResult = (List<VEOraclePlanTableRow>)_sourceCodeLocation.GetExecutionPlan(sourceCode, "");

                    if (planTableResult == null)
                        return result;

                    result = CreatePlanTableHierarchy(result, planTableResult, null, veitem);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the tree in two steps. With an empty list it finds the row whose Parent_Id is -1
        /// and makes it the top node, with own time 0 (its cost minus itself) and
        /// MaximumExecutionTime equal to its cost. It then removes that row from the caller's list,
        /// and returns the empty list if no such row exists. Next, GetNextChildren starts from the
        /// same root row, so the root appears again as the first child, this time with its real own
        /// time. Both callers pass an empty list.
        /// </summary>
        private List<VEItemUI> CreatePlanTableHierarchy(List<VEItemUI> result, List<VEOraclePlanTableRow> planTableRows, VEItemUI currentItem, VEItemUI veitem)
        {
            VEOraclePlanTableRow currentRow = null;

            // if no record exist in Result
            if (result.Count == 0)
            {
                // We get the global execution time.
                currentRow = planTableRows.Find(X => X.Parent_Id == -1);
                if (currentRow == null)
                    return result;
                currentItem = PlanTableRowToVEItemUI(currentRow, currentRow.Cost, veitem);

                // Global Execution time equals to the cost of query.
                currentItem.MaximumExecutionTime = currentRow.Cost;

                // Create first node.
                result.Add(currentItem);

                // Remove from list
                planTableRows.Remove(currentRow);
            }

            //If we have a record in Result
            if (0 < result.Count)
            {
                //We seek and create the child of this record.
                GetNextChildren(currentRow, planTableRows, currentItem, veitem);
            }
            return result;
        }

        /// <summary>
        /// Recursively adds one node per plan row under parentItem. A row's children are the
        /// remaining rows whose Parent_Id equals its ID, and its own time is its cost minus their
        /// summed cost: cost 10 with children costing 4 and 3 gives 3. Child rows stay in the list,
        /// and each row has one Parent_Id, so a row is reached at most under that one parent.
        /// </summary>
        private void GetNextChildren(VEOraclePlanTableRow currentRow, List<VEOraclePlanTableRow> planTableRows, VEItemUI parentItem, VEItemUI veitem)
        {
            //Get all the PlanTable row with current item as their parent.
            List<VEOraclePlanTableRow> nextChildren = planTableRows.FindAll(X => X.Parent_Id == currentRow.ID);
            // Stays 0 for a leaf, so a leaf's own time is its full cost.
            double tempTotalSelfExecutionTime = 0;

            //Get the total of all the row children costt.
            if (0 < nextChildren.Count)
            {
                tempTotalSelfExecutionTime = nextChildren.Sum(X => X.Cost);
            }

            // Get VEItemUI from planTableRow
            VEItemUI tempVEItem = PlanTableRowToVEItemUI(currentRow, tempTotalSelfExecutionTime, veitem);
            // The root's total cost is copied down from the parent, giving every node the same
            // reference maximum.
            tempVEItem.MaximumExecutionTime = parentItem.MaximumExecutionTime;

            // Add the item to the parent in the treeview.
            parentItem.Children.Add(tempVEItem);

            // If the row has no children, thats the end.
            if (nextChildren.Count == 0)
                return;

            // if there are children recursive method again.
            foreach (var child in nextChildren)
            {
                GetNextChildren(child, planTableRows, tempVEItem, veitem);
            }

        }

        /// <summary>
        /// Converts one plan row into a tree node. Own time is the row cost minus
        /// taskCostOfChildren, shown rounded to six decimals with an ms suffix: cost 12 with
        /// children costing 5 gives "7 ms". Level holds the plan row ID, not a tree depth. Access
        /// and filter predicates become child nodes only when non-empty. Every node created here
        /// links its source view to the selected item's HierarchyId.
        /// </summary>
        public static VEItemUI PlanTableRowToVEItemUI(VEOraclePlanTableRow planTableRow, double taskCostOfChildren, VEItemUI veitem)
        {
            VEItemUI veItem = new VEItemUI();

            veItem.ItemExecutionTime = planTableRow.Cost - taskCostOfChildren;
            veItem.Level = planTableRow.ID;
            veItem.Name = planTableRow.Operation;
            veItem.Description = Math.Round(veItem.ItemExecutionTime, 6) + " ms";
            veItem.ItemNodeType = ItemNodeType.TreeViewItem;
            veItem.DisplaySourceCodeView = veitem.HierarchyId;
            veItem.Type = VEItemType.CodeCall;

            // Format and traduce values 
            // Access Predicate
            if (!string.IsNullOrEmpty(planTableRow.AccessPredicates))
            {
                veItem.Children.Add(new VEItemUI
                {
                    Name = "Access Predicates",
                    Description = planTableRow.AccessPredicates,
                    DisplayIcon = VEDisplayIconType.Access_32x32,
                    DisplaySourceCodeView = veitem.HierarchyId,
                    Type = VEItemType.CodeCall
                });
            }

            // Filter Predicates
            if (!string.IsNullOrEmpty(planTableRow.FilterPredicates))
            {
                veItem.Children.Add(new VEItemUI
                {
                    Name = "Filter Predicates",
                    Description = planTableRow.FilterPredicates,
                    DisplayIcon = VEDisplayIconType.ExecutionPlanFilterPredicate,
                    DisplaySourceCodeView = veitem.HierarchyId,
                    Type = VEItemType.CodeCall
                });
            }

            // The icon is chosen from Name, the plan operation, after the predicate children are
            // added; those children keep the icons set above.
            SetDisplayIcon(veItem);

            return veItem;
        }

        /// <summary>
        /// Picks an icon from the first keyword found in the lower-cased operation name, testing
        /// the keywords in the order below, so earlier keywords win. For example, "TABLE ACCESS BY
        /// INDEX ROWID" matches "table" and gets the table icon, not the index one. "hash join" and
        /// "filter predicate" are tested before "hash" and "filter", so the shorter words do not
        /// catch them first. A name matching no keyword keeps the icon it already had.
        /// </summary>
        private static void SetDisplayIcon(VEItemUI item)
        {
            //Operation
            if (item.Name.ToLowerInvariant().Contains("select"))
            {
                item.DisplayIcon = VEDisplayIconType.Select_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("delete"))
            {
                item.DisplayIcon = VEDisplayIconType.Delete_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("update"))
            {
                item.DisplayIcon = VEDisplayIconType.Update_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("insert"))
            {
                item.DisplayIcon = VEDisplayIconType.Insert_32x32;
            }

            //Option
            else if (item.Name.ToLowerInvariant().Contains("hash join"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanHashJoin;
            }
            else if (item.Name.ToLowerInvariant().Contains("table"))
            {
                item.DisplayIcon = VEDisplayIconType.Table_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("access"))
            {
                item.DisplayIcon = VEDisplayIconType.Access_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("filter predicate"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanFilterPredicate;
            }
            else if (item.Name.ToLowerInvariant().Contains("filter"))
            {
                item.DisplayIcon = VEDisplayIconType.Filter_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("nested"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanNestedLoops;
            }
            else if (item.Name.ToLowerInvariant().Contains("merge"))
            {
                item.DisplayIcon = VEDisplayIconType.Merge_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("index"))
            {
                item.DisplayIcon = VEDisplayIconType.Index_32X32;
            }
            else if (item.Name.ToLowerInvariant().Contains("sort"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanSort;
            }
            else if (item.Name.ToLowerInvariant().Contains("union all pushed predicate"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanUnionAllPushPredicate;
            }
            else if (item.Name.ToLowerInvariant().Contains("view"))
            {
                item.DisplayIcon = VEDisplayIconType.View_32x32;
            }
            else if (item.Name.ToLowerInvariant().Contains("union-all"))
            {
                item.DisplayIcon = VEDisplayIconType.ExecutionPlanUnionAll;
            }
            else if (item.Name.ToLowerInvariant().Contains("hash"))
            {
                item.DisplayIcon = VEDisplayIconType.Hash_32x32;
            }
        }
    }
}
