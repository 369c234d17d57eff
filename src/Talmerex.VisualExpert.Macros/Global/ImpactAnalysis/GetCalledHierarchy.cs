/*
 * Builds a tree of what an item calls, walking references outward from a starting item through
 * PowerBuilder, PL/SQL, Transact-SQL and C# items, then reshapes that tree into a diagram result.
 * RecursiveExplorerParallel handles each node. It stops at MaxDepth and claims the node's key in a
 * shared ConcurrentDictionary, so each item, or each table per SQL operation, is expanded once. It
 * then hands the node to a language explorer chosen by the prefix of its item type or display
 * icon. The explorers attach the node under its parent and count a progress step. They then read
 * its references over a fresh SqlConnection and queue each one back into RecursiveExplorerParallel
 * through _recursiveTaskProcessor. Queued work shares the tree, the progress object and the
 * visited set under locks. PreProcessForDiagram then flattens the finished tree into a CONFIG item
 * holding one node per hierarchy id, with CONNECTION items as edges.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.PLSQL;
using Talmerex.VisualExpert.Macros.PowerBuilder;
using Talmerex.VisualExpert.Macros.TransactSQL;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    public abstract partial class GetCalledHierarchy : CommonDiagramMacroBase, IVEPLSQLMacroBaseExt, IVETSQLMacroBaseExt, IVEPBMacroBaseExt, VEICalledTreeHierarchyExecution
    {
        public GetCalledHierarchy(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }

        #region Attributes

        /// <summary>
        /// Depth limit checked by RecursiveExplorerParallel: 64 for the sample project, 8
        /// otherwise. Each explored level adds 2 to depth, one for the language explorer call and
        /// one for the queued child call. So a walk starting at depth 0 with limit 8 explores nodes
        /// at depths 0, 2, 4 and 6, and drops the node at 8.
        /// </summary>
        public int MaxDepth
        {
            get
            {            		
                if (Engine.Rights.CurrentProjectIsSample)
                {
                    return 64;
                }
                else
                {
                    return 8;
                }
            }
        }

        /// <summary>
        /// Operation kind carried down the walk. NONE means no trigger filter. Other values have
        /// their names matched as text against trigger event attributes and appended to table keys
        /// in the visited set.
        /// </summary>
        private enum SqlType
        {
            NONE,
            SELECT,
            INSERT,
            UPDATE,
            DELETE
        }

        /// <summary>
        /// Per-run settings passed unchanged to every queued exploration step. The PB and CS lists
        /// start empty, so until they are filled every PB- or CS-typed reference is filtered out by
        /// the explorers.
        /// </summary>
        private class Args
        {
            public Args()
            {
                PBTypeSupported = new List<VEItemType>();
                CSTypeSupported = new List<VEItemType>();
            }

            public GlobalHierarchyMacroConfiguration Params { get; set; }
            /// <summary>
            /// Item types that are still attached to the parent as a leaf when they are reached a
            /// second time and not re-explored.
            /// </summary>
            public List<VEItemType> AttachType { get; set; }
            public SqlHierarchyId SqlIdPlRoot { get; set; }
            public SqlHierarchyId SqlIdTsRoot { get; set; }
            /// <summary>
            /// PowerBuilder items at or under this hierarchy node are neither attached nor explored
            /// by the PB explorer.
            /// </summary>
            public SqlHierarchyId PBRoot { get; set; }
            public List<VEItemType> PBTypeSupported { get; set; }
            public List<VEItemType> CSTypeSupported { get; set; }
        }

        /// <summary>
        /// Compares items by their start index (attribute value when present)
        /// </summary>
        public class VEItemCompareByStartIndex : IComparer<VEItemUI>
        {
            /// <summary>
            /// Uses the Attribute_StartIndex attribute, converted with Convert.ToInt32, when the
            /// item has one, and falls back to StartIndex otherwise. Example: x has the attribute
            /// "120" and StartIndex 5, and y has no attribute and StartIndex 40. The comparison is
            /// 120 against 40, so y sorts first.
            /// </summary>
            public int Compare(VEItemUI x, VEItemUI y)
            {
                int xStart = x.Attributes.ContainsKey(VEAttributeType.Attribute_StartIndex) ? Convert.ToInt32(x.Attributes[VEAttributeType.Attribute_StartIndex]) : x.StartIndex;
                int yStart = y.Attributes.ContainsKey(VEAttributeType.Attribute_StartIndex) ? Convert.ToInt32(y.Attributes[VEAttributeType.Attribute_StartIndex]) : y.StartIndex;
                return xStart.CompareTo(yStart);
            }
        }

        private readonly List<VEItemType> _typeOfSqlContainers = new List<VEItemType>() { VEItemType.TS_Procedure, VEItemType.PL_Procedure, VEItemType.PL_Package, VEItemType.PL_Trigger };
        private readonly List<VEItemType> _typeOfCodeContainers = new List<VEItemType>() { VEItemType.PBFunction, VEItemType.PBEvent, VEItemType.PL_Function, VEItemType.PL_Trigger, VEItemType.CS_Constructor, VEItemType.CS_GETTER, VEItemType.CS_Method, VEItemType.CS_SETTER, VEItemType.PB_LABEL, VEItemType.PB_LOCALFUNCTION, VEItemType.TS_Function, VEItemType.TS_Trigger, VEItemType.TS_Trigger, VEItemType.TS_Trigger, VEItemType.Function };
        private readonly List<VEItemType> _typeOfItemInSQL = new List<VEItemType>() { VEItemType.TS_Procedure, VEItemType.PL_Procedure, VEItemType.PL_Package };
        private readonly List<VEItemType> _typeContainsInterface = new List<VEItemType>() { VEItemType.CS_Constructor, VEItemType.CS_GETTER, VEItemType.CS_Method, VEItemType.CS_SETTER, VEItemType.TRIGGERFUNCTION };
        /// <summary>
        /// Comparer passed to OrderBy in the PB explorer, so references are listed in source
        /// position order.
        /// </summary>
        private VEItemCompareByStartIndex compareByStartIndex;

        /// <summary>
        /// It contains all display icons of tables, which contains column name macro (mouse over of icon)
        /// </summary>
        private readonly List<VEDisplayIconType> _tableDisplayIcon = new List<VEDisplayIconType> { VEDisplayIconType.GLOBAL_TABLE, VEDisplayIconType.GLOBAL_TABLE_VIEW, VEDisplayIconType.TS_Table, VEDisplayIconType.TS_View };

        private const int MaxParallelDepth = 1;
        private const int DefaultMaxDegreeOfParallelism = 4;

        /// <summary>
        /// Half the processor count rounded down when there are more than two processors, otherwise
        /// the count minus one, and never below 1. Examples: 8 processors give 4, 3 give 1, and 1
        /// gives 0, which is raised to 1. The field is static, so the limit is shared by every
        /// instance.
        /// </summary>
        private static int _maxDegreeOfParallelism = Math.Max(1, Environment.ProcessorCount > 2 ? Convert.ToInt32(Math.Floor((decimal)Environment.ProcessorCount / 2m)) : Environment.ProcessorCount - 1);
        private static VETaskScheduler limitedScheduler = new VETaskScheduler(_maxDegreeOfParallelism);
        /// <summary>
        /// Static factory whose tasks run on limitedScheduler. DenyChildAttach stops tasks started
        /// inside them from attaching as child tasks.
        /// </summary>
        private static TaskFactory _limitedTaskFactory = new TaskFactory(CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskContinuationOptions.None, limitedScheduler);

        /// <summary>
        /// Receives each pending exploration step as an action, from ProcessReferences and
        /// EnqueueRecursiveExplorer.
        /// </summary>
        private VERecursiveTaskProcessor _recursiveTaskProcessor;

        // verrous pour sécuriser l'accès concurrent sans modifier la logique
        private readonly object _progressLock = new object();
        /// <summary>
        /// Guards the Children.Add in SafeAddChild. Every shown caller also locks the parent's
        /// Children collection first, so both locks are taken in that order.
        /// </summary>
        private readonly object _childrenLock = new object();
        #endregion

        #region Private functions

        /// <summary>
        /// Safely add child on VETreeviewItem with lock
        /// </summary>
        private void SafeAddChild(VEItemUI parent, VEItemUI child)
        {
            // A null parent or child is ignored silently, with nothing added.
            if (parent == null || child == null) return;
            lock (_childrenLock)
            {
                parent.Children.Add(child);
            }
        }

        /// <summary>
        /// Safely Add total step avec count > 0
        /// </summary>
        private void SafeAddTotalSteps(int count)
        {
            // Zero or negative counts are ignored, so TotalStep only grows.
            if (count <= 0) return;
            lock (_progressLock)
            {
                Progress.TotalStep += count;
            }
        }

        /// <summary>
        /// Safely Increment progress
        /// </summary>
        private void SafeIncreaseProgress()
        {
            // The increase takes the same lock as TotalStep updates, so the total and the current
            // step change one at a time across threads.
            lock (_progressLock)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
        }

        /// <summary>
        /// Processes all references by queuing them for recursive explorer execution with proper cancellation checks
        /// </summary>
        /// <param name="references">Collection of references to process</param>
        /// <param name="depth">Current depth in the recursion tree</param>
        /// <param name="processReference">Action to execute for each reference</param>
        private void ProcessReferences(
           IEnumerable<VEItemUI> references,
           int depth,
           Action<VEItemUI> processReference)
        {
            // Cancellation is checked once before queuing and again inside each queued action. A
            // cancel that arrives after queuing therefore still stops actions that have not
            // started.
            CancelToken.ThrowIfCancellationRequested();

            // A null collection queues nothing.
            if (references == null) return;

            foreach (var reference in references)
            {
                // Local copy captured by the closure, so each queued action works on its own
                // reference.
                var capturedItem = reference;
                _recursiveTaskProcessor.Enqueue(() =>
                {
                    CancelToken.ThrowIfCancellationRequested();
                    processReference(capturedItem);
                });
            }
        }

        /// <summary>
        /// Enqueues a recursive explorer task for parallel execution
        /// </summary>
        /// <param name="args">Configuration arguments for the exploration</param>
        /// <param name="parentAttach">Parent item to attach results to</param>
        /// <param name="itemOrigin">Original item where exploration started</param>
        /// <param name="parentOrigin">Parent of the original item</param>
        /// <param name="target">Target item currently being explored</param>
        /// <param name="alreadyParsed">Thread-safe dictionary to track already parsed items</param>
        /// <param name="type">SQL operation type</param>
        /// <param name="firstCall">Flag indicating if this is the initial call</param>
        /// <param name="depth">Current recursion depth</param>
        private void EnqueueRecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI itemOrigin, VEItemUI parentOrigin, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth)
        {
            // Defers a full RecursiveExplorerParallel call, used by the foreign-key walks to
            // explore a table later instead of inline.
            _recursiveTaskProcessor.Enqueue(() =>
            {
                CancelToken.ThrowIfCancellationRequested();
                RecursiveExplorerParallel(args, parentAttach, itemOrigin, parentOrigin, target, alreadyParsed, type, firstCall, depth);
            });
        }

        /// <summary>
        /// Merges the PL and TS allowed types and takes TS_Trigger out of the merged list.
        /// </summary>
        public List<VEItemType> GetAllowedTypesForHierarchyMacrosCore(GlobalHierarchyMacroConfiguration parameter)
        {
            var result = new List<VEItemType>();
            result.AddRange(this.GetAllowedPLTypesForHierarchyMacros(parameter));
            result.AddRange(this.GetAllowedTSTypesForHierarchyMacros(parameter));

            if (result.Contains(VEItemType.TS_Trigger))
                result.Remove(VEItemType.TS_Trigger);

            return result;
        }

        private void RecursiveExplorerParallel(Args args, VEItemUI parentAttach, VEItemUI itemOrigin, VEItemUI parentOrigin, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth)
        {
            VETraceHelper.Write($"Depth Level : {depth} -- {target.HierarchyId}");
           
            // Returns before marking or attaching anything once the depth limit is reached.
            if (depth >= MaxDepth) return;

            target.LinkType = LinkInfo.Asked;

            // DisplaySourceCodeView is filled once. It takes the hierarchy id of the container
            // found by GetContainerItem, or the origin item's id when no container is found.
            if (target.DisplaySourceCodeView == null)
            {
                using (SqlConnection conn = GetNewConnection())
                {
                    VEItemUI VEItemMacroOrigin = GetContainerItem(conn, target);
                    target.DisplaySourceCodeView = VEItemMacroOrigin != null ? VEItemMacroOrigin.HierarchyId : itemOrigin.HierarchyId;
                }
            }

            //store veitem macro (for view) origine
            if (target.VeItemMacroOrigin == null)
                target.VeItemMacroOrigin = target.HierarchyId;

            // Thread-safe check and add using TryAdd
            var key = target.HierarchyId;
            // Tables are keyed per operation. For a table with id X, "X_SELECT" and "X_DELETE" are
            // separate keys, so the same table is explored once for each operation, while other
            // items are explored once per run.
            if (target.DisplayIcon == VEDisplayIconType.GLOBAL_TABLE)
                key = key + "_" + type.ToString();

            // TryAdd returns false when any thread has already claimed the key. The item is then
            // labelled and, only if its type is in AttachType, attached as a leaf without
            // exploring it again.
            if (!alreadyParsed.TryAdd(key, 0))
            {
                // Already exists, mark as already explored
                target.Description = "ALREADY EXPLORED";

                if (args.AttachType.Contains(target.Type))
                {
                    lock (parentAttach.Children)
                    {
                        SafeAddChild(parentAttach, target);
                    }
                }
            }
            else
            {
                // Dispatch uses the upper-cased enum name prefix of the item type, for example a
                // type name starting "PL" goes to the PL explorer. The display icon name is
                // checked in the same way when the type matches no prefix.
                var type_str = target.Type.ToString().ToUpperInvariant();
                
                if (type_str.StartsWith("PB"))
                    PB_RecursiveExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth + 1);
                else if (type_str.StartsWith("PL"))
                    PL_RecursiveExplorerParallel(args, parentAttach, parentOrigin, target, alreadyParsed, type, firstCall, depth + 1);
                else if (type_str.StartsWith("TS"))
                    TS_RecursiveExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth + 1);
                else if (type_str.StartsWith("CS"))
                    CSharp_RecursiveExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth + 1);
                else
                {
                    var type_disp_str = target.DisplayIcon.ToString().ToUpperInvariant();
                    if (type_disp_str.StartsWith("PB"))
                        PB_RecursiveExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth + 1);
                    else if (type_disp_str.StartsWith("PL"))
                        PL_RecursiveExplorerParallel(args, parentAttach, parentOrigin, target, alreadyParsed, type, firstCall, depth + 1);
                    else if (type_disp_str.StartsWith("TS"))
                        TS_RecursiveExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth + 1);
                    else if (type_disp_str.StartsWith("CS"))
                        CSharp_RecursiveExplorerParallel(args, parentAttach, target, alreadyParsed, type, firstCall, depth + 1);
                    else if (args.Params.ShowOtherElements)
                    {
                        target.Description = "Not supported";
                        lock (parentAttach.Children)
                        {
                            SafeAddChild(parentAttach, target);
                        }
                    }
                    else
                        target.LinkType = LinkInfo.NotParsed;

                }
            }
        }

        /// <summary>
        /// Collects items that reach the table or view through TYPEACTION or PL_TRIGGER_EVENT
        /// attributes, and keeps only PL triggers.
        /// </summary>
        private List<VEItemUI> GetCallingPLTrigger(SqlConnection conn, VEItemUI tableView, SqlType type)
        {
            var result = this.GetVEItemsByDestination(conn, tableView, new VEAttributeType[] { VEAttributeType.TYPEACTION, VEAttributeType.PL_TRIGGER_EVENT });

            // Select all triggers
            result.RemoveAll(x => x.Type != VEItemType.PL_Trigger);

            // Filter Select, Delete, Insert, Update
            if (type != SqlType.NONE)
                result = result.Where(x => x.Attributes.ContainsKey(VEAttributeType.TYPEACTION) && x.Attributes[VEAttributeType.TYPEACTION].ToString().ToUpperInvariant().Contains(type.ToString())).DistinctBy(x=>x.HierarchyId).ToList();

            return result;
        }

        private void PB_RecursiveExplorerParallel(Args args, VEItemUI parentAttach, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth)
        {
            // Thread-safe progress increment
            SafeAddTotalSteps(1);
            SafeIncreaseProgress();

            target.AddRefHimSelf = true;

            using (var conn = GetNewConnection())
            {
                // Items under PBRoot return here, before being attached, and the connection is
                // still disposed by the using block.
                if (target.GetSqlHierarchyId().IsDescendantOf(args.PBRoot))
                    return;

                // Thread-safe child addition
                lock(parentAttach.Children)
                {
                    SafeAddChild(parentAttach, target);
                }
            
                target.LinkType = LinkInfo.Asked;
                target.VeItemMacroOrigin = target.HierarchyId;

                // A PB SQL or generic Sql statement sets the operation from its icon, and that
                // operation is passed to all its references. A table reached from a delete
                // statement is therefore keyed and filtered as DELETE. Other icons keep the
                // inherited operation.
                if (target.Type == VEItemType.PB_SQL)
                {
                    if (target.DisplayIcon == VEDisplayIconType.PB_SQL_Select)
                    {
                        type = SqlType.SELECT;
                    }
                    else if (target.DisplayIcon == VEDisplayIconType.PB_SQL_Insert)
                    {
                        type = SqlType.INSERT;
                    }
                    else if (target.DisplayIcon == VEDisplayIconType.PB_SQL_Update)
                    {
                        type = SqlType.UPDATE;
                    }
                    else if (target.DisplayIcon == VEDisplayIconType.PB_SQL_Delete)
                    {
                        type = SqlType.DELETE;
                    }
                }
                else if (target.Type == VEItemType.Sql)
                {
                    if (target.DisplayIcon == VEDisplayIconType.SQL_Select)
                    {
                        type = SqlType.SELECT;
                    }
                    else if (target.DisplayIcon == VEDisplayIconType.SQL_Insert)
                    {
                        type = SqlType.INSERT;
                    }
                    else if (target.DisplayIcon == VEDisplayIconType.SQL_Update)
                    {
                        type = SqlType.UPDATE;
                    }
                    else if (target.DisplayIcon == VEDisplayIconType.SQL_Delete)
                    {
                        type = SqlType.DELETE;
                    }
                }
                else
                {
                    target.TemplateOption = target.TemplateOption | VEItemTemplateOptions.None;
                }

                CancelToken.ThrowIfCancellationRequested();

                // References from the item are merged with its child SQL statements. PB types
                // missing from PBTypeSupported and items under PBRoot are then dropped.
                var children = this.GetVEItemsBySource(conn, target,VEItemOrderByStrategy.ByStartIndex);
                var sqlChildren = this.GetChildren(conn, target, new VEItemType[] { VEItemType.PB_SQL, VEItemType.Sql }, VEItemOrderByStrategy.ByStartIndex);
                if (sqlChildren.Count > 0)
                    children.AddRange(sqlChildren);

                children.RemoveAll(x => x.Type.ToString().StartsWith("PB") && !args.PBTypeSupported.Contains(x.Type));
                children.RemoveAll(x => x.GetSqlHierarchyId().IsDescendantOf(args.PBRoot).IsTrue);

                // Don't explore local variables (fonction based)
                children.RemoveAll(x => x.Type == VEItemType.PBLocalVar);

                // Duplicates are removed by hierarchy id because a child statement can also appear
                // among the references. Sorting comes after deduplication.
                children = children.DistinctBy(x => x.HierarchyId).ToList();

                // Sorting by start index
                children = children.OrderBy(x => x, compareByStartIndex).ToList();

                // Create Task for each child to scan in parallel
                ProcessReferences(children, depth, (veItem) =>
                {
                    // The current item becomes the parent, origin and parent origin for each
                    // child. depth + 1 here comes on top of the + 1 already added by the caller.
                    RecursiveExplorerParallel(args, target, target, target, veItem, alreadyParsed, type, false, depth + 1);
                });
            }

        }

        /// <summary>
        /// For each primary key, finds the foreign keys that point to it. Their constraints come
        /// from TS_FOREIGN_KEYS links, or else from TS_Constraint children one level down.
        /// </summary>
        private void ProcessTsForeignKeysOnDelete(Args args, VEItemUI parentAttach, List<VEItemUI> primaryKeys, ConcurrentDictionary<string, byte> alreadyParsed, SqlType typeCurrent, int depth)
        {
             foreach (var value in primaryKeys)
            {               
                using (var conn3 = GetNewConnection())
                {
                    // Primary key
                    List<VEItemUI> fks = this.GetVEItemsByDestination(conn3, value, VELinkType.TS_HAS_PRIMARY_KEY);
                    if (fks.Count > 0)
                    {
                        foreach (var fkValue in fks)
                        {
                            // Take directly "TS_FOREIGN_KEY"
                            List<VEItemUI> tsFkContainer = this.GetVEItemsByDestination(conn3, fkValue, VELinkType.TS_FOREIGN_KEYS);
                            if (tsFkContainer.Count == 0)
                                tsFkContainer = this.GetAllChildren(conn3, fkValue, 1, VEItemType.TS_Constraint);

                            foreach (var item in tsFkContainer)
                            {
                                // Attributes of "TS_FOREIGN_KEY_ON_DELETE"
                                List<VEItemUI> attrs_FK_OnDelete = this.GetAllAttributes(conn3, item);

                                // ["TS_FOREIGN_KEY_ON_DELETE"] is in "TS_FOREIGN_KEY" ?
                                List<VEItemUI> fkonDelete = attrs_FK_OnDelete.FindAll(x => x.Name.ToUpperInvariant().Contains("TS_FOREIGN_KEY_ON_DELETE"));
                                // Only the first attribute whose name contains
                                // TS_FOREIGN_KEY_ON_DELETE is tested. When its description
                                // contains DELETE, the constraint is attached and the table owning
                                // the foreign key is queued for exploration under that constraint.
                                if (fkonDelete.Count > 0 && fkonDelete.First().Description.ToUpperInvariant().Contains("DELETE"))
                                {
                                    // Take container parent (table)
                                    VEItemUI containerItem = this.GetFirstParent(conn3, fkValue);

                                    item.LinkType = LinkInfo.Asked;
                                    item.AddRefHimSelf = true;

                                    // Thread-safe add
                                    lock (parentAttach.Children)
                                    {
                                        SafeAddChild(parentAttach, item);
                                    }

                                    EnqueueRecursiveExplorer(args, item, item, item, containerItem, alreadyParsed, typeCurrent, false, depth + 1);
                                }
                            }
                        }
                    }

                }
            }
        }

        private void ProcessTsForeignKeysOnUpdate(Args args, VEItemUI parentAttach, List<VEItemUI> primaryKeys, ConcurrentDictionary<string, byte> alreadyParsed, SqlType typeCurrent, int depth)
        {
            foreach (var value in primaryKeys)
            {
                // Same walk as the delete case, but driven by the ON_UPDATE attribute and a
                // description containing UPDATE. A new connection is opened for each primary key.
                using (var conn3 = GetNewConnection())
                {
                    // Primary key
                    var fks = this.GetVEItemsByDestination(conn3, value, VELinkType.TS_HAS_PRIMARY_KEY);
                    if (fks.Count > 0)
                    {
                        foreach (var fkValue in fks)
                        {
                            // Take directly "TS_FOREIGN_KEY"
                            var tsFkContainer = this.GetVEItemsByDestination(conn3, fkValue, VELinkType.TS_FOREIGN_KEYS);
                            if (tsFkContainer.Count == 0)
                                tsFkContainer = this.GetAllChildren(conn3, fkValue, 1, VEItemType.TS_Constraint);

                            foreach (var item in tsFkContainer)
                            {
                                // Attributes of "TS_FOREIGN_KEY_ON_UPDATE"
                                var attrs_FK_OnUpdate = this.GetAllAttributes(conn3, item);

                                // ["TS_FOREIGN_KEY_ON_UPDATE"] is in "TS_FOREIGN_KEY" ?
                                var fkonUpdate = attrs_FK_OnUpdate.FindAll(x => x.Name.ToUpperInvariant().Contains("TS_FOREIGN_KEY_ON_UPDATE"));
                                if (fkonUpdate.Count > 0 && fkonUpdate.First().Description.ToUpperInvariant().Contains("UPDATE"))
                                {
                                    // Take container parent (table)
                                    VEItemUI containerItem = this.GetFirstParent(conn3, fkValue);

                                    item.LinkType = LinkInfo.Asked;
                                    item.AddRefHimSelf = true;

                                    // Thread-safe add
                                    lock (parentAttach.Children)
                                    {
                                        SafeAddChild(parentAttach, item);
                                    }

                                    EnqueueRecursiveExplorer(args, item, item, item, containerItem, alreadyParsed, typeCurrent, false, depth + 1);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects items that reach the table through TS_TRIGGER_EVENT or TRIGGERFORM attributes,
        /// and keeps only TRIGGERFUNCTION items.
        /// </summary>
        private List<VEItemUI> GetCallingTSTrigger(SqlConnection conn, VEItemUI tableView, SqlType type)
        {
            var result = this.GetVEItemsByDestination(conn, tableView, new VEAttributeType[] { VEAttributeType.TS_TRIGGER_EVENT, VEAttributeType.TRIGGERFORM });

            // Select all triggers
            result.RemoveAll(x => x.Type != VEItemType.TRIGGERFUNCTION);

            // Filter Select, Delete, Insert, Update
            if (type != SqlType.NONE)
                result = result.Where(x => x.Attributes.ContainsKey(VEAttributeType.TS_TRIGGER_EVENT) && x.Attributes[VEAttributeType.TS_TRIGGER_EVENT].ToString().ToUpperInvariant().Contains(type.ToString())).DistinctBy(x=>x.HierarchyId).ToList();

            return result;
        }

        /// <summary>
        /// Unlike the PB explorer, this one attaches the item with no root check. It filters only
        /// CS-typed references against CSTypeSupported, and keeps them in the end-column order
        /// returned by the query without re-sorting.
        /// </summary>
        private void CSharp_RecursiveExplorerParallel(Args args, VEItemUI parentAttach, VEItemUI target, ConcurrentDictionary<string, byte> alreadyParsed, SqlType type, bool firstCall, int depth)
        {
            // Thread-safe progress increment
            SafeAddTotalSteps(1);
            SafeIncreaseProgress();

            target.AddRefHimSelf = true;

            // Thread-safe child addition
            lock (parentAttach.Children)
            {
                SafeAddChild(parentAttach, target);
            }

            target.LinkType = LinkInfo.Asked;
            target.VeItemMacroOrigin = target.HierarchyId;

            CancelToken.ThrowIfCancellationRequested();

            using (SqlConnection conn = GetNewConnection())
            {
                List<VEItemUI> children = this.GetVEItemsBySource(conn, target,VEItemOrderByStrategy.ByEndColumn);
                children.RemoveAll(x => x.Type.ToString().StartsWith("CS") && !args.CSTypeSupported.Contains(x.Type));

                children = children.DistinctBy(x => x.HierarchyId).ToList();

                // Create Task for each child to scan in parallel
                ProcessReferences(children, depth, (veItem) =>
                {
                    RecursiveExplorerParallel(args, target, target, target, veItem, alreadyParsed, type, false, depth + 1);
                });
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Core diagram generation macro
        /// </summary>
        /// <param name="veitem">Item to process</param> 
        /// <param name="diagramLayout">Expected layout</param> 
        /// <param name="conn">Current connection</param> 
        /// <param name="tempResult">Current result</param> 
        /// <returns>The result list</returns> 
        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, VEDiagramLayout diagramLayout, SqlConnection conn, List<VEItemUI> tempResult)
        {
            // Root item of the diagram, carrying the layout and notation as attributes. It is the
            // only element of the returned list.
            VEItemUI configItem = CreateVeItem(veitem.Name, VEItemType.CONFIG, "None", "/0/", VEDisplayIconType.CONFIG);
            configItem.ItemNodeType = ItemNodeType.MacroResult;
            configItem.Attributes.Add(VEAttributeType.CONFIG_DIAGRAM_TYPE, diagramLayout.ToString());
            configItem.Attributes.Add(VEAttributeType.CONFIG_DIAGRAM_NOTATION, VEDiagramType.Common.ToString());

            // One entry per hierarchy id, filled by Transformation, so an item reached along
            // several paths becomes a single diagram node.
            Dictionary<string, VEItemUI> temp = new Dictionary<string, VEItemUI>();

            foreach (VEItemUI item in tempResult)
            {
                Transformation(item, temp);
            }

            // Every flattened node becomes a direct child of the config item. The edges live in
            // each node's CONNECTION children.
            temp.Values.ToList().Select(X => X).ToList().ForEach(X => configItem.Children.Add(X));

            var result = new List<VEItemUI>();
            result.Add(configItem);

            return result;
        }

        /// <summary>
        /// Snapshots VeItemChildren, registers the item under its hierarchy id if that id is new,
        /// and clears Children. For each snapshotted child it then adds a CONNECTION item pointing
        /// at the child's id and recurses. Example: A has children B and C, and B has child C. The
        /// dictionary ends with A, B and C. A holds connections to B and C, B holds one to C, and C
        /// holds none.
        /// </summary>
        protected void Transformation(VEItemUI processing, Dictionary<string, VEItemUI> result)
        {
            var children = new List<VEItemUI>(processing.VeItemChildren);
            if (!result.ContainsKey(processing.HierarchyId))
            {
                result.Add(processing.HierarchyId, processing);
            }

            processing.Children.Clear();

            foreach (VEItemUI item in children)
            {
                // A new Guid in the name keeps connection names unique, even when two edges join
                // the same pair of items.
                var diagram_name = item.Name + Guid.NewGuid().ToString() + "_Connection";

                var diagram_item = CreateVeItem(diagram_name, VEItemType.CONNECTION, "Referencing", item.HierarchyId, VEDisplayIconType.CONNECTION);

                // The connection is added to the item first registered for this id, which can be
                // an earlier object with the same hierarchy id rather than the one being
                // processed.
                result[processing.HierarchyId].Children.Add(diagram_item);

                Transformation(item, result);
            }
        
        }

        #endregion
    }

}
