/*
 * Collects the tables tied to a database table item, filters them by kind, then by name.
 * GetResultCore merges the item's children with the items found by source lookup. It splits the
 * merged items on SourceCodeExtractedId: non-negative values go to Tables, negative ones to
 * TempTables. Each flag of DBTableFilterParameter removes one or more DisplayIcon kinds from those
 * lists. The survivors are concatenated in a fixed order, and the name filter then runs. The
 * parameter constructor sets which kinds are kept when nothing is changed.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    /// <summary>
    /// Get DB Tables with Filter
    /// </summary>
    public class GetDBTablesFilter : CommonMacroBase, VEIFilterMacro
    {
        public GetDBTablesFilter() : base("DB_GetDBTablesFilter", VEMacroType.Description, new VEItemType[] { VEItemType.DB_Table }, null)
        {
            Priority = 120;
            // Only the stored instance is used later; GetResultCore casts Parameters back on each
            // run.
            SetParam(new DBTableFilterParameter());
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var parameter = (DBTableFilterParameter)Parameters;
            
            using var connection = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            var Created = this.GetChildren(connection, veitem, VEItemOrderByStrategy.OrderByParent);
            CancelToken.ThrowIfCancellationRequested();
            // Both lookups feed the same split below, so an item returned by both calls appears
            // twice in the result.
            var Referenced = this.GetVEItemsBySource(connection, veitem, VEItemOrderByStrategy.OrderByParent);


            List<VEItemUI> Tables = new List<VEItemUI>();
            List<VEItemUI> TempTables = new List<VEItemUI>();
            List<VEItemUI> AliasTables = new List<VEItemUI>();
            List<VEItemUI> VariablesTables = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();
            // The sign of SourceCodeExtractedId picks the list: 0 or 5 goes to Tables, -1 goes to
            // TempTables.
            Tables = Created.FindAll(X => X.SourceCodeExtractedId >= 0);
            Tables.AddRange(Referenced.FindAll(X => X.SourceCodeExtractedId >= 0));

            CancelToken.ThrowIfCancellationRequested();
            TempTables = Created.FindAll(X => X.SourceCodeExtractedId < 0);
            TempTables.AddRange(Referenced.FindAll(X => X.SourceCodeExtractedId < 0));
            // With Tables off, both created and referenced icons go, whatever TablesCreated and
            // TablesReferenced say; each of those two flags removes only its own icon kind.
            if (!parameter.Tables)
            {
                Tables.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.TableCreatedSQLI || (int)X.DisplayIcon == (int)VEDisplayIconType.TableReferencedSQLI);
            }
            if (!parameter.TablesCreated)
            {
                Tables.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.TableCreatedSQLI);
            }

            if (!parameter.TablesReferenced)
            {
                Tables.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.TableReferencedSQLI);
            }
            // Temporary and variable-table icons are dropped together here when TemporaryTables is
            // off.
            if (!parameter.TemporaryTables)
            {
                TempTables.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.TempTableSQLI || (int)X.DisplayIcon == (int)VEDisplayIconType.VariableTableSQLI);
            }
           

            if (!parameter.AliasTables)
            {
                Tables.RemoveAll(X => (int)X.DisplayIcon==(int)VEDisplayIconType.AliasTableSQLI);
            }

            // Variable tables are copied out only if they survived the TemporaryTables step. With
            // the defaults (TemporaryTables off), they were already removed, so this list stays
            // empty even when VariablesTables is on.
            if (parameter.VariablesTables)
            {
                VariablesTables = TempTables.FindAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.VariableTableSQLI);
            }
            else
            {
                TempTables.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.VariableTableSQLI);
            }

            // After this, TempTables holds no variable tables, so a variable table can appear at
            // most once, through VariablesTables.
            TempTables.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.VariableTableSQLI);

            // Result order is Tables, then TempTables, then AliasTables, then VariablesTables, so
            // variable tables always come last.
            List<VEItemUI> Result = new List<VEItemUI>();
            Result.AddRange(Tables);
            Result.AddRange(TempTables);
            Result.AddRange(AliasTables);
            Result.AddRange(VariablesTables);
            
            // The name filter runs after all kind filters and applies to every list alike.
            if (!String.IsNullOrEmpty(parameter.FilterObjectName))
            {
                if (parameter.MatchCaseObjName)
                {
                    Result.RemoveAll(X => !X.Name.Contains(parameter.FilterObjectName));
                }
                else
                {
                    Result.RemoveAll(X => !X.Name.ToLower().Contains(parameter.FilterObjectName.ToLower()));
                }
            }

            return Result;
        }
    }

    [Serializable]
    public class DBTableFilterParameter
    {
        /// <summary>
        /// The defaults keep created and referenced tables and drop temporary, alias and variable
        /// tables.
        /// </summary>
        public DBTableFilterParameter()
        {
            TablesCreated = true;
            TablesReferenced = true;
            Tables = true;
            TemporaryTables = false;
            AliasTables = false;
            VariablesTables = false;
        }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterTableName")]
        [LocalizedDescription("FilterTableName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("TablesCreated")]
        [Description(" ")]
        public bool TablesCreated { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("TablesReferenced")]
        [Description(" ")]
        public bool TablesReferenced { get; set; }

        [LocalizedCategory("SQL")]
        [LocalizedDisplayName("Tables")]
        [Description(" ")]
        public bool Tables { get; set; }

        [LocalizedCategory("SQL")]
        [LocalizedDisplayName("TemporaryTables")]
        [Description(" ")]
        public bool TemporaryTables { get; set; }

        [LocalizedCategory("SQL")]
        [LocalizedDisplayName("AliasTables")]
        [Description(" ")]
        public bool AliasTables { get; set; }

        [LocalizedCategory("SQLServer")]
        [LocalizedDisplayName("VariablesTables")]
        [Description(" ")]
        public bool VariablesTables { get; set; }
    }
}
