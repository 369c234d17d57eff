/*
 * Builds a tree of the items that refer to one starting item, following references upward across
 * PL/SQL, Transact-SQL, PowerBuilder and C# objects. Execute opens one connection and fills an
 * Args bag with the options, the types allowed as nesting parents and the hierarchy ids of the
 * system roots, then hands a clone of the item to RecursiveExplorer. RecursiveExplorer keys every
 * visit in a dictionary to stop cycles, sends the item to a language explorer chosen by the prefix
 * of its type or icon name, and then trims duplicate children. Each language explorer decides
 * whether to attach the item, gathers the items that point to it, filters them, and recurses on
 * each. A SqlType value travels down the recursion and limits which statements a table is followed
 * to.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.CSharp;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.PLSQL;
using Talmerex.VisualExpert.Macros.PowerBuilder;
using Talmerex.VisualExpert.Macros.TransactSQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    /// <summary>
    /// Get  inclusive hierarchy.
    /// </summary>
    public abstract class GetCallingHierarchy : CommonMacroBase, IVEPLSQLMacroBaseExt, IVEMacroBase, IVETSQLMacroBaseExt, IVEPBMacroBaseExt, IVECSharpMacroBaseExt, VEIReverseCallGraphExecution
    {
        /// <summary>
        /// Item types that can hold SQL statements, cursors or column references. A statement or
        /// cursor is followed up to the container found through this list, and a container drops
        /// column links that carry its own name.
        /// </summary>
        private List<VEItemType> _typeOfSqlContainers = new List<VEItemType>();
        private List<VEItemType> _typeContainsInterface = new List<VEItemType>();
        private List<VEDisplayIconType> _tableDisplayIcon = new List<VEDisplayIconType>();
        private List<VEItemType> _allPLFunctions = new List<VEItemType>();
        /// <summary>
        /// Statement context carried through the recursion. NONE means no context is known, so a
        /// table is followed to every kind of statement, cursor, view and trigger that uses it.
        /// </summary>
        private enum SqlType
        {
            NONE,
            SELECT,
            INSERT,
            UPDATE,
            DELETE,
            EXECUTE
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetCallingHierarchy"/> class.
        /// </summary>
        /// <param name="Id">the id</param>
        /// <param name="macroType">the macro type</param>
        /// <param name="SupportedVEItems">the supported ve item</param>
        /// <param name="Parameters">the parameters</param>
        public GetCallingHierarchy(string Id,
                                   VEMacroType macroType,
                                   VEItemType[] SupportedVEItems,
                                   object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
            // These lists are filled once per instance and only read afterwards. _tableDisplayIcon
            // decides which items count as tables, which both changes the visit key and turns on
            // the SqlType filtering of referencing items.
            _typeOfSqlContainers.Add(VEItemType.PL_Column);
            _typeOfSqlContainers.Add(VEItemType.PL_Procedure);
            _typeOfSqlContainers.Add(VEItemType.PL_Function);
            _typeOfSqlContainers.Add(VEItemType.PL_Function);
            _typeOfSqlContainers.Add(VEItemType.PL_Trigger);
            _typeOfSqlContainers.Add(VEItemType.PL_View);
            _typeOfSqlContainers.Add(VEItemType.PL_Cursor);

            _typeOfSqlContainers.Add(VEItemType.TS_Database);
            _typeOfSqlContainers.Add(VEItemType.TS_Procedure);
            _typeOfSqlContainers.Add(VEItemType.Transac_SQL_Inlined_Table_Valued_Function);
            _typeOfSqlContainers.Add(VEItemType.TS_Function);
            _typeOfSqlContainers.Add(VEItemType.TS_Trigger);
            _typeOfSqlContainers.Add(VEItemType.TS_View);
            _typeOfSqlContainers.Add(VEItemType.TS_Sequence);


            _typeContainsInterface.Add(VEItemType.PL_Function);
            _typeContainsInterface.Add(VEItemType.PL_Procedure);
            _typeContainsInterface.Add(VEItemType.PL_Package);
            _typeContainsInterface.Add(VEItemType.PL_TypeBody);

            _tableDisplayIcon.Add(VEDisplayIconType.SQL_TABLE_DEFINITION);
            _tableDisplayIcon.Add(VEDisplayIconType.Transac_SQL_TABLE_DEFINITION);

            this.IsLimitedMacro = true;
        }

        /// <summary>
        /// Execute the macro
        /// </summary>
        /// <param name="veItem"></param>
        /// <param name="gConfig"></param>
        /// <returns></returns>
        protected List<VEItemUI> Execute(VEItemUI veItem, GlobalHierarchyMacroConfiguration gConfig)
        {
            // The connection is disposed when the walk ends. Every repository query made during
            // the recursion goes through args.Conn, so the walk must finish inside this using
            // block.
            using (SqlConnection conn = this.GetNewConnection())
            {
                // A single dictionary is shared by the whole walk unless ExploreAllComponents
                // replaces it with a copy at each level. Its keys are hierarchy ids, with a
                // SqlType suffix for tables.
                var alreadyParsed = new Dictionary<string, VEItemUI>();
                Args args = new Args();
                args.Conn = conn;

                // A null configuration is replaced with a default instance, so every later
                // args.Params access can skip its own null check.
                args.Params = gConfig;
                if (args.Params == null)
                {
                    args.Params = new GlobalHierarchyMacroConfiguration();
                }

                // Only these PowerBuilder types survive the filter in PB_RecursiveExplorer. Other
                // types whose names start with "PB" are dropped, and types with other prefixes
                // pass through.
                args.PBTypeSupported.Add(VEItemType.Object_PFC_Class);
                args.PBTypeSupported.Add(VEItemType.PBEvent);
                args.PBTypeSupported.Add(VEItemType.Autres_Objets_SQL_Source);
                args.PBTypeSupported.Add(VEItemType.SQL_Select);
                args.PBTypeSupported.Add(VEItemType.Autres_Objets_Component);

                // Only these C# types survive the filter in CSharp_RecursiveExplorer. Other types
                // whose names start with "CS" are dropped.
                args.CSTypeSupported.Add(VEItemType.CS_Interface);
                args.CSTypeSupported.Add(VEItemType.CS_Class);
                args.CSTypeSupported.Add(VEItemType.CS_Struct);
                args.CSTypeSupported.Add(VEItemType.CS_Enum);

                // An attached item whose type appears in AttachType becomes the parent of the
                // items found under it. Any other attached item is added as a leaf, and the items
                // that refer to it are hung on the same parent, which flattens that level.
                var types = GetAllowedTypesForHierarchyMacrosCore(args.Params);
                args.AttachType = types;

                // The three root lookups are optional. When one returns null, the matching Args
                // property keeps its default value, and the system-object or framework checks in
                // the explorers compare against that value.
                VEItemUI plRoot = this.GetPLSQLSytemObjectRoot(conn);
                if (plRoot != null)
                {
                    SqlHierarchyId idPlRoot = plRoot.GetSqlHierarchyId();
                    args.SqlIdPlRoot = idPlRoot;
                }

                VEItemUI rPB = this.GetRootPBFramework(conn);
                if (rPB != null)
                {
                    SqlHierarchyId pbRootId = rPB.GetSqlHierarchyId();
                    args.PBRoot = pbRootId;

                }

                VEItemUI tsRoot = this.GetTSQLSytemObjectRoot(conn);
                if (tsRoot != null)
                {
                    SqlHierarchyId idTsRoot = tsRoot.GetSqlHierarchyId();
                    args.SqlIdTsRoot = idTsRoot;
                }

                // The walk runs on three separate clones. It sets LinkType, Description, children
                // and names on the items it visits, so the caller's veItem is never changed.
                // parent only serves as the container for the first level of results.
                VEItemUI target = veItem.CloneToVEItemUI();
                VEItemUI parent = veItem.CloneToVEItemUI();
                VEItemUI originVeItem = veItem.CloneToVEItemUI();

                // With firstCall true, the PL and TS explorers never attach the start item itself,
                // only what refers to it. The PB and C# explorers ignore firstCall and add the
                // target clone under the parent clone.
                RecursiveExplorer(args, parent, originVeItem, target, alreadyParsed, SqlType.NONE, true);

                // The result is the list of top-level children gathered under the parent clone,
                // not the parent itself.
                return parent.GetVEItems();
            }
        }

        /// <summary>
        /// Gets the allowed types for hierarchy core.
        /// </summary>
        /// <param name="parameter">the hierarchy configuration type</param>
        /// <returns>the ve item of type</returns>
        public List<VEItemType> GetAllowedTypesForHierarchyMacrosCore(GlobalHierarchyMacroConfiguration parameter)
        {
            // PL and TS allowed types are joined into one list, so a single Contains check serves
            // items from either language.
            List<VEItemType> returnAllowedTypes = new List<VEItemType>();
            returnAllowedTypes.AddRange(this.GetAllowedPLTypesForHierarchyMacros(parameter));
            returnAllowedTypes.AddRange(this.GetAllowedTSTypesForHierarchyMacros(parameter));
            // PL_Column is taken out, so an attached PL column is never used as a nesting parent.
            // List.Remove drops only the first match, so a second PL_Column in the joined list
            // would stay.
            if (returnAllowedTypes.Contains(VEItemType.PL_Column)) returnAllowedTypes.Remove(VEItemType.PL_Column);
            return returnAllowedTypes;
        }

        /// <summary>
        /// Central step of the recursion. It marks the target, checks and records it as visited,
        /// dispatches to a language explorer, and then collapses duplicate children of
        /// parentAttach. itemOrigin is stored on the target as the item whose exploration reached
        /// it.
        /// </summary>
        private void RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI itemOrigin, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            // Every target starts as SAME_INTERFACE. Explorers that decide not to show the item
            // switch it to DIFFERENT_INTERFACE, and the visited check later reads that flag from
            // the stored instance.
            target.LinkType = LinkInfo.SAME_INTERFACE;

            target.VeItemMacroOrigin = itemOrigin.HierarchyId;

            // A table is keyed by id and statement context together, so it can be explored once
            // per SqlType. For an id X reached under UPDATE the key is "X_UPDATE", and under
            // SELECT it is "X_SELECT", which is a different entry.
            string key = target.HierarchyId;
            if (_tableDisplayIcon.Contains(target.DisplayIcon))
            {
                key += "_" + type;
            }

            // A repeat visit is either dropped silently, when the first visit was hidden as
            // DIFFERENT_INTERFACE, or attached as a marked leaf without exploring it again. This
            // stops cycles such as two procedures that call each other.
            if (alreadyParsed.ContainsKey(key))
            {
                if (alreadyParsed[key].LinkType == LinkInfo.DIFFERENT_INTERFACE)
                {
                    return;
                }
                target.Description = "ALREADY EXPLORED";
                parentAttach.Children.Add(target);
                return;
            }
            else
            {
                // The key is stored before exploring, so a cycle that comes back to this item
                // during its own exploration is already caught by the check above.
                alreadyParsed.Add(key, target);

                //Constructeur par valeur (si pas deja fait ?), sinon on continue a cumuler sur la meme instance de dico a chaque appel...
                if (args.Params.ExploreAllComponents) alreadyParsed = new Dictionary<string, VEItemUI>(alreadyParsed);

                // Dispatch uses the enum name's prefix. The StartsWith checks ignore case, so
                // PlSqlType and PLSQL_TABLE_COLUMN go to PL. Names such as
                // Transac_SQL_Inlined_Table_Valued_Function, Object_PB_Statement,
                // Autres_Objets_SQL_Source or CodeRule match no branch and fall through to the
                // display icon check below.
                string target_type_upper = target.Type.ToString().ToUpper();
                if (target_type_upper.StartsWith("PB", StringComparison.InvariantCultureIgnoreCase))
                {
                    PB_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                }
                else if (target_type_upper.StartsWith("PL", StringComparison.InvariantCultureIgnoreCase))
                {
                    PL_RecursiveExplorer(args, parentAttach, itemOrigin, target, alreadyParsed, type, firstCall);
                }
                else if (target_type_upper.StartsWith("TS", StringComparison.InvariantCultureIgnoreCase))
                {
                    TS_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                }
                else if (target_type_upper.StartsWith("CS", StringComparison.InvariantCultureIgnoreCase))
                {
                    CSharp_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                }
                else
                {
                    // The same prefix test is applied to the display icon name. For example, an
                    // Autres_Objets_SQL_Source item whose icon is PB_SQL_Select is routed to the
                    // PowerBuilder explorer here.
                    string target_display_upper = target.DisplayIcon.ToString().ToUpper();
                    if (target_display_upper.StartsWith("PB", StringComparison.InvariantCultureIgnoreCase))
                    {
                        PB_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                    }
                    else if (target_display_upper.StartsWith("PL", StringComparison.InvariantCultureIgnoreCase))
                    {
                        PL_RecursiveExplorer(args, parentAttach, itemOrigin, target, alreadyParsed, type, firstCall);
                    }
                    else if (target_display_upper.StartsWith("TS", StringComparison.InvariantCultureIgnoreCase))
                    {
                        TS_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                    }
                    else if (target_display_upper.StartsWith("CS", StringComparison.InvariantCultureIgnoreCase))
                    {
                        CSharp_RecursiveExplorer(args, parentAttach, target, alreadyParsed, type, firstCall);
                    }
                    else
                    {
                        // An item of an unrecognised language is hidden unless ShowOtherElements
                        // is set. Hiding it also makes later visits of the same key return
                        // silently.
                        if (!args.Params.ShowOtherElements)
                        {
                            target.LinkType = LinkInfo.DIFFERENT_INTERFACE;
                            return;
                        }

                        target.Description = "Not supported";
                        parentAttach.Children.Add(target);
                    }

                }

                //remove doublons
                if (1 < parentAttach.Children.Count)
                {
                    var all = parentAttach.GetVEItems();
                    var distinctAll = all.DistinctBy(X => X.HierarchyId).ToList();

                    List<VEItemUI> newChildren = new List<VEItemUI>();
                    // Children that Contains finds in distinctAll are kept as they are. A later
                    // duplicate with no children is dropped. A duplicate with children takes the
                    // place of a first occurrence that had none. For example, with children A (0
                    // children), B, and A2 (same id as A, 2 children), the result is B followed by
                    // A2.
                    foreach (var item in all)
                    {
                        //Deja present ?
                        if (distinctAll.Contains(item))
                        {
                            continue;
                        }
                        else
                        {
                            //Ajunte que la première occurance
                            if (item.Children.Count == 0)
                            {
                                continue;
                            }
                            else
                            {
                                var present = distinctAll.Find(X => X.HierarchyId == item.HierarchyId);
                                if (present == null)
                                {
                                    distinctAll.Add(present);
                                }
                                else
                                {
                                    //and remplace par une occurance ayant des enfants
                                    if (present.Children.Count == 0)
                                    {
                                        distinctAll.Remove(present);
                                        distinctAll.Add(item);
                                    }
                                }
                            }
                        }
                    }

                    // The children collection is replaced with a new ObservableCollection rather
                    // than edited in place.
                    parentAttach.Children = new System.Collections.ObjectModel.ObservableCollection<VETreeviewItem>(distinctAll);
                }
            }

        }

        /// <summary>
        /// PL/SQL step. It applies the package and system-object rules, picks a statement context
        /// and an attach decision from the item type, attaches or hides the source, collects the
        /// items that refer to it (narrowed by SqlType when the source is a table), and recurses
        /// into each. parentOrigin is not read here; the source itself is passed as origin to the
        /// next level.
        /// </summary>
        private void PL_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI parentOrigin, VEItemUI source, Dictionary<string, VEItemUI> alreadyParsed, SqlType typeIn, bool firstCall)
        {
            // type is a local copy, so a context set here (for example SELECT for a view) reaches
            // only this item's descendants and not its siblings.
            SqlType type = typeIn;
            // Every visit raises the total step count by one and reports one step of progress. The
            // loop below adds one more step per collected item.
            this.Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

            bool explore = false;

            // A package is shown as a leaf when ShowPackages is set. On any call other than the
            // first it is attached and the walk stops there, so package callers are not followed.
            if ((source.Type == VEItemType.PL_PackageBody || source.Type == VEItemType.PL_Package) && args.Params.ShowPackages)
            {
                explore = true;
            }

            // Objects under the PL system root are hidden and not explored unless enabled.
            // PlSqlType is checked against ShowSystemFunctions and every other type against
            // ShowSystemTypes.
            if (source.GetSqlHierarchyId().IsDescendantOf(args.SqlIdPlRoot))
            {
                if (source.Type == VEItemType.PlSqlType)
                {
                    if (!args.Params.ShowSystemFunctions)
                    {
                        source.LinkType = LinkInfo.DIFFERENT_INTERFACE;
                        return;
                    }
                }
                else
                {
                    if (!args.Params.ShowSystemTypes)
                    {
                        source.LinkType = LinkInfo.DIFFERENT_INTERFACE;
                        return;
                    }

                }


            }




            if (explore && !firstCall)
            {
                parentAttach.Children.Add(source);
                return;
            }

            List<VEItemUI> items = new List<VEItemUI>();

            //decide here if need to explore this item
            bool needAttach = false;


            // needAttach only controls whether this item appears in the tree. The walk continues
            // through hidden items as well, and their callers are hung on the current
            // parentAttach.
            switch (source.Type)
            {
                case VEItemType.PL_SQL:
                    // The statement icon sets the context that later filters table references, and
                    // a separate flag for each kind controls visibility. SQL_Statement_Other and
                    // unknown icons keep the incoming context and stay hidden.
                    switch (source.DisplayIcon)
                    {
                        case VEDisplayIconType.SQL_Select:
                            type = SqlType.SELECT;
                            needAttach = args.Params.ShowSQLStmtSelect;
                            break;
                        case VEDisplayIconType.SQL_Delete:
                            type = SqlType.DELETE;
                            needAttach = args.Params.ShowSQLStmtDelete;
                            break;
                        case VEDisplayIconType.SQL_Update:
                            type = SqlType.UPDATE;
                            needAttach = args.Params.ShowSQLStmtUpdate;
                            break;
                        case VEDisplayIconType.SQL_Insert:
                            type = SqlType.INSERT;
                            needAttach = args.Params.ShowSQLStmtInsert;
                            break;
                        case VEDisplayIconType.SQL_Statement_Other:
                        default:
                            break;
                    }

                    // A statement is followed up to its container. The parent list is reversed and
                    // the first entry whose type is in _typeOfSqlContainers is queued. When no
                    // container is found, nothing is added from this lookup.
                    var parents = this.GetAllParents(args.Conn, source);
                    parents.Reverse();
                    var targets = parents.FirstOrDefault(X => _typeOfSqlContainers.Contains(X.Type));
                    if (targets != null) items.Add(targets);
                    break;
                case VEItemType.PL_Package:
                    needAttach = args.Params.ShowPackages;
                    break;
                case VEItemType.PL_Cursor:
                    needAttach = args.Params.GetCursors;
                    var parents2 = this.GetAllParents(args.Conn, source);
                    parents2.Reverse();
                    var targets2 = parents2.FirstOrDefault(X => _typeOfSqlContainers.Contains(X.Type));
                    if (targets2 != null) items.Add(targets2);
                    break;
                case VEItemType.PLSQL_SQL_STATEMENT_TABLE:
                    needAttach = args.Params.GetBlocks;
                    break;
                case VEItemType.PL_Function:
                case VEItemType.PL_Procedure:
                    // For a function or procedure, the interface returned by GetInterface is
                    // queued too, so callers of the declaration are also reached.
                    var interfaceOf = this.GetInterface(args.Conn, source);
                    if (interfaceOf != null)
                    {
                        items.Add(interfaceOf);
                    }



                    switch (source.Type)
                    {
                        case VEItemType.PL_Function:
                            needAttach = args.Params.ShowFunctions;
                            break;
                        case VEItemType.PL_Procedure:
                            needAttach = args.Params.ShowProcedures;
                            break;
                    }
                    break;
                case VEItemType.PLSQL_SQL_STATEMENT_ARGUMENT:
                    needAttach = args.Params.ShowParameters;
                    break;
                // Columns, package bodies and package procedure definitions are never shown. They
                // are still walked through, so their callers attach at the current level.
                case VEItemType.PL_Column:
                case VEItemType.PL_PackageBody:
                case VEItemType.PLSQL_PACKAGE_PROCEDURE_DEFINITION:
                    needAttach = false;
                    break;

                case VEItemType.PL_Sequence:
                    needAttach = args.Params.ShowSequences;
                    break;
                case VEItemType.PLSQL_TABLE_COLUMN:
                case VEItemType.Transac_SQL_TABLE_COLUMN:
                    needAttach = args.Params.ShowTableColumns;
                    break;
                case VEItemType.PL_Table:
                case VEItemType.PLSQL_VIEW_BODY_DEPENDENCY:
                case VEItemType.TS_Table:
                    needAttach = args.Params.ShowTables;
                    break;
                case VEItemType.PL_TypeBody:
                    needAttach = args.Params.ShowTypeBodies;
                    break;
                case VEItemType.PL_Variable:
                    needAttach = args.Params.ShowVariables;
                    break;
                // A view reads its source tables, so its context becomes SELECT. A table reached
                // from the view is then followed only to selects, cursors, virtual tables and
                // views.
                case VEItemType.PL_View:
                    type = SqlType.SELECT;
                    needAttach = args.Params.ShowViews;
                    break;
                case VEItemType.PL_Trigger:
                    needAttach = args.Params.GetTriggers;
                    // The trigger's timing-event text sets the context. The checks run in the
                    // order UPDATE, DELETE, INSERT, and the first match wins: "BEFORE INSERT OR
                    // UPDATE" gives UPDATE. With no attribute, or text matching none of them, the
                    // incoming context is kept.
                    var attributes = this.GetAttributeValues(args.Conn, source, new VEAttributeType[] { VEAttributeType.PLSQL_TABLE_TRIGGER_TIMING_EVENT }, false);
                    var m = attributes.FirstOrDefault();
                    if (m != null)
                    {
                        string textt = m.Description.ToUpperInvariant();
                        if (textt.Contains("UPDATE"))
                        {
                            type = SqlType.UPDATE;
                        }
                        else if (textt.Contains("DELETE"))
                        {
                            type = SqlType.DELETE;
                        }
                        else if (textt.Contains("INSERT"))
                        {
                            type = SqlType.INSERT;
                        }
                    }
                    break;
                // Cascade-delete statement nodes are always attached, whatever the configuration.
                case VEItemType.PLSQL_TABLE_CASCADE_DELETE_STATEMENTS:
                    needAttach = true;
                    break;
                case VEItemType.PlSqlType:
                    needAttach = args.Params.ShowSystemTypes;
                    break;
                case VEItemType.CodeRule:
                    needAttach = args.Params.ShowCodeRules;
                    break;
                default:
                    needAttach = args.Params.ShowOtherElements;
                    break;
            }

            // The start item is never attached by this explorer. Only the items that refer to it
            // appear, under the root built in Execute.
            if (firstCall)
            {
                needAttach = false;
            }

            //First if still need to go deeper
            //This is the last one
            if (needAttach)
            {
                parentAttach.Children.Add(source);

                if (args.AttachType.Contains(source.Type))
                {
                    parentAttach = source;
                }
            }
            else
            {
                // Marking the item hidden here also matters for later visits. RecursiveExplorer
                // stored this same instance in alreadyParsed, so a repeat visit returns silently
                // instead of adding an ALREADY EXPLORED leaf.
                source.LinkType = LinkInfo.DIFFERENT_INTERFACE;
            }

            this.CancelToken.ThrowIfCancellationRequested();
            // Items related to the source as destination are fetched. For a table they are sorted
            // into the items list by statement kind below, and for anything else they are added
            // whole at the end.
            var rels = this.GetVEItemsByDestination(args.Conn, source, true);
            if (_tableDisplayIcon.Contains(source.DisplayIcon))
            {
                if (type == SqlType.INSERT)
                {
                    // The repeated PB_SQL_Insert test has no effect on the result. Under INSERT
                    // only PB and PL insert statements are followed.
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert));
                }
                else if (type == SqlType.UPDATE)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PB_SQL_Update));
                    // PowerBuilder statement items named "update", compared without case, are also
                    // treated as updaters of the table.
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.Object_PB_Statement && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));
                }
                else if (type == SqlType.DELETE)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete));
                    // Under DELETE, the table's cascade-delete statement children are followed as
                    // well. They are fetched with their reference-key definition attribute, which
                    // AddPLSqlStatementsCascadeDelete reads later.
                    items.AddRange(this.GetChildren(args.Conn, source, VEItemType.PLSQL_TABLE_CASCADE_DELETE_STATEMENTS, new VEAttributeType[] { VEAttributeType.PLSQL_TABLE_REFERENCEKEY_DEFINITION }, VEItemOrderByStrategy.None).FindAll(X => X.DisplayIcon == VEDisplayIconType.PLSQL_TABLE_CASCADE_DELETE_STATEMENTS));
                }
                else if (type == SqlType.SELECT)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PB_SQL_Select));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.PL_Cursor || X.Type == VEItemType.VirtualTable || X.Type == VEItemType.PL_View));
                }
                else
                {
                    // With no context (NONE, for example when the table is the start item) or with
                    // EXECUTE, every kind of referencing statement is followed, plus cursors,
                    // virtual tables, views and triggers.
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert));
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PB_SQL_Update));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.Object_PB_Statement && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete));
                    items.AddRange(this.GetChildren(args.Conn, source, VEItemType.PLSQL_TABLE_CASCADE_DELETE_STATEMENTS, new VEAttributeType[] { VEAttributeType.PLSQL_TABLE_REFERENCEKEY_DEFINITION }, VEItemOrderByStrategy.None).FindAll(X => X.DisplayIcon == VEDisplayIconType.PLSQL_TABLE_CASCADE_DELETE_STATEMENTS));
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PB_SQL_Select));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.PL_Cursor || X.Type == VEItemType.VirtualTable || X.Type == VEItemType.PL_View));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.PL_Trigger));
                }

                // rels is cleared so the unconditional AddRange below adds nothing more for
                // tables. Any related item that matched none of the filters is dropped.
                rels.Clear();
            }

            if (source.DisplayIcon == VEDisplayIconType.PL_Trigger)
            {
                // A trigger also leads to the tables it is defined on, which continues the walk
                // from trigger to table.
                items.AddRange(this.GetPLTriggerLink(args.Conn, source));
            }


            if (source.Type == VEItemType.PLSQL_TABLE_CASCADE_DELETE_STATEMENTS)
            {
                items.AddRange(this.AddPLSqlStatementsCascadeDelete(args.Conn, source));
            }

            items.AddRange(rels);

            //remove columns by link from statement
            if (_typeOfSqlContainers.Contains(source.Type))
            {
                // A container drops column-linked items whose name equals its own, compared after
                // ToUpperInvariant. For example, a procedure named P drops a column link also
                // named P.
                items.RemoveAll(X => X.FromLink == VELinkType.Column && X.Name.ToUpperInvariant() == source.Name.ToUpperInvariant());
            }

            //remove ref in himself
            items.RemoveAll(X => X.HierarchyId == source.HierarchyId);
            items = items.DistinctBy(X => X.HierarchyId).ToList();

            this.Progress.TotalStep += items.Count();
            var groupByItems = new List<IGrouping<bool, VEItemUI>>();

            foreach (var item in items)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

                this.CancelToken.ThrowIfCancellationRequested();
                // parentAttach may have been replaced above by the source itself, so the callers
                // nest under it. The possibly narrowed type is passed down.
                RecursiveExplorer(args, parentAttach, source, item, alreadyParsed, type, false);
            }
        }
        /// <summary>
        /// Returns the delete statements that act on a table reached through a cascading reference
        /// key. The definition attribute must contain "cascade", ignoring case, or an empty list is
        /// returned. The source's name is given a suffix with the parent's full name, so the tree
        /// shows which object the cascade comes from.
        /// </summary>
        private List<VEItemUI> AddPLSqlStatementsCascadeDelete(SqlConnection conn, VEItemUI source)
        {
            List<VEItemUI> childrens = new List<VEItemUI>();

            var xml_definition_cascade = source.GetAttribute(VEAttributeType.PLSQL_TABLE_REFERENCEKEY_DEFINITION);

            if (!string.IsNullOrEmpty(xml_definition_cascade) && xml_definition_cascade.IndexOf("cascade", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                // The first column linked through TableColumnRelations leads to its related items,
                // and the first of them with a PL_Table icon is taken as the table.
                var columns = this.GetVEItemsBySource(conn, source, VELinkType.TableColumnRelations);
                var table = this.GetVEItemsBySource(conn, columns.FirstOrDefault(), VEItemOrderByStrategy.PLSQL_ORDER_TABLE).Find(X => X.DisplayIcon == VEDisplayIconType.PL_Table);
                if (table != null)
                {
                    var me = this.GetFirstParent(conn, table);
                    source.Name = source.Name + ": " + me.FullName;
                    source.AddRefHimSelf = true;
                    // Only plain SQL_Delete statements on that table are returned. PB and TS
                    // delete icons are not matched here.
                    childrens = this.GetVEItemsByDestination(conn, table).FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Delete);
                }
            }

            return childrens;
        }

        /// <summary>
        /// Returns the tables a PL trigger is linked to by a DBTable link, one per hierarchy id.
        /// </summary>
        private List<VEItemUI> GetPLTriggerLink(SqlConnection conn, VEItemUI trigger)
        {
            List<VEItemUI> childrens = new List<VEItemUI>();

            childrens = this.GetVEItemsBySource(conn, trigger, VELinkType.DBTable);
            return childrens.DistinctBy(X => X.HierarchyId).ToList();
        }

        /// <summary>
        /// Maps a PL or TS statement icon to its SqlType. PB icons and any other icon give NONE.
        /// </summary>
        private SqlType GetSqlType(VEItemUI veItem)
        {
            if (veItem.DisplayIcon == VEDisplayIconType.SQL_Insert || veItem.DisplayIcon == VEDisplayIconType.TS_SQL_Insert)
            {
                return SqlType.INSERT;
            }
            else if (veItem.DisplayIcon == VEDisplayIconType.SQL_Update || veItem.DisplayIcon == VEDisplayIconType.TS_SQL_Update)
            {
                return SqlType.UPDATE;
            }
            else if (veItem.DisplayIcon == VEDisplayIconType.SQL_Delete || veItem.DisplayIcon == VEDisplayIconType.TS_SQL_Delete)
            {
                return SqlType.DELETE;
            }
            else if (veItem.DisplayIcon == VEDisplayIconType.SQL_Select || veItem.DisplayIcon == VEDisplayIconType.TS_SQL_Select)
            {
                return SqlType.SELECT;
            }

            return SqlType.NONE;
        }

        /// <summary>
        /// PowerBuilder step. Objects under the PB framework root are skipped. Every other target
        /// is attached with no configuration check and always becomes the parent of what refers to
        /// it, so PB results are always nested. firstCall is not read here.
        /// </summary>
        private void PB_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            this.Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

            // AddRefHimSelf is set before the framework check, so even a skipped framework object
            // has it.
            target.AddRefHimSelf = true;

            // A framework object returns before it is attached. Its key is still in alreadyParsed
            // with SAME_INTERFACE, so a later visit adds an ALREADY EXPLORED leaf instead of
            // skipping silently.
            if (target.GetSqlHierarchyId().IsDescendantOf(args.PBRoot))
            {
                return;
            }


            parentAttach.Children.Add(target);
            target.LinkType = LinkInfo.SAME_INTERFACE;

            List<VEItemUI> items = new List<VEItemUI>();

            if (target.Type == VEItemType.Autres_Objets_SQL_Source)
            {
                // An embedded SQL source takes its context from its PB icon, and its first parent
                // is queued so the walk moves from the statement to the object that holds it.
                switch (target.DisplayIcon)
                {
                    case VEDisplayIconType.PB_SQL_Select:
                        type = SqlType.SELECT;
                        break;
                    case VEDisplayIconType.PB_SQL_Insert:
                        type = SqlType.INSERT;
                        break;
                    case VEDisplayIconType.PB_SQL_Update:
                        type = SqlType.UPDATE;
                        break;
                    case VEDisplayIconType.PB_SQL_Delete:
                        type = SqlType.DELETE;
                        break;
                    default:
                        break;
                }

                items.Add(this.GetFirstParent(args.Conn, target));
            }
            else if (target.Type == VEItemType.SQL_Select)
            {
                switch (target.DisplayIcon)
                {
                    case VEDisplayIconType.PB_SQL_Select:
                        type = SqlType.SELECT;
                        break;
                    case VEDisplayIconType.PB_SQL_Insert:
                        type = SqlType.INSERT;
                        break;
                    case VEDisplayIconType.PB_SQL_Update:
                        type = SqlType.UPDATE;
                        break;
                    case VEDisplayIconType.PB_SQL_Delete:
                        type = SqlType.DELETE;
                        break;
                    default:
                        break;
                }

                items.Add(this.GetFirstParent(args.Conn, target));
            }
            else
            {
                target.TemplateOption |= VEItemTemplateOptions.None;
            }

            var groupByItems = new List<IGrouping<bool, VEItemUI>>();

            this.CancelToken.ThrowIfCancellationRequested();
            items.AddRange(this.GetVEItemsByDestination(args.Conn, target));

            // Children of type SQL source or SQL select are queued as well, so the SQL embedded in
            // a PB object is explored from that object.
            var childrens
                = this.GetChildren(
                    args.Conn,
                    target,
                    new VEItemType[] { VEItemType.Autres_Objets_SQL_Source, VEItemType.SQL_Select },
                    VEItemOrderByStrategy.None);

            if (0 < childrens.Count)
            {
                items.AddRange(childrens);
            }

            // A PB statement also leads to its nearest parent of type Autres_Objets_Component.
            if (target.Type == VEItemType.Object_PB_Statement)
            {
                items.Add(this.GetFirstParent(args.Conn, target, VEItemType.Autres_Objets_Component));
            }

            // Filters run in this order: PB types not in PBTypeSupported are dropped, then
            // framework descendants, then code rules. Types without the PB prefix pass the first
            // filter.
            items.RemoveAll(X => X.Type.ToString().StartsWith("PB") && !args.PBTypeSupported.Contains(X.Type));
            items.RemoveAll(X => X.GetSqlHierarchyId().IsDescendantOf(args.PBRoot).IsTrue);
            items.RemoveAll(X => X.Type == VEItemType.CodeRule);

            items = items.DistinctBy(X => X.HierarchyId).ToList();
            foreach (var item in items)
            {
                this.CancelToken.ThrowIfCancellationRequested();

                // target is passed as both parent and origin, so every item found here nests under
                // this PB object.
                RecursiveExplorer(args, target, target, item, alreadyParsed, type, false);
            }
        }

        /// <summary>
        /// Transact-SQL step that works like the PL step. It adds an EXECUTE context for SET
        /// statements, gates functions, procedures and inline table-valued functions by
        /// ShowTypeBodies instead of separate flags, and has no interface lookup.
        /// </summary>
        private void TS_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI source, Dictionary<string, VEItemUI> alreadyParsed, SqlType typeIn, bool firstCall)
        {
            SqlType type = typeIn;
            this.Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

            bool explore = false;

            // Objects under the TS system root are hidden unless enabled. TS_Type is checked
            // against ShowSystemFunctions and every other type against ShowSystemTypes, as in the
            // PL step.
            if (source.GetSqlHierarchyId().IsDescendantOf(args.SqlIdTsRoot))
            {
                if (source.Type == VEItemType.TS_Type)
                {
                    if (!args.Params.ShowSystemFunctions)
                    {
                        source.LinkType = LinkInfo.DIFFERENT_INTERFACE;
                        return;
                    }
                }
                else
                {
                    if (!args.Params.ShowSystemTypes)
                    {
                        source.LinkType = LinkInfo.DIFFERENT_INTERFACE;
                        return;
                    }

                }


            }

            if (explore && !firstCall)
            {
                parentAttach.Children.Add(source);
                return;
            }

            List<VEItemUI> items = new List<VEItemUI>();

            //decide here if need to explore this item
            bool needAttach = false;
            switch (source.Type)
            {
                case VEItemType.TS_SQL:
                    switch (source.DisplayIcon)
                    {
                        case VEDisplayIconType.TS_SQL_Select:
                            type = SqlType.SELECT;
                            needAttach = args.Params.ShowSQLStmtSelect;
                            break;
                        case VEDisplayIconType.TS_SQL_Delete:
                            type = SqlType.DELETE;
                            needAttach = args.Params.ShowSQLStmtDelete;
                            break;
                        case VEDisplayIconType.TS_SQL_Update:
                            type = SqlType.UPDATE;
                            needAttach = args.Params.ShowSQLStmtUpdate;
                            break;
                        case VEDisplayIconType.TS_SQL_Insert:
                            type = SqlType.INSERT;
                            needAttach = args.Params.ShowSQLStmtInsert;
                            break;
                        default:
                            break;
                    }

                    var parents = this.GetAllParents(args.Conn, source);
                    parents.Reverse();
                    var targets = parents.FirstOrDefault(X => _typeOfSqlContainers.Contains(X.Type));
                    if (targets != null) items.Add(targets);
                    break;
                // A SET statement switches the context to EXECUTE, so a table reached from it is
                // followed only to other SET statements and PB execute statements. The statement
                // is also followed up to its container.
                case VEItemType.Transac_SQL_STATEMENT_SET:
                    type = SqlType.EXECUTE;
                    needAttach = args.Params.ShowSqlStatementExecute;
                    var parents3 = this.GetAllParents(args.Conn, source);
                    parents3.Reverse();
                    var targets3 = parents3.FirstOrDefault(X => _typeOfSqlContainers.Contains(X.Type));
                    if (targets3 != null) items.Add(targets3);
                    break;
                case VEItemType.TS_Cursor:
                    needAttach = args.Params.GetCursors;
                    var parents2 = this.GetAllParents(args.Conn, source);
                    parents2.Reverse();
                    var targets2 = parents2.FirstOrDefault(X => _typeOfSqlContainers.Contains(X.Type));
                    if (targets2 != null) items.Add(targets2);
                    break;
                case VEItemType.TS_Parameter:
                    needAttach = args.Params.ShowParameters;
                    break;
                case VEItemType.TS_Function:
                case VEItemType.TS_Procedure:
                case VEItemType.Transac_SQL_Inlined_Table_Valued_Function:
                    needAttach = args.Params.ShowTypeBodies;
                    break;
                case VEItemType.TS_Sequence:
                    needAttach = args.Params.ShowSequences;
                    break;
                case VEItemType.TS_Column:
                case VEItemType.Transac_SQL_TABLE_COLUMN:
                    needAttach = args.Params.ShowTableColumns;
                    break;
                case VEItemType.TS_Table:
                case VEItemType.PLSQL_VIEW_BODY_DEPENDENCY:
                case VEItemType.TS_Temporary_Table:
                    needAttach = args.Params.ShowTables;
                    break;
                case VEItemType.TS_Variable:
                    needAttach = args.Params.ShowVariables;
                    break;
                case VEItemType.TS_View:
                    type = SqlType.SELECT;
                    needAttach = args.Params.ShowViews;
                    break;
                case VEItemType.TS_Trigger:
                    needAttach = args.Params.GetTriggers;
                    // The same first-match order as the PL trigger applies to the Transact-SQL
                    // timing-event attribute: UPDATE, then DELETE, then INSERT.
                    var attributes = this.GetAttributeValues(args.Conn, source, new VEAttributeType[] { VEAttributeType.Transac_SQL_TABLE_TRIGGER_TIMING_EVENT }, false);
                    var m = attributes.FirstOrDefault();
                    if (m != null)
                    {
                        string textt = m.Description.ToUpperInvariant();
                        if (textt.Contains("UPDATE"))
                        {
                            type = SqlType.UPDATE;
                        }
                        else if (textt.Contains("DELETE"))
                        {
                            type = SqlType.DELETE;
                        }
                        else if (textt.Contains("INSERT"))
                        {
                            type = SqlType.INSERT;
                        }
                    }
                    break;
                case VEItemType.Transac_SQL_TABLE_CASCADE_DELETE_STATEMENTS:
                    needAttach = true;
                    break;
                case VEItemType.TS_Type:
                    needAttach = args.Params.ShowSystemTypes;
                    break;
                case VEItemType.CodeRule:
                    needAttach = args.Params.ShowCodeRules;
                    break;
                default:
                    needAttach = args.Params.ShowOtherElements;
                    break;
            }


            // As in the PL step, the start item is never attached, and only what refers to it
            // appears.
            if (firstCall)
            {
                needAttach = false;
            }

            //First if still need to go deeper
            //This is the last one
            if (needAttach)
            {
                parentAttach.Children.Add(source);

                if (args.AttachType.Contains(source.Type))
                {
                    parentAttach = source;
                }
            }
            else
            {
                source.LinkType = LinkInfo.DIFFERENT_INTERFACE;
            }

            this.CancelToken.ThrowIfCancellationRequested();
            var rels = this.GetVEItemsByDestination(args.Conn, source, true);
            if (_tableDisplayIcon.Contains(source.DisplayIcon))
            {
                if (type == SqlType.INSERT)
                {
                    // The table filters here also accept TS statement icons, so a Transact-SQL
                    // table is followed to PB, PL and TS statements of the matching kind.
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert || X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert));
                }
                else if (type == SqlType.UPDATE)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Update || X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PB_SQL_Update));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.Object_PB_Statement && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));
                }
                else if (type == SqlType.DELETE)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete || X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete));
                    // Cascade-delete children of a Transact-SQL table are fetched with their
                    // storage attribute.
                    items.AddRange(this.GetChildren(args.Conn, source, VEItemType.Transac_SQL_TABLE_CASCADE_DELETE_STATEMENTS, new VEAttributeType[] { VEAttributeType.Transac_SQL_STORAGE }, VEItemOrderByStrategy.None).FindAll(X => X.DisplayIcon == VEDisplayIconType.Transac_SQL_TABLE_CASCADE_DELETE_STATEMENTS));
                }
                else if (type == SqlType.SELECT)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Select || X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PB_SQL_Select));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.TS_Cursor || X.Type == VEItemType.VirtualTable || X.Type == VEItemType.TS_View));
                }
                else if (type == SqlType.EXECUTE)
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.Transac_SQL_Statement_Set || X.DisplayIcon == VEDisplayIconType.PB_SQL_Execute));
                }
                else
                {
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert || X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PB_SQL_Insert));
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Update || X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PB_SQL_Update));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.Object_PB_Statement && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete || X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PB_SQL_Delete));
                    items.AddRange(this.GetChildren(args.Conn, source, VEItemType.Transac_SQL_TABLE_CASCADE_DELETE_STATEMENTS, new VEAttributeType[] { VEAttributeType.Transac_SQL_STORAGE }, VEItemOrderByStrategy.None).FindAll(X => X.DisplayIcon == VEDisplayIconType.Transac_SQL_TABLE_CASCADE_DELETE_STATEMENTS));
                    items.AddRange(rels.FindAll(X => X.DisplayIcon == VEDisplayIconType.PB_SQL_Select || X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PB_SQL_Select));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.TS_Cursor || X.Type == VEItemType.VirtualTable || X.Type == VEItemType.TS_View));
                    items.AddRange(rels.FindAll(X => X.Type == VEItemType.TS_Trigger));
                }

                rels.Clear();
            }

            // A Transact-SQL trigger leads to the tables it is linked to, through
            // GetTSTriggerLink.
            if (source.DisplayIcon == VEDisplayIconType.Transac_SQL_TRIGGER)
            {
                items.AddRange(this.GetTSTriggerLink(args.Conn, source));
            }


            if (source.Type == VEItemType.Transac_SQL_TABLE_CASCADE_DELETE_STATEMENTS)
            {
                items.AddRange(this.AddTSSqlStatementsCascadeDelete(args.Conn, source));
            }

            items.AddRange(rels);

            //remove columns by link from statement
            if (_typeOfSqlContainers.Contains(source.Type))
            {
                // The column-name filter matches Transac_SQL_COLUMN links instead of the PL column
                // link type.
                items.RemoveAll(X => X.FromLink == VELinkType.Transac_SQL_COLUMN && X.Name.ToUpperInvariant() == source.Name.ToUpperInvariant());
            }

            //remove ref in himself
            items.RemoveAll(X => X.HierarchyId == source.HierarchyId);
            items = items.DistinctBy(X => X.HierarchyId).ToList();

            this.Progress.TotalStep += items.Count();
            var groupByItems = new List<IGrouping<bool, VEItemUI>>();

            foreach (var item in items)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

                this.CancelToken.ThrowIfCancellationRequested();
                // Every referencing item recurses with the possibly narrowed type, under the
                // source when it became the parent above.
                RecursiveExplorer(args, parentAttach, source, item, alreadyParsed, type, false);
            }
        }

        /// <summary>
        /// Reads the reference-key definition attribute. When it contains "cascade", ignoring case,
        /// it finds the first PL_Table related to the first linked column, adds the parent's full
        /// name to the source's name, and returns the SQL_Delete statements on that table.
        /// Otherwise it returns an empty list.
        /// </summary>
        private List<VEItemUI> AddTSSqlStatementsCascadeDelete(SqlConnection conn, VEItemUI source)
        {
            List<VEItemUI> childrens = new List<VEItemUI>();

            var xml_definition_cascade = source.GetAttribute(VEAttributeType.PLSQL_TABLE_REFERENCEKEY_DEFINITION);

            if (!string.IsNullOrEmpty(xml_definition_cascade) && xml_definition_cascade.IndexOf("cascade", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                var columns = this.GetVEItemsBySource(conn, source, VELinkType.TableColumnRelations);
                var table = this.GetVEItemsBySource(conn, columns.FirstOrDefault(), VEItemOrderByStrategy.PLSQL_ORDER_TABLE).Find(X => X.DisplayIcon == VEDisplayIconType.PL_Table);
                if (table != null)
                {
                    var me = this.GetFirstParent(conn, table);
                    source.Name = source.Name + ": " + me.FullName;
                    source.AddRefHimSelf = true;
                    childrens = this.GetVEItemsByDestination(conn, table).FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Delete);
                }
            }

            return childrens;
        }

        /// <summary>
        /// Returns the tables linked to a Transact-SQL trigger by a Transac_SQL_TABLE link, fetched
        /// with the extra flag set, one per hierarchy id.
        /// </summary>
        private List<VEItemUI> GetTSTriggerLink(SqlConnection conn, VEItemUI trigger)
        {
            List<VEItemUI> childrens = new List<VEItemUI>();

            childrens = this.GetVEItemsBySource(conn, trigger, VELinkType.Transac_SQL_TABLE, true);
            return childrens.DistinctBy(X => X.HierarchyId).ToList();
        }

        /// <summary>
        /// C# step. The target is attached with no configuration check and becomes the parent of
        /// every item that refers to it. CS types outside CSTypeSupported are filtered out, and
        /// types without the CS prefix pass through.
        /// </summary>
        private void CSharp_RecursiveExplorer(Args args, VEItemUI parentAttach, VEItemUI target, Dictionary<string, VEItemUI> alreadyParsed, SqlType type, bool firstCall)
        {
            this.Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(this.Progress);

            target.AddRefHimSelf = true;

            parentAttach.Children.Add(target);
            target.LinkType = LinkInfo.SAME_INTERFACE;

            List<VEItemUI> items = new List<VEItemUI>();
            var groupByItems = new List<IGrouping<bool, VEItemUI>>();

            this.CancelToken.ThrowIfCancellationRequested();
            items.AddRange(this.GetVEItemsByDestination(args.Conn, target));

            items.RemoveAll(X => X.Type.ToString().StartsWith("CS") && !args.CSTypeSupported.Contains(X.Type));
            items = items.DistinctBy(X => X.HierarchyId).ToList();
            foreach (var item in items)
            {
                this.CancelToken.ThrowIfCancellationRequested();

                // target is both parent and origin, so C# results always nest one level per
                // reference.
                RecursiveExplorer(args, target, target, item, alreadyParsed, type, false);
            }
        }

        /// <summary>
        /// Per-run state shared by every recursive call: options, filters, the connection and the
        /// root ids. It is created once in Execute and never replaced.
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
            /// Types that become nesting parents once attached. Filled from
            /// GetAllowedTypesForHierarchyMacrosCore.
            /// </summary>
            public List<VEItemType> AttachType { get; set; }

            /// <summary>
            /// Ids of the PL system root, the TS system root and the PB framework root. An explorer
            /// that finds an item under one of them hides or skips it.
            /// </summary>
            public SqlHierarchyId SqlIdPlRoot { get; set; }

            public SqlHierarchyId SqlIdTsRoot { get; set; }

            public SqlHierarchyId PBRoot { get; set; }

            public SqlConnection Conn { get; set; }

            public List<VEItemType> PBTypeSupported { get; set; }

            public List<VEItemType> CSTypeSupported { get; set; }
        }
    }
}
