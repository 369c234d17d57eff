/*
 * Lists the tables found under a selected T-SQL item and sorts them by display icon into
 * temporary, alias, table-variable and ordinary tables. Each group is kept only when its flag in
 * DBAllTablesParameter is on. The parameterless constructor registers the macro under its own ID
 * with a fresh parameter object. The other constructor lets subclasses such as GetDBTables choose
 * their ID and supported types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Macros.Database.Description;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetAllTables : CommonMacroBase
    {
        public GetAllTables(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        public GetAllTables()
            : base("TS_GetAllTables", VEMacroType.Description, new VEItemType[] { VEItemType.TSQLObjectBase }, null)
        {
            Priority = 106;
            DefaultExecutionTypes.Add(VEItemType.TSQLObjectBase);

            SetParam(new DBAllTablesParameter());
        }

        override protected Bitmap InitImg() { return Img.ve_all; }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters is read with an as-cast, so the flag checks below rely on it holding a
            // DBAllTablesParameter.
            DBAllTablesParameter parameter = Parameters as DBAllTablesParameter;
            List<VEItemUI> dsResult = new List<VEItemUI>();
            List<VEItemUI> BackgroundResult = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                dsResult = this.GetAllVEItemListByType(conn, veitem, this.AllTableTypes().ToArray());

                if (parameter.TemporaryTables)
                {
                    BackgroundResult.AddRange(dsResult.FindAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_Temporary_Table)));
                }
                // Each special group is removed from dsResult even when its flag is off, so what
                // is left at the end is only ordinary tables. Example: one temporary, one variable
                // and one plain table, with TemporaryTables and Tables on and the others off,
                // gives the temporary table and then the plain table.
                dsResult.RemoveAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_Temporary_Table));
                if (parameter.AliasTables)
                {
                    BackgroundResult.AddRange(dsResult.FindAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_Alias_Table)));
                }
                dsResult.RemoveAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_Alias_Table));
                if (parameter.VariablesTables)
                {
                    BackgroundResult.AddRange(dsResult.FindAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_Variable_Table)));
                }
                dsResult.RemoveAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_Variable_Table));
                if (parameter.Tables)
                {
                    // Groups are appended in a fixed order: temporary, alias, variable, then
                    // ordinary tables.
                    BackgroundResult.AddRange(dsResult);
                }
            }
            return BackgroundResult;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
