/*
 * Gathers the T-SQL statement blocks and procedures found under a selected item and returns them
 * as result nodes, optionally narrowed by statement kind or by one table. GetResultCore reads the
 * caller's SQLStatementConfiguration into a field, opens one connection for all lookups, collects
 * candidates, removes duplicates by HierarchyId and sorts them by item type. It then takes one of
 * three paths. The first is a table-and-operation filter that keeps statements referencing TableId
 * and hangs the table or column beneath each. The second is a kind filter that also attaches every
 * referenced table or synonym, and the third is the kind filter alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Extensions;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllSqlStatements : VETSQLMacroBase
    {
        public GetAllSqlStatements()
            : base("TS_GetAllSqlStatements", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Set from Parameters at the start of every GetResultCore call and read throughout that
        /// call; it holds nothing before the first call.
        /// </summary>
        private SQLStatementConfiguration _parameter;

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.PL_SQL;
        }

        /// <summary>
        /// Rejects NumberRefVEItemType items even when the base check would accept them.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // A Parameters value of another type makes this cast throw InvalidCastException; a
            // null one leaves the field null, and the first property read below then throws
            // NullReferenceException.
            _parameter = (SQLStatementConfiguration)Parameters;
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> fileChilds = new List<VEItemUI>();

            List<VEItemUI> columnItems, tableRefs;
            VEItemUI referencedItem, parentTable;
            // One connection serves every lookup in the method and is disposed when the method
            // exits, whether it returns or throws.
            using var conn = GetNewConnection();
            // For a file, blocks and procedures among its direct components are taken as they are.
            // Blocks are then dropped from the list, so only the remaining components, procedures
            // included, are searched for nested blocks and procedures.
            if (veitem.Type == VEItemType.FileN)
            {
                fileChilds = this.GetFileComponents(conn, veitem);
                result.AddRange(fileChilds.FindAll(X => X.Type == VEItemType.TS_Block || X.Type == VEItemType.DB_Procedure));

                fileChilds.RemoveAll(X => X.Type == VEItemType.TS_Block);

                fileChilds.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, new[] { VEItemType.TS_Block, VEItemType.DB_Procedure }, VEItemOrderByStrategy.ByHierarchyId)));
            }
            else
            {
                result = this.GetAllChildren(conn, veitem, 100, new[] { VEItemType.TS_Block, VEItemType.DB_Procedure }, VEItemOrderByStrategy.ByHierarchyId);
            }

            // A procedure can be both a direct file component and a child found by the search, so
            // duplicates are removed by HierarchyId, keeping the first. OrderBy is stable, so
            // items of one type keep their hierarchy order.
            result = result.DistinctBy(X => X.HierarchyId).ToList();
            result = result.OrderBy(X => X.Type).ToList();

            // Table mode needs both TableId and Operation to be non-empty; the
            // SQLStatementConfiguration defaults leave both empty, so the kind flags apply
            // instead.
            if (!_parameter.TableId.IsNullOrEmpty() && !_parameter.Operation.IsNullOrEmpty())
            {
                // ToList copies the list, so columnItems keeps the unfiltered statements for the
                // fallbacks below while result is changed.
                columnItems = result.ToList();
                // filtre
                switch (_parameter.Operation)
                {
                    // Each code keeps one statement kind by removing the other three icons: C
                    // keeps inserts, R selects, U updates, D deletes. Items with any other icon,
                    // such as procedures, stay, and an unknown code removes nothing.
                    case "C":
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                        break;
                    case "R":
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert);
                        break;
                    case "U":
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert);
                        break;
                    case "D":
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update);
                        result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert);
                        break;

                    default:
                        break;
                }

                // cas par défaut lorsque rien n'est filtré
                if (result.Count == 0)
                {
                    // If the operation left nothing, table matching runs on all statements
                    // instead.
                    result = columnItems;
                }

                // Statements to drop are collected here and removed after the loop, because
                // removing from result inside the foreach would throw.
                List<VEItemUI> removedList = new List<VEItemUI>();
                foreach (var item in result)
                {
                    // EntityId references are narrowed to tables, synonyms and columns, so TableId
                    // may name either a table or a column.
                    var tables = this.GetAllVEItemsReferencingIn(conn, item, new[] { VEAttributeType.EntityId }).FindAll(X => (CommonMacroBaseExt.AllTableTypes(this).ToArray().Contains(X.Type) || CommonMacroBaseExt.AllSynonymTypes(this).ToArray().Contains(X.Type)) || CommonMacroBaseExt.AllColumnTypes(this).ToArray().Contains(X.Type));
                    if (!tables.Any(x => x.HierarchyId == _parameter.TableId))
                    {
                        // on supprime
                        removedList.Add(item);
                    }
                    else
                    {
                        referencedItem = tables.FirstOrDefault(x => x.HierarchyId == _parameter.TableId);

                        // For a column match the tree becomes statement, then the column's table,
                        // then the column. For example, a statement referencing column X of table
                        // T gets child T, and T gets child X.
                        if (referencedItem != null && CommonMacroBaseExt.AllColumnTypes(this).ToArray().Contains(referencedItem.Type)) // si c'est une colonne il faut la ressortir à “VIEW.COLUMN”
                        {
                            // The table's id is derived from the column's HierarchyId. The table
                            // is taken from the statement's references when present, otherwise
                            // loaded through the connection.
                            string tableId = referencedItem.HierarchyId.GetParentHierarchyId();
                            parentTable = tables.FirstOrDefault(x => x.HierarchyId == tableId);

                            if (parentTable == null)
                            {
                                parentTable = GetVeItemById(conn, tableId);
                            }

                            // Each attached node points its DisplaySourceCodeView back at the
                            // statement it hangs under.
                            parentTable.DisplaySourceCodeView = item.HierarchyId;
                            parentTable.VeItemMacroOrigin = parentTable.HierarchyId;
                            parentTable.LinkType = LinkInfo.HourGlass;
                            ((VETreeviewItem)item).Children.Add((VETreeviewItem)parentTable);

                            // et toujours ressortir “COLUMN” automatiquement
                            referencedItem.DisplaySourceCodeView = item.HierarchyId;
                            referencedItem.VeItemMacroOrigin = referencedItem.HierarchyId;
                            referencedItem.LinkType = LinkInfo.HourGlass;
                            ((VETreeviewItem)parentTable).Children.Add((VETreeviewItem)referencedItem);
                        }
                        else if (referencedItem != null) // si c'est une table alors on sort “[VIEW|TABLE]” uniquement
                        {
                            referencedItem.DisplaySourceCodeView = item.HierarchyId;
                            referencedItem.VeItemMacroOrigin = referencedItem.HierarchyId;
                            referencedItem.LinkType = LinkInfo.HourGlass;
                            ((VETreeviewItem)item).Children.Add((VETreeviewItem)referencedItem);
                        }
                        else
                        {
                            tables.ForEach(x =>
                            {
                                x.DisplaySourceCodeView = item.HierarchyId;
                                x.VeItemMacroOrigin = x.HierarchyId;
                                x.LinkType = LinkInfo.HourGlass;
                                ((VETreeviewItem)item).Children.Add((VETreeviewItem)x);
                            });
                        }
                    }
                }

                // Statements that do not reference TableId are removed now that iteration is over.
                result.RemoveAll(x => removedList.Contains(x));
                // When no statement matched, the unfiltered statements are matched again against
                // table and synonym references only. Each matching statement gets every such
                // reference as a child.
                if (result.Count == 0)
                {
                    result = columnItems;
                    foreach (var item in result)
                    {
                        tableRefs = this.GetAllVEItemsReferencingIn(conn, item, new[] { VEAttributeType.EntityId }).FindAll(X => CommonMacroBaseExt.AllTableTypes(this).ToArray().Contains(X.Type) || CommonMacroBaseExt.AllSynonymTypes(this).ToArray().Contains(X.Type));
                        if (!tableRefs.Any(x => x.HierarchyId == _parameter.TableId))
                        {
                            removedList.Add(item);
                            continue;
                        }
                        tableRefs.ForEach(x =>
                        {
                            ((VETreeviewItem)item).Children.Add((VETreeviewItem)x);
                            x.DisplaySourceCodeView = item.HierarchyId;
                            x.VeItemMacroOrigin = x.HierarchyId;
                            x.LinkType = LinkInfo.HourGlass;
                        });
                    }

                    result.RemoveAll(x => removedList.Contains(x));
                }
            }
            else if (_parameter.ShowTableReferences)
            {
                // Each cleared flag removes statements of that kind; Execute governs items with
                // the procedure icon.
                if (!_parameter.Select) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                if (!_parameter.Insert) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert);
                if (!_parameter.Update) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update);
                if (!_parameter.Delete) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                if (!_parameter.Execute) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.DB_Procedure);

                // Every remaining statement receives all its table and synonym references as
                // children.
                foreach (var item in result)
                {
                    var tables = this.GetAllVEItemsReferencingIn(conn, item, new[] { VEAttributeType.EntityId }).FindAll(X => CommonMacroBaseExt.AllTableTypes(this).ToArray().Contains(X.Type) || CommonMacroBaseExt.AllSynonymTypes(this).ToArray().Contains(X.Type));
                    tables.ForEach(x =>
                    {
                        ((VETreeviewItem)item).Children.Add((VETreeviewItem)x);
                        x.DisplaySourceCodeView = item.HierarchyId;
                        x.VeItemMacroOrigin = x.HierarchyId;
                        x.LinkType = LinkInfo.HourGlass;
                    });
                }
            }
            else
            {
                // Kind filter only; no references are attached.
                if (!_parameter.Select) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                if (!_parameter.Insert) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert);
                if (!_parameter.Update) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update);
                if (!_parameter.Delete) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete);
                if (!_parameter.Execute) result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.DB_Procedure);
            }

            // Returned statements point DisplaySourceCodeView at the item the macro ran on, while
            // attached children keep the statement id set above. Each item's VeItemMacroOrigin is
            // its own HierarchyId.
            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            return result;
        }
    }

    /// <summary>
    /// Options read by GetAllSqlStatements. The five statement flags appear under Options in a
    /// property grid, while Browsable(false) hides TableId, Operation and ShowTableReferences
    /// there.
    /// </summary>
    [Serializable]
    public class SQLStatementConfiguration
    {
        /// <summary>
        /// The defaults keep every statement kind and leave table mode and reference display off.
        /// </summary>
        public SQLStatementConfiguration()
        {
            Select = true;
            Update = true;
            Delete = true;
            Insert = true;
            Execute = true;
            TableId = string.Empty;
            Operation = string.Empty;
            ShowTableReferences = false;
        }

        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementSelect")]
        [LocalizedDescription("SqlStatementSelect")]
        public bool Select { get; set; }

        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementInsert")]
        [LocalizedDescription("SqlStatementInsert")]
        public bool Insert { get; set; }

        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementUpdate")]
        [LocalizedDescription("SqlStatementUpdate")]
        public bool Update { get; set; }

        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementDelete")]
        [LocalizedDescription("SqlStatementDelete")]
        public bool Delete { get; set; }

        [Browsable(true)]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("SqlStatementExecute")]
        [LocalizedDescription("SqlStatementExecute")]
        public bool Execute { get; set; }

        /// <summary>
        /// HierarchyId of the table or column that statements must reference in table mode.
        /// </summary>
        [Browsable(false)]
        public string TableId { get; set; }

        /// <summary>
        /// Read as a one-letter code, C, R, U or D; any other non-empty value leaves the kinds
        /// unfiltered while still enabling table mode.
        /// </summary>
        [Browsable(false)]
        public string Operation { get; set; }

        /// <summary>
        /// Consulted only when TableId or Operation is empty.
        /// </summary>
        [Browsable(false)]
        public bool ShowTableReferences { get; set; }
    }
}
