/*
 * Builds the tree of items called, directly or indirectly, from one starting item, then stamps
 * every node with the largest execution time found during that run. GetResult prepares an Args bag
 * with the settings, the connection and the system and framework root ids, and clones the start
 * item. It then hands the clone to RecursiveExplorer. That method resolves display data, checks
 * the alreadyParsed dictionary for revisits, and dispatches on the type-name prefix to the PB, PL,
 * TS or C# explorer, each of which calls back into it for every child. MaximumExectionTime is
 * shared state: it is reset in GetResult and raised during exploration, so
 * SetMaximumDurationForeachItems must run only after the whole tree is built.
 */
using System.Collections.ObjectModel;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;
using Talmerex.VisualExpert.Macros.PowerBuilder;
using Talmerex.VisualExpert.Macros.TransactSQL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.Performance
{
    public abstract partial class GetCalledHierarchyExecutionTime : PerformanceMacroBase, IVEPLSQLMacroBaseExt, IVEMacroBase, IVETSQLMacroBaseExt, IVEPBMacroBaseExt, IVEMacroPerformance, VEICalledHierarchyExecution
    {
        /// <summary>
        /// Comparer that PB_RecursiveExplorer uses to put the children of each node back into
        /// source order before descending.
        /// </summary>
        private ImpactAnalysis.GetCalledHierarchy.VEItemCompareByStartIndex compareByStartIndex = new ImpactAnalysis.GetCalledHierarchy.VEItemCompareByStartIndex();
        /// <summary>
        /// Every list filled in the constructor is built once per macro instance and then shared by
        /// all runs.
        /// </summary>
        private List<VEItemType> _typeOfSqlContainers = new List<VEItemType>();
        private List<VEItemType> _typeOfCodeContainers = new List<VEItemType>();
        private List<VEItemType> _typeOfItemInSQL = new List<VEItemType>();
        private List<VEItemType> _typeContainsInterface = new List<VEItemType>();
        private List<VEDisplayIconType> _tableDisplayIcon = new List<VEDisplayIconType>();
        private List<VEItemType> _allPLFunctions = new List<VEItemType>();

        /// <summary>
        /// Fills the type lists used to classify items and sets the macro's Priority.
        /// </summary>
        public GetCalledHierarchyExecutionTime(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
            _typeOfSqlContainers.Add(VEItemType.PL_Function);
            _typeOfSqlContainers.Add(VEItemType.PL_TypeBody);
            _typeOfSqlContainers.Add(VEItemType.PL_Procedure);
            _typeOfSqlContainers.Add(VEItemType.PL_PackageBody);
            _typeOfSqlContainers.Add(VEItemType.PL_Trigger);
            _typeOfSqlContainers.Add(VEItemType.PL_JOB);
            _typeOfSqlContainers.Add(VEItemType.PL_SQLSCRIPT);
            _typeOfSqlContainers.Add(VEItemType.TS_Procedure);
            _typeOfSqlContainers.Add(VEItemType.TS_Default_Key);
            _typeOfSqlContainers.Add(VEItemType.TS_SQLSCRIPT);
            _typeOfSqlContainers.Add(VEItemType.TS_Trigger);
            _typeOfSqlContainers.Add(VEItemType.TS_Function);
            _typeOfSqlContainers.Add(VEItemType.TS_JOB);
            _typeOfSqlContainers.Add(VEItemType.TS_Trigger);
            // The code-container list is copied before TS_Constraint is added, so TS_Constraint
            // counts as an SQL container but not as a code container.
            _typeOfCodeContainers.AddRange(_typeOfSqlContainers);
            _typeOfSqlContainers.Add(VEItemType.TS_Constraint);
            _typeOfItemInSQL.Add(VEItemType.TS_Table);
            _typeOfItemInSQL.Add(VEItemType.TS_View);
            _typeOfItemInSQL.Add(VEItemType.TS_Synonym);
            _typeOfItemInSQL.Add(VEItemType.TS_Function);
            _typeContainsInterface.Add(VEItemType.PL_PackageBody);
            _typeContainsInterface.Add(VEItemType.PL_TypeBody);
            _typeContainsInterface.Add(VEItemType.PL_Package);
            _typeContainsInterface.Add(VEItemType.PL_Type);
            _tableDisplayIcon.Add(VEDisplayIconType.Table);
            _tableDisplayIcon.Add(VEDisplayIconType.TABLE_VIEW);
            Priority = 548;
        }


        /// <summary>
        /// Returns the top-level items of the called hierarchy under a throwaway folder clone, with
        /// MaximumExecutionTime set to the run-wide maximum on every node of the returned tree.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veItem)
        {
            GlobalHierarchyPerformanceMacroConfiguration conf = (GlobalHierarchyPerformanceMacroConfiguration)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                Dictionary<string, VEItemUI> alreadyParsed = new Dictionary<string, VEItemUI>();
                Args args = new Args()
                {
                    Conn = conn,
                    Params = conf
                };

                // A missing configuration falls back to a default instance, so later reads of
                // args.Params inside the recursion never see null.
                if (args.Params == null)
                {
                    args.Params = new GlobalHierarchyPerformanceMacroConfiguration();
                }

                // Getting triggers is required
                args.Params.GetTriggers = true;

                // Only these PB-prefixed types survive the filter in PB_RecursiveExplorer; PB
                // types not listed here are dropped as children.
                args.PBTypeSupported.Add(VEItemType.PB_INTERFACE);
                args.PBTypeSupported.Add(VEItemType.PBWindow);
                args.PBTypeSupported.Add(VEItemType.Table_PF);
                args.PBTypeSupported.Add(VEItemType.Reference_Part_PF);
                args.PBTypeSupported.Add(VEItemType.Function_PF);
                // The allowed PL and TS types, with PL_Function taken out by
                // GetAllowedTypesForHierarchyMacrosCore.
                List<VEItemType> attachType = GetAllowedTypesForHierarchyMacrosCore(args.Params);
                args.AttachType = attachType;

                // Each root id is stored only when its root item exists; otherwise the matching
                // Args property keeps its default value.
                VEItemUI plSystemObjectRoot = this.GetPLSQLSytemObjectRoot(conn);
                if (plSystemObjectRoot != null)
                {
                    SqlHierarchyId SqlIdPlRoot = plSystemObjectRoot.GetSqlHierarchyId();
                    args.SqlIdPlRoot = SqlIdPlRoot;
                }

                VEItemUI pbFrameworkRoot = this.GetRootPBFramework(conn);
                if (pbFrameworkRoot != null)
                {
                    SqlHierarchyId PBRoot = pbFrameworkRoot.GetSqlHierarchyId();
                    args.PBRoot = PBRoot;
                }

                VEItemUI tsSystemObjectRoot = this.GetTSQLSytemObjectRoot(conn);
                if (tsSystemObjectRoot != null)
                {
                    SqlHierarchyId SqlIdTsRoot = tsSystemObjectRoot.GetSqlHierarchyId();
                    args.SqlIdTsRoot = SqlIdTsRoot;
                }

                // Three separate clones play different roles: the folder collects the results, the
                // attach clone is the node actually explored, and the origin clone gives the
                // fallback source-code location in RecursiveExplorer.
                VEItemUI veItemFolder = veItem.CloneToVEItemUI();
                VEItemUI veItemAttach = veItem.CloneToVEItemUI();
                VEItemUI veItemOrigin = veItem.CloneToVEItemUI();

                // The maximum must be reset here because it lives on the instance and would
                // otherwise carry over from an earlier run.
                MaximumExectionTime = 0;
                VEItemUI itemPerfo = this.GetAverageExecutionTimeForItem(conn, veItem);
                if (itemPerfo != null)
                {
                    veItemFolder.MaximumExecutionTime = itemPerfo.ItemExecutionTime;
                    veItemAttach.MaximumExecutionTime = itemPerfo.ItemExecutionTime;
                }

                // The folder is passed as both parentAttach and parentOrigin, so the explored
                // start item becomes the folder's child, and firstCall is true only for this
                // top-level call.
                RecursiveExplorer(args, veItemFolder, veItemOrigin, veItemFolder, veItemAttach, alreadyParsed, SqlType.NONE, true);

                List<VEItemUI> allItems = veItemFolder.GetVEItems();
                // This pass overwrites any per-item value set above with the run-wide maximum.
                SetMaximumDurationForeachItems(allItems);

                return allItems;
            }
        }

        /// <summary>
        /// Walks the tree depth first and gives every node the same MaximumExectionTime, so the UI
        /// can scale each item's time against one shared ceiling.
        /// </summary>
        private void SetMaximumDurationForeachItems(IEnumerable<VEItemUI> items)
        {
            foreach (VEItemUI item in items)
            {
                item.MaximumExecutionTime = MaximumExectionTime;
                SetMaximumDurationForeachItems(item.VeItemChildren);
            }
        }

        /// <summary>
        /// Merges the PL and TS types allowed by the configuration. List.Remove drops only the
        /// first PL_Function entry.
        /// </summary>
        public List<VEItemType> GetAllowedTypesForHierarchyMacrosCore(GlobalHierarchyMacroConfiguration parameter)
        {
            List<VEItemType> supportedTypes = new List<VEItemType>();
            supportedTypes.AddRange(this.GetAllowedPLTypesForHierarchyMacros(parameter));
            supportedTypes.AddRange(this.GetAllowedTSTypesForHierarchyMacros(parameter));
            if (supportedTypes.Contains(VEItemType.PL_Function))
            {
                supportedTypes.Remove(VEItemType.PL_Function);
            }

            return supportedTypes;
        }

        /// <summary>
        /// Central recursion step. It marks the target as calling, fills in display data, handles
        /// revisits, and dispatches the target to a language-specific explorer that attaches it
        /// under parentAttach and recurses into its callees.
        /// </summary>
        private void RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI itemOrigin, VEItemUI parentOrigin, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            target.LinkType = LinkInfo.Calling;

            // The container lookup opens its own connection rather than using args.Conn. When no
            // container is found, the source view falls back to the hierarchy id of the item the
            // call came from.
            if (target.DisplaySourceCodeView == null)
            {
                using (SqlConnection connection = GetNewConnection())
                {
                    VEItemUI container = GetContainerItem(connection, target);
                    if (container != null)
                    {
                        target.DisplaySourceCodeView = container.HierarchyId;
                    }
                    else
                    {
                        target.DisplaySourceCodeView = itemOrigin.HierarchyId;
                    }
                }
            }

            if (target.VeItemMacroOrigin == null) target.VeItemMacroOrigin = target.HierarchyId;

            // Deal with already parsed items
            string hierarchyId = target.HierarchyId;
            // Tables are keyed together with the current SqlType, so the same table reached by
            // SELECT and by INSERT is explored twice, for example under keys "X_SELECT" and
            // "X_INSERT" for hierarchy id X.
            if (target.DisplayIcon == VEDisplayIconType.Table)
            {
                hierarchyId += "_" + type; // concat type for SqlType
            }

            if (alreadyParsed.ContainsKey(hierarchyId))
            {
                // An item disabled earlier (an unsupported type with ShowOtherElements off) is
                // skipped silently on every later visit.
                if (alreadyParsed[hierarchyId].LinkType == LinkInfo.DISABLED)
                {
                    return;
                }

                // A revisit is shown as a leaf without descending again, which also stops infinite
                // recursion on call cycles.
                target.Description = "ALREADY EXPLORED";
                parentAttach.Children.Add(target);
            }
            else
            {
                alreadyParsed.Add(hierarchyId, target);

                // With ExploreAllComponents on, the subtree below this node gets its own copy of
                // the dictionary. Items found under one sibling are then not seen by the next
                // sibling, so a callee shared by siblings B and C is expanded under both, while
                // ancestors stay in the copy and still stop cycles.
                if (args.Params.ExploreAllComponents)
                    alreadyParsed = new Dictionary<string, VEItemUI>(alreadyParsed);

                // Dispatch uses the upper-cased enum name's prefix (PB, PL, TS, CS). When the item
                // type matches none of them, the DisplayIcon name is tried the same way.
                switch (target.Type.ToString().ToUpper())
                {
                    case string test when test.StartsWith("PB", StringComparison.InvariantCultureIgnoreCase):
                        PB_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                        break;
                    case string test when test.StartsWith("PL", StringComparison.InvariantCultureIgnoreCase):
                        PL_RecursiveExplorer(args, parentAttach, parentOrigin, target, alreadyParsed, type, firstCall);
                        break;
                    case string test when test.StartsWith("TS", StringComparison.InvariantCultureIgnoreCase):
                        TS_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                        break;
                    case string test when test.StartsWith("CS", StringComparison.InvariantCultureIgnoreCase):
                        CSharp_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                        break;
                    default:
                        switch (target.DisplayIcon.ToString().ToUpper())
                        {
                            case string test when test.StartsWith("PB", StringComparison.InvariantCultureIgnoreCase):
                                PB_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                                break;
                            case string test when test.StartsWith("PL", StringComparison.InvariantCultureIgnoreCase):
                                PL_RecursiveExplorer(args, parentAttach, parentOrigin, target, alreadyParsed, type, firstCall);
                                break;
                            case string test when test.StartsWith("TS", StringComparison.InvariantCultureIgnoreCase):
                                TS_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                                break;
                            case string test when test.StartsWith("CS", StringComparison.InvariantCultureIgnoreCase):
                                CSharp_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                                break;
                            default:
                                // Unsupported items are either disabled and left out, or attached
                                // as a labelled leaf when ShowOtherElements is set.
                                if (!args.Params.ShowOtherElements)
                                {
                                    target.LinkType = LinkInfo.DISABLED;
                                    return;
                                }

                                target.Description = "Not supported";
                                parentAttach.Children.Add(target);
                                break;
                        }
                        break;
                }

                // With zero or one child there is nothing to deduplicate.
                if (parentAttach.Children.Count <= 1)
                {
                    return;
                }

                // Removing duplicated items already explored but having no children
                List<VEItemUI> items = parentAttach.GetVEItems();
                // DistinctBy keeps the first item for each HierarchyId. The loop then looks only
                // at later duplicates that have children: if the kept item for that id has no
                // children it is removed, and the duplicate with children is appended in either
                // case.
                List<VEItemUI> distinctItems = items.DistinctBy(X => X.HierarchyId).ToList();

                foreach (var item in items)
                {
                    if (distinctItems.Contains(item))
                    {
                        continue;
                    }
                    else
                    {
                        if (item.Children.Count == 0)
                            continue;

                        VEItemUI dummy = distinctItems.Find(X => X.HierarchyId == item.HierarchyId);
                        if (dummy is null)
                            distinctItems.Add(dummy);
                        else
                        {
                            if (dummy.Children.Count == 0)
                                distinctItems.Remove(dummy);
                            distinctItems.Add(item);
                        }
                    }
                }

                // The children collection is replaced with a new instance rather than edited in
                // place.
                parentAttach.Children = new ObservableCollection<VETreeviewItem>(distinctItems);
            }
        }

        /// <summary>
        /// Finds the PL triggers linked to a table or view through the warning or link attributes.
        /// When type is not NONE, only triggers whose upper-cased ENTITY_WARNING text contains the
        /// operation name, such as "UPDATE", are kept, and each trigger is returned once.
        /// </summary>
        private List<VEItemUI> GetCallingPLTrigger(SqlConnection conn, VEItemUI tableView, SqlType type)
        {
            List<VEItemUI> callingTrigger = new List<VEItemUI>();

            callingTrigger = this.GetVEItemsByDestination(conn, tableView, new[] { VEAttributeType.ENTITY_WARNING, VEAttributeType.TABLE_INFO_TO_LINK });
            callingTrigger.RemoveAll(X => X.Type != VEItemType.PL_Trigger);
            if (type != SqlType.NONE)
            {
                callingTrigger = callingTrigger.FindAll(X => X.Attributes[VEAttributeType.ENTITY_WARNING].ToString().ToUpperInvariant().Contains(type.ToString()));
            }

            return callingTrigger.DistinctBy(X => X.HierarchyId).ToList();
        }

        /// <summary>
        /// Maps the insert, update, delete and fetch display icons, in both their plain and web
        /// forms, to the matching operation; any other icon gives NONE.
        /// </summary>
        private SqlType GetSqlType(VEItemUI veItem)
        {
            if (veItem.DisplayIcon == VEDisplayIconType.ICON_INSERT || veItem.DisplayIcon == VEDisplayIconType.APPLICATION_TABLE_CREATE_web)
            {
                return SqlType.INSERT;
            }
            else if (veItem.DisplayIcon == VEDisplayIconType.ICON_UPDATE || veItem.DisplayIcon == VEDisplayIconType.APPLICATION_TABLE_UPDATE_web)
            {
                return SqlType.UPDATE;
            }
            else if (veItem.DisplayIcon == VEDisplayIconType.ICON_DELETE || veItem.DisplayIcon == VEDisplayIconType.ICON_TABLE_DROP_web)
            {
                return SqlType.DELETE;
            }
            else if (veItem.DisplayIcon == VEDisplayIconType.ICON_FETCH || veItem.DisplayIcon == VEDisplayIconType.ICON_READ_web)
            {
                return SqlType.SELECT;
            }
            return SqlType.NONE;
        }

        /// <summary>
        /// Grows monotonically while exploring and is reset at the start of each GetResult run.
        /// </summary>
        public double MaximumExectionTime { get; private set; }

        /// <summary>
        /// Explores a PB item. It attaches the item, raises the run maximum, works out the SQL
        /// operation implied by PF table and reference-part icons, and then recurses into its
        /// callees.
        /// </summary>
        private void PB_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            // Every visit adds one step to the progress total before anything is filtered out.
            Progress.TotalStep++;
            IVEProgressReporterHelper.SetIncrease(Progress);

            target.AddRefHimSelf = true;

            // Items inside the PB framework tree are not attached or explored. AddRefHimSelf has
            // already been set on them.
            if (target.GetSqlHierarchyId().IsDescendantOf(args.PBRoot).IsTrue) return;

            parentAttach.Children.Add(target);

            if (MaximumExectionTime < target.ItemExecutionTime)
            {
                MaximumExectionTime = target.ItemExecutionTime;
            }

            target.LinkType = LinkInfo.Calling;
            target.VeItemMacroOrigin = target.HierarchyId;

            // For Table_PF and Reference_Part_PF items with a READ, CREATE, UPDATE or DELETE icon,
            // the operation passed to the children is replaced. Other icons keep the type
            // inherited from the caller.
            if (target.Type == VEItemType.Table_PF)
            {
                switch (target.DisplayIcon)
                {
                    case VEDisplayIconType.Table_PF_READ:
                        type = SqlType.SELECT;
                        break;
                    case VEDisplayIconType.Table_PF_CREATE:
                        type = SqlType.INSERT;
                        break;
                    case VEDisplayIconType.Table_PF_UPDATE:
                        type = SqlType.UPDATE;
                        break;
                    case VEDisplayIconType.Table_PF_DELETE:
                        type = SqlType.DELETE;
                        break;
                }
            }
            else if (target.Type == VEItemType.Reference_Part_PF)
            {
                switch (target.DisplayIcon)
                {
                    case VEDisplayIconType.Reference_Part_PF_READ:
                        type = SqlType.SELECT;
                        break;
                    case VEDisplayIconType.Reference_Part_PF_CREATE:
                        type = SqlType.INSERT;
                        break;
                    case VEDisplayIconType.Reference_Part_PF_UPDATE:
                        type = SqlType.UPDATE;
                        break;
                    case VEDisplayIconType.Reference_Part_PF_DELETE:
                        type = SqlType.DELETE;
                        break;
                }
            }
            else
            {
                target.TemplateOption |= VEItemTemplateOptions.None;
            }

            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> childs = this.GetVEItemsBySource(args.Conn, target, new[] { VEAttributeType.PB_CALL }, VEItemOrderByStrategy.BY_ORDER);

            // The maximum also takes in every callee fetched here, before the filters below, so
            // callees that are later removed still count toward it.
            childs.ForEach(x =>
            {
                if (MaximumExectionTime < x.ItemExecutionTime)
                {
                    MaximumExectionTime = x.ItemExecutionTime;
                }
            });

            // The PF table and reference-part children reached through PB_CALL are added to the
            // callees found by source.
            List<VEItemUI> controls = this.GetChildren(args.Conn, target, new[] { VEItemType.Table_PF, VEItemType.Reference_Part_PF }, new[] { VEAttributeType.PB_CALL }, VEItemOrderByStrategy.BY_ORDER);
            if (0 < controls.Count)
            {
                childs.AddRange(controls);
            }

            // Only PB-prefixed types are checked against PBTypeSupported; other prefixes pass this
            // filter. Framework descendants and Chart_PF items are removed as well.
            childs.RemoveAll(X => X.Type.ToString().StartsWith("PB") && !args.PBTypeSupported.Contains(X.Type));
            childs.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(args.PBRoot).IsTrue);
            childs.RemoveAll(X => X.Type == VEItemType.Chart_PF);
            childs = childs.DistinctBy(X => X.HierarchyId).ToList();
            // After deduplicating by HierarchyId, the callees are sorted with the start-index
            // comparer, so they are explored in that order.
            childs = childs.OrderBy(x => x, compareByStartIndex).ToList();

            foreach (var item in childs)
            {
                CancelToken.ThrowIfCancellationRequested();
                // The current item acts as parent, origin and parent origin for its callees, and
                // firstCall is false from here down.
                RecursiveExplorer(args, target, target, target, item, alreadyParsed, type, false);
            }
        }

        /// <summary>
        /// The T-SQL version of GetCallingPLTrigger. It reads the history and insert link
        /// attributes, keeps only TS_Trigger items, and matches the operation name against the
        /// ENTITY_HISTORY text.
        /// </summary>
        private List<VEItemUI> GetCallingTSTrigger(SqlConnection conn, VEItemUI tableView, SqlType type)
        {
            List<VEItemUI> callingTrigger = new List<VEItemUI>();

            callingTrigger = this.GetVEItemsByDestination(conn, tableView, new[] { VEAttributeType.ENTITY_HISTORY, VEAttributeType.ENTITY_INSERT });
            callingTrigger.RemoveAll(X => X.Type != VEItemType.TS_Trigger);
            if (type != SqlType.NONE)
            {
                callingTrigger = callingTrigger.FindAll(X => X.Attributes[VEAttributeType.ENTITY_HISTORY].ToString().ToUpperInvariant().Contains(type.ToString()));
            }

            return callingTrigger.DistinctBy(X => X.HierarchyId).ToList();
        }

        /// <summary>
        /// Explores a C# item: it attaches it, fetches its callees ordered by name, filters and
        /// deduplicates them, and recurses. Unlike the PB path, it does not raise
        /// MaximumExectionTime.
        /// </summary>
        private void CSharp_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            Progress.TotalStep++;
            IVEProgressReporterHelper.SetIncrease(Progress);

            target.AddRefHimSelf = true;
            parentAttach.Children.Add(target);
            target.LinkType = LinkInfo.Calling;

            target.VeItemMacroOrigin = target.HierarchyId;

            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> children = this.GetVEItemsBySource(args.Conn, target, VEItemOrderByStrategy.ByName);

            // CS-prefixed callees are kept only if their type is in CSTypeSupported. Args creates
            // that list empty and GetResult adds nothing to it.
            children.RemoveAll(X => X.Type.ToString().StartsWith("CS") && !args.CSTypeSupported.Contains(X.Type));

            children = children.DistinctBy(X => X.HierarchyId).ToList();

            foreach (var item in children)
            {
                CancelToken.ThrowIfCancellationRequested();
                RecursiveExplorer(args, target, target, target, item, alreadyParsed, type, false);
            }
        }


        protected override Bitmap InitImg()
        {
            return Img.called_hierarchy_execution_time_16;
        }

        /// <summary>
        /// Per-run settings and lookup data passed unchanged down the whole recursion, so the
        /// explorers need no extra instance fields.
        /// </summary>
        private class Args
        {
            public Args()
            {
                PBTypeSupported = new List<VEItemType>();
                CSTypeSupported = new List<VEItemType>();
            }
            public GlobalHierarchyPerformanceMacroConfiguration Params { get; set; }
            public List<VEItemType> AttachType { get; set; }
            public SqlHierarchyId SqlIdPlRoot { get; set; }
            public SqlHierarchyId SqlIdTsRoot { get; set; }
            public SqlHierarchyId PBRoot { get; set; }
            public SqlConnection Conn { get; set; }
            public List<VEItemType> PBTypeSupported { get; set; }
            public List<VEItemType> CSTypeSupported { get; set; }
        }

        /// <summary>
        /// Operation context passed down the recursion. The member names are matched as text
        /// against trigger attributes and appended to table keys in RecursiveExplorer, so renaming
        /// a member changes that matching.
        /// </summary>
        private enum SqlType
        {
            /// <summary>
            /// NONE means no operation filter is applied.
            /// </summary>
            NONE,
            SELECT,
            INSERT,
            UPDATE,
            DELETE
        }

    }
}
