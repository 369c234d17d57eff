using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.PLSQL;
using Talmerex.VisualExpert.Macros.PowerBuilder;
using Talmerex.VisualExpert.Macros.TransactSQL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    /// <summary>
    /// Entry point and PL/SQL / Transact-SQL steps of the forward (called) walk: from an item to
    /// what it calls, run on the shared limited scheduler. GetCallingHierarchy walks the other way.
    /// </summary>
    public abstract partial class GetCalledHierarchy
    {
        /// <summary>
        /// Runs the walk with the macro's own parameters (defaults when it has none).
        /// </summary>
        protected List<VEItemUI> Execute(VEItemUI veItem)
        {
            return Execute(veItem, this.Parameters as GlobalHierarchyMacroConfiguration);
        }

        /// <summary>
        /// Runs the walk from the item and returns the tree gathered under a clone of it.
        /// </summary>
        protected List<VEItemUI> Execute(VEItemUI veItem, GlobalHierarchyMacroConfiguration gConfig)
        {
            compareByStartIndex = new VEItemCompareByStartIndex();
            Args args = new Args();
            args.Params = gConfig ?? new GlobalHierarchyMacroConfiguration();

            // Followed PB and C# kinds: the code containers the walk enters, with PB SQL.
            args.PBTypeSupported.AddRange(_typeOfCodeContainers.Where(x => x.ToString().StartsWith("PB")));
            args.PBTypeSupported.Add(VEItemType.PB_SQL);
            args.CSTypeSupported.AddRange(_typeOfCodeContainers.Where(x => x.ToString().StartsWith("CS")));
            args.CSTypeSupported.Add(VEItemType.CS_Class);
            args.CSTypeSupported.Add(VEItemType.CS_Interface);

            args.AttachType = GetAllowedTypesForHierarchyMacrosCore(args.Params);

            using (SqlConnection conn = this.GetNewConnection())
            {
                VEItemUI plRoot = this.GetPLSQLSytemObjectRoot(conn);
                if (plRoot != null)
                    args.SqlIdPlRoot = plRoot.GetSqlHierarchyId();

                VEItemUI pbRoot = this.GetRootPBFramework(conn);
                if (pbRoot != null)
                    args.PBRoot = pbRoot.GetSqlHierarchyId();

                VEItemUI tsRoot = this.GetTSQLSytemObjectRoot(conn);
                if (tsRoot != null)
                    args.SqlIdTsRoot = tsRoot.GetSqlHierarchyId();
            }

            // Separate clones: parent collects the tree, origin stamps the source view, target is explored.
            VEItemUI target = veItem.CloneToVEItemUI();
            VEItemUI parent = veItem.CloneToVEItemUI();
            VEItemUI origin = veItem.CloneToVEItemUI();
            var alreadyParsed = new ConcurrentDictionary<string, byte>();

            using (_recursiveTaskProcessor = new VERecursiveTaskProcessor(_limitedTaskFactory, _maxDegreeOfParallelism, limitedScheduler, CancelToken))
            {
                _recursiveTaskProcessor.Run(() => RecursiveExplorerParallel(args, parent, origin, origin, target, alreadyParsed, SqlType.NONE, true, 0));
            }
            _recursiveTaskProcessor = null;

            return parent.GetVEItems();
        }

        private void PL_RecursiveExplorerParallel(Args args, VEItemUI parentAttach, VEItemUI parentOrigin, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth)
        {
            SqlExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth, args.SqlIdPlRoot, VEItemType.PlSqlType, CalledHierarchyRules.PLStatementTypes, false);
        }

        private void TS_RecursiveExplorerParallel(Args args, VEItemUI parentAttach, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth)
        {
            SqlExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth, args.SqlIdTsRoot, VEItemType.TS_Type, CalledHierarchyRules.TSStatementTypes, true);
        }

        /// <summary>
        /// One PL/SQL or Transact-SQL node: shown or walked through as the options say, then its
        /// callees are queued. A statement sets the operation for its branch; a table reached
        /// under an operation is followed into the triggers firing on it (and, in Transact-SQL,
        /// into the tables its ON DELETE / ON UPDATE cascades reach).
        /// </summary>
        private void SqlExplorerParallel(Args args, VEItemUI parentAttach, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth, SqlHierarchyId systemRoot, VEItemType systemFunctionType, VEItemType[] statementTypes, bool transactSql)
        {
            SafeAddTotalSteps(1);
            SafeIncreaseProgress();

            // System objects are cut off unless the options show them.
            if (!systemRoot.IsNull && target.GetSqlHierarchyId().IsDescendantOf(systemRoot).IsTrue)
            {
                bool shown = target.Type == systemFunctionType ? args.Params.ShowSystemFunctions : args.Params.ShowSystemTypes;
                if (!shown)
                {
                    target.LinkType = LinkInfo.NotParsed;
                    return;
                }
            }

            string operation = CalledHierarchyRules.Operation(target);
            if (operation != null)
                type = (SqlType)Enum.Parse(typeof(SqlType), operation);
            else if (target.Type == VEItemType.PL_View || target.Type == VEItemType.TS_View)
                type = SqlType.SELECT;

            VEItemUI attach = parentAttach;
            if (!firstCall && CalledHierarchyRules.IsShown(args.Params, target))
            {
                target.AddRefHimSelf = true;
                SafeAddChild(parentAttach, target);
                if (args.AttachType.Contains(target.Type))
                    attach = target;
            }

            // A package is shown as a leaf, not entered, unless it is the starting item.
            if (!firstCall && (target.Type == VEItemType.PL_Package || target.Type == VEItemType.PL_PackageBody) && args.Params.ShowPackages)
                return;

            CancelToken.ThrowIfCancellationRequested();

            var children = new List<VEItemUI>();
            var primaryKeys = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                if (CalledHierarchyRules.IsTable(target))
                {
                    // From a table only what fires on it is followed.
                    if (args.Params.GetTriggers)
                        children.AddRange(transactSql ? GetCallingTSTrigger(conn, target, type) : GetCallingPLTrigger(conn, target, type));
                    if (transactSql && (type == SqlType.DELETE || type == SqlType.UPDATE))
                        primaryKeys = this.GetAllChildren(conn, target, 1, VEItemType.TS_Primary_Key);
                }
                else
                {
                    children.AddRange(this.GetVEItemsBySource(conn, target, VEItemOrderByStrategy.ByStartIndex));
                    children.AddRange(this.GetChildren(conn, target, statementTypes, VEItemOrderByStrategy.ByStartIndex));
                }
            }

            children.RemoveAll(x => x.HierarchyId == target.HierarchyId);
            children.RemoveAll(x => x.Type.ToString().StartsWith("PB") && !args.PBTypeSupported.Contains(x.Type));
            children = children.DistinctBy(x => x.HierarchyId).OrderBy(x => x, compareByStartIndex).ToList();

            SqlType childType = type;
            ProcessReferences(children, depth, (veItem) =>
            {
                RecursiveExplorerParallel(args, attach, target, target, veItem, alreadyParsed, childType, false, depth + 1);
            });

            if (primaryKeys.Count > 0)
            {
                if (type == SqlType.DELETE)
                    ProcessTsForeignKeysOnDelete(args, attach, primaryKeys, alreadyParsed, type, depth);
                else
                    ProcessTsForeignKeysOnUpdate(args, attach, primaryKeys, alreadyParsed, type, depth);
            }
        }
    }
}
