/*
 * Collects the PL/SQL statement items found under an analysed item, keeps or drops them by
 * statement kind, and can narrow them to the statements that reference one table, synonym or
 * column. With the table and operation options set it also attaches the referenced objects beneath
 * each statement. GetResultCore copies Parameters into the SQLStatementConfiguration field and
 * runs every lookup on one connection. It tags each result with the source view and origin to use,
 * and for a program item it regroups the statements under their nearest valid container.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Extensions;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{

    public class GetSqlStatements : VEPLSQLMacroBase
    {
        /// <summary>
        /// Registered as the "Plsql_GetSqlStatements" Description macro with an empty item-type
        /// array; unlike GetStoredProcByFilter it makes no SetParam call, so the parameter object
        /// comes from outside before GetResultCore casts it.
        /// </summary>
        public GetSqlStatements()
            : base("Plsql_GetSqlStatements", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// Overwritten at the start of every GetResultCore call, so it always reflects the
        /// Parameters object current for that run.
        /// </summary>
        SQLStatementConfiguration _parameter;

        protected override Bitmap InitImg() => Talmerex.VisualExpert.Macros.Images.Img.PL_SQL;

        /// <summary>
        /// Determines if a VeItem is supported by this IMacroBase
        /// </summary>
        /// <param name="veItem">VeItem to check</param>
        /// <returns>True if supported</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem) => base.CanSupportedVeItem(veItem) && veItem is not Talmerex.VisualExpert.Engine.Macro.NumberRefVEItemType;

        /// <summary>
        /// Main Function, to be implemented by the plugins
        /// </summary>
        /// <param name="veitem">VeItem to analyze</param>
        /// <returns>Result List</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Direct cast: a Parameters object of any other type throws InvalidCastException
            // before any database work.
            _parameter = (SQLStatementConfiguration)Parameters;
            CancelToken.ThrowIfCancellationRequested();
            var result = new List<VEItemUI>();
            var components = new List<VEItemUI>();
            // A single connection serves all lookups below, including the per-statement reference
            // queries, and is disposed when the method returns.
            using (var conn = GetNewConnection())
            {
                // For a file, its components that are already statements are taken as they are,
                // and only the other components are searched to depth 100 for nested PL_SQL items.
                if (veitem.Type == VEItemType.PL_File)
                {
                    components = this.GetFileComponents(conn, veitem);
                    result.AddRange(components.FindAll(X => X.Type == VEItemType.PL_SQL));
                    components.RemoveAll(X => X.Type == VEItemType.PL_SQL);
                    components.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, VEItemType.PL_SQL)));
                }
                else
                {
                    result = this.GetAllChildren(conn, veitem, 100, VEItemType.PL_SQL);
                }
                // A statement can be reached both directly and through a component, so duplicates
                // are dropped by HierarchyId, keeping the first.
                result = result.DistinctBy(X => X.HierarchyId).ToList();
                result = [.. result.OrderBy(X => X.Type)];
                // Table mode needs both TableId and Operation; it ignores the
                // Select/Insert/Update/Delete flags.
                if (!_parameter.TableId.IsNullOrEmpty() && !_parameter.Operation.IsNullOrEmpty())
                {
                    // Snapshot of the full, unfiltered statement list, used twice below as a
                    // fallback.
                    var backUp = result.ToList();
                    // Each code keeps one kind of statement: "C" keeps inserts, "R" selects, "U"
                    // updates, "D" deletes. Items with other icons always survive, and an unknown
                    // code filters nothing. Example: with Operation "U" and a select, an update
                    // and an insert, only the update remains.
                    switch (_parameter.Operation)
                    {
                        case "C":
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
                            break;
                        case "R":
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
                            break;
                        case "U":
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
                            break;
                        case "D":
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
                            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
                            break;
                    }
                    // If no statement of the requested kind exists, every kind is considered again
                    // instead of returning nothing.
                    if (result.Count == 0) result = backUp;
                    var removedList = new List<VEItemUI>();
                    // First pass: a statement survives only if the target id is among its
                    // referenced tables, synonyms or columns; the matched object is then attached
                    // as a DependsOn child.
                    foreach (var item in result)
                    {
                        // References are fetched per statement, so this costs one query per item
                        // in the list.
                        var references = this.GetAllVEItemsReferencingIn(conn, item, new[] { VEAttributeType.TableSqlReference }).FindAll(X => CommonMacroBaseExt.AllTableTypes(this).Contains(X.Type) || CommonMacroBaseExt.AllSynonymTypes(this).Contains(X.Type) || CommonMacroBaseExt.AllColumnTypes(this).Contains(X.Type));
                        if (!references.Any(x => x.HierarchyId == _parameter.TableId))
                        {
                            removedList.Add(item);
                            continue;
                        }
                        else
                        {
                            var table = references.FirstOrDefault(x => x.HierarchyId == _parameter.TableId);

                            // When the target is a column, the statement shows its table with the
                            // column nested beneath it, not the column on its own.
                            if (table != null && CommonMacroBaseExt.AllColumnTypes(this).Contains(table.Type))
                            {
                                // The table id is derived from the column's hierarchy id; the
                                // table object is reused from the references if present, otherwise
                                // loaded by id.
                                var tableId = table.HierarchyId.GetParentHierarchyId();
                                var newTable = references.FirstOrDefault(x => x.HierarchyId == tableId);
                                if (newTable == null)
                                {
                                    newTable = GetVeItemById(conn, tableId);
                                }

                                // Children point their source view at the statement, so opening
                                // them shows the statement's code rather than the table's.
                                newTable.DisplaySourceCodeView = item.HierarchyId;
                                newTable.VeItemMacroOrigin = newTable.HierarchyId;
                                newTable.LinkType = LinkInfo.DependsOn;
                                item.Children.Add(newTable);

                                table.DisplaySourceCodeView = item.HierarchyId;
                                table.VeItemMacroOrigin = table.HierarchyId;
                                table.LinkType = LinkInfo.DependsOn;
                                newTable.Children.Add(table);
                            }
                            else if (table != null)
                            {
                                table.DisplaySourceCodeView = item.HierarchyId;
                                table.VeItemMacroOrigin = table.HierarchyId;
                                table.LinkType = LinkInfo.DependsOn;
                                item.Children.Add(table);
                            }
                            else
                            {
                                references.ForEach(x =>
                                {
                                    x.DisplaySourceCodeView = item.HierarchyId;
                                    x.VeItemMacroOrigin = x.HierarchyId;
                                    x.LinkType = LinkInfo.DependsOn;
                                    item.Children.Add(x);
                                });
                            }
                        }
                    }
                    // Removal is deferred because the list cannot be changed while the foreach is
                    // enumerating it.
                    result.RemoveAll(x => removedList.Contains(x));
                    // Second pass: no statement of the requested kind references the target, so
                    // the unfiltered snapshot is searched by tables and synonyms only. Each match
                    // gets all of its referenced tables and synonyms, not only the target, and an
                    // empty result is returned as is.
                    if (result.Count == 0)
                    {
                        result = backUp;
                        foreach (var item in result)
                        {
                            var columns = this.GetAllVEItemsReferencingIn(conn, item, new[] { VEAttributeType.TableSqlReference }).FindAll(X => CommonMacroBaseExt.AllTableTypes(this).Contains(X.Type) || CommonMacroBaseExt.AllSynonymTypes(this).Contains(X.Type));
                            if (!columns.Any(x => x.HierarchyId == _parameter.TableId))
                            {
                                removedList.Add(item);
                                continue;
                            }
                            else
                            {
                                columns.ForEach(x =>
                                {
                                    x.DisplaySourceCodeView = item.HierarchyId;
                                    x.VeItemMacroOrigin = x.HierarchyId;
                                    x.LinkType = LinkInfo.DependsOn;
                                    item.Children.Add(x);
                                });
                            }
                        }
                        result.RemoveAll(x => removedList.Contains(x));
                    }
                }
                else if (_parameter.ShowTableReferences)
                {

                    // Same flag filtering as the plain branch below, followed by attaching every
                    // referenced table and synonym (columns excluded) to each remaining statement.
                    if (!_parameter.Select) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
                    if (!_parameter.Insert) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
                    if (!_parameter.Update) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
                    if (!_parameter.Delete) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
                    foreach (var item in result)
                    {
                        var columns = this.GetAllVEItemsReferencingIn(conn, item, new[] { VEAttributeType.TableSqlReference }).FindAll(X => CommonMacroBaseExt.AllTableTypes(this).Contains(X.Type) || CommonMacroBaseExt.AllSynonymTypes(this).Contains(X.Type));
                        columns.ForEach(x =>
                        {
                            x.DisplaySourceCodeView = item.HierarchyId;
                            x.VeItemMacroOrigin = x.HierarchyId;
                            x.LinkType = LinkInfo.DependsOn;
                            item.Children.Add(x);
                        });

                    }
                }
                else
                {
                    if (!_parameter.Select) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Select);
                    if (!_parameter.Insert) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert);
                    if (!_parameter.Update) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update);
                    if (!_parameter.Delete) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
                }
                // Top-level results open in the analysed item's source view; children attached
                // above keep the statement id they were given.
                result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                // For a program item, statements are grouped by the first valid container in the
                // reversed parent list. Statements whose container is the program itself stay top
                // level, others are nested under their container, and statements with no valid
                // container are dropped.
                if (veitem.Type == VEProgramType.VeItemType)
                {
                    var tempResult = new List<VEItemUI>();
                    result.ForEach(x =>
                    {
                        var list = this.GetAllParents(conn, x);
                        list.Reverse();
                        var container = list.Find(y => y.Type.IsValidContainer());
                        if(container != null && container.HierarchyId == veitem.HierarchyId)
                        {
                            tempResult.Add(x);
                        }
                        else if(container != null)
                        {
                            // A container already in tempResult is reused, so several statements
                            // of the same container share one node.
                            var temp = tempResult.FirstOrDefault(c => c.HierarchyId == container.HierarchyId);
                            if(temp != null)
                            {
                                temp.Children.Add(x);
                            }
                            else
                            {
                                container.Children.Add(x);
                                tempResult.Add(container);
                            }
                            // Nested statements open in their container's source view instead of
                            // the program's.
                            x.DisplaySourceCodeView = container.HierarchyId;
                        }
                    });
                    result = tempResult;
                }

            }
            return result;
        }
    }

    /// <summary>
    /// Holds the macro's options. The defaults keep all four statement kinds, set no table filter
    /// and attach no references.
    /// </summary>
    [global::System.Serializable]
    public class SQLStatementConfiguration
    {
        public SQLStatementConfiguration()
        {
            Select = true;
            Update = true;
            Delete = true;
            Insert = true;
            TableId = string.Empty;
            Operation = string.Empty;
            ShowTableReferences = false;
        }

        /// <summary>
        /// Read only outside table mode, in the ShowTableReferences and plain branches.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementSelect")]
        [LocalizedDescription("SqlStatementSelect")]
        public bool Select { get; set; }

        [System.ComponentModel.Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementInsert")]
        [LocalizedDescription("SqlStatementInsert")]
        public bool Insert { get; set; }

        [System.ComponentModel.Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementUpdate")]
        [LocalizedDescription("SqlStatementUpdate")]
        public bool Update { get; set; }

        [System.ComponentModel.Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementDelete")]
        [LocalizedDescription("SqlStatementDelete")]
        public bool Delete { get; set; }

        /// <summary>
        /// Compared with the HierarchyId of referenced objects, so it may name a table, a synonym
        /// or a column; hidden from the property grid, so it is set only in code.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TableId { get; set; }

        /// <summary>
        /// Expected to be "C", "R", "U" or "D"; any other non-empty value still turns on table
        /// matching but filters no statement kind.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Operation { get; set; }

        /// <summary>
        /// Ignored when both TableId and Operation are set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool ShowTableReferences { get; set; }
    }
}
