/*
 * Walks one step of the PL/SQL or Transact-SQL call tree. Both entry points feed one shared
 * routine that differs only in system root, system-function type, statement types and trigger
 * lookup. That routine attaches the item to the tree, raises the run-wide maximum execution time,
 * gathers callees or table triggers and hands each back to RecursiveExplorer with the current SQL
 * operation.
 */
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.Performance
{
    /// <summary>
    /// PL/SQL and Transact-SQL steps of the forward walk with execution times, in the form of
    /// PB_RecursiveExplorer: callees are read with their average execution time.
    /// </summary>
    public abstract partial class GetCalledHierarchyExecutionTime
    {
        private void PL_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI parentOrigin, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            // parentOrigin is accepted but not forwarded, so PL and TS steps take the same
            // arguments from here on.
            SqlExplorer(args, parentAttach, target, alreadyParsed, type, firstCall, args.SqlIdPlRoot, VEItemType.PlSqlType, CalledHierarchyRules.PLStatementTypes, false);
        }

        private void TS_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            SqlExplorer(args, parentAttach, target, alreadyParsed, type, firstCall, args.SqlIdTsRoot, VEItemType.TS_Type, CalledHierarchyRules.TSStatementTypes, true);
        }

        private void SqlExplorer(Args args, VEItemUI parentAttach, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall, SqlHierarchyId systemRoot, VEItemType systemFunctionType, VEItemType[] statementTypes, bool transactSql)
        {
            // Progress grows for every visited item, including system objects that are dropped
            // just below.
            Progress.TotalStep++;
            IVEProgressReporterHelper.SetIncrease(Progress);

            // System objects are left out unless the options show them.
            if (!systemRoot.IsNull && target.GetSqlHierarchyId().IsDescendantOf(systemRoot).IsTrue)
            {
                bool shown = target.Type == systemFunctionType ? args.Params.ShowSystemFunctions : args.Params.ShowSystemTypes;
                if (!shown)
                {
                    target.LinkType = LinkInfo.DISABLED;
                    return;
                }
            }

            // The operation text must match an SqlType member name, since Enum.Parse is
            // case-sensitive and throws otherwise; views with no operation count as SELECT.
            string operation = CalledHierarchyRules.Operation(target);
            if (operation != null)
                type = (SqlType)Enum.Parse(typeof(SqlType), operation);
            else if (target.Type == VEItemType.PL_View || target.Type == VEItemType.TS_View)
                type = SqlType.SELECT;

            // The maximum is raised even when the item is not shown in the tree.
            if (MaximumExectionTime < target.ItemExecutionTime)
                MaximumExectionTime = target.ItemExecutionTime;

            // On the first call the starting item is not added, so its callees attach directly to
            // the root folder.
            if (!firstCall && CalledHierarchyRules.IsShown(args.Params, target))
            {
                target.AddRefHimSelf = true;
                parentAttach.Children.Add(target);
                // Only attachable types become the new parent; callees of other shown items attach
                // to the nearest attachable ancestor, flattening the tree.
                if (args.AttachType.Contains(target.Type))
                    parentAttach = target;
            }

            // A package is shown as a leaf, not entered, unless it is the starting item.
            if (!firstCall && (target.Type == VEItemType.PL_Package || target.Type == VEItemType.PL_PackageBody) && args.Params.ShowPackages)
                return;

            CancelToken.ThrowIfCancellationRequested();
            var children = new List<VEItemUI>();
            if (CalledHierarchyRules.IsTable(target))
            {
                // From a table only the triggers firing for the operation are followed.
                children.AddRange(transactSql ? GetCallingTSTrigger(args.Conn, target, type) : GetCallingPLTrigger(args.Conn, target, type));
            }
            else
            {
                children.AddRange(this.GetVEItemsBySource(args.Conn, target, new[] { VEAttributeType.SQL_Performance_View_AVG_ExecutionTime }, VEItemOrderByStrategy.ByStartIndex));
                children.AddRange(this.GetChildren(args.Conn, target, statementTypes, VEItemOrderByStrategy.ByStartIndex));
            }

            children.ForEach(x =>
            {
                if (MaximumExectionTime < x.ItemExecutionTime)
                    MaximumExectionTime = x.ItemExecutionTime;
            });

            // Self-references are removed so an item is not listed as its own callee.
            children.RemoveAll(x => x.HierarchyId == target.HierarchyId);
            children.RemoveAll(x => x.Type.ToString().StartsWith("PB") && !args.PBTypeSupported.Contains(x.Type));
            // DistinctBy keeps the first copy of each item, then the list is sorted by source
            // start index so siblings follow call order.
            children = children.DistinctBy(x => x.HierarchyId).OrderBy(x => x, compareByStartIndex).ToList();

            foreach (var item in children)
            {
                CancelToken.ThrowIfCancellationRequested();
                // The operation in effect is passed down, so a table reached below filters its
                // triggers by it.
                RecursiveExplorer(args, parentAttach, target, target, item, alreadyParsed, type, false);
            }
        }
    }
}
