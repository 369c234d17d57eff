/*
 * Lists the tables under a selected item and filters them by table kind. GetResultCore reads a
 * DBAllTablesParameter from Parameters and fetches all table-type children ordered by name. It
 * then walks them by display icon: each kind is copied to the result when its flag is set and
 * removed from the working list either way, so the final Tables step adds only what no earlier
 * kind claimed. UseMacroForDocumentation switches every flag on, while the parameter's constructor
 * defaults to ordinary tables only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBTables : CommonMacroBase
    {
        public GetAllDBTables()
            : base("DB_GetAllDBTables", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        /// <summary>
        /// Do the core of the macro implementation
        /// </summary>
        /// <param name="veitem">The veitem</param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters must hold a DBAllTablesParameter here, since every flag below is read
            // from param.
            DBAllTablesParameter param = Parameters as DBAllTablesParameter;
            List<VEItemUI> lstRes = [];
            List<VEItemUI> lstResult = [];

            // first get children objects
            using (var realsqlconn = GetNewConnection())
            {
                lstRes = IVEMacroBaseExt.GetAllChildren(this, realsqlconn, veitem, 100,
                    CommonMacroBaseExt.AllTableTypes(this).ToArray(), VEItemOrderByStrategy.ByName);
            }

            // Filter selection by parameters
            if (param.TemporaryTables)
            {
                lstResult.AddRange(lstRes.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_Temporary_Table));
            }

            // Removal happens whether or not the flag is set, so temporary tables never reach the
            // final Tables step; with the default flags they are dropped entirely.
            lstRes.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_Temporary_Table);

            if (param.AliasTables)
            {
                // Alias, system and virtual tables share the AliasTables flag. The result keeps
                // them grouped in that order, each group in the name order of lstRes, because
                // FindAll preserves list order.
                lstResult.AddRange(lstRes.FindAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Alias_Table));
                lstResult.AddRange(lstRes.FindAll(X => X.DisplayIcon == VEDisplayIconType.SystemTable));
                lstResult.AddRange(lstRes.FindAll(X => X.DisplayIcon == VEDisplayIconType.VirtualTables));
            }

            lstRes.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.SQL_Alias_Table);
            lstRes.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.SystemTable);
            lstRes.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.VirtualTables);

            if (param.VariablesTables)
            {
                lstResult.AddRange(lstRes.FindAll(X => X.DisplayIcon == VEDisplayIconType.Variablestable));
            }

            lstRes.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.Variablestable);

            // Only plain tables remain at this point. For example, children A (temporary), B
            // (plain) and C (variables) give [B] with the default flags, and [A, C, B] with all
            // flags on, because groups are appended in the order they are checked, not by name.
            if (param.Tables)
            {
                lstResult.AddRange(lstRes);
            }

            // Every returned item, whatever its kind, gets AddRefHimSelf set to true.
            lstResult.ForEach(X => X.AddRefHimSelf = true);

            return lstResult;
        }

        /// <summary>
        /// Turns on all four flags, so a documentation run returns every table kind, grouped as in
        /// GetResultCore.
        /// </summary>
        public override void UseMacroForDocumentation()
        {
            //Set parameters
            SetParam(new DBAllTablesParameter
            {
                Tables = true,
                TemporaryTables = true,
                AliasTables = true,
                VariablesTables = true
            });
        }
    }

    /// <summary>
    /// Options read by GetResultCore. VariablesTables sits under a separate SQLServer category,
    /// while the other three use SQL.
    /// </summary>
    [Serializable]
    public class DBAllTablesParameter
    {
        /// <summary>
        /// The defaults return only ordinary tables; temporary, alias/system/virtual and variable
        /// tables stay excluded until their flags are set.
        /// </summary>
        public DBAllTablesParameter()
        {
            Tables = true;
            TemporaryTables = false;
            AliasTables = false;
            VariablesTables = false;
        }

        [LocalizedCategory("SQL")]
        [LocalizedDisplayName("Tables")]
        [LocalizedDescription("Tables")]
        public bool Tables { get; set; }

        [LocalizedCategory("SQL")]
        [LocalizedDisplayName("TemporaryTables")]
        [LocalizedDescription("TemporaryTables")]
        public bool TemporaryTables { get; set; }

        [LocalizedCategory("SQL")]
        [LocalizedDisplayName("AliasTables")]
        [LocalizedDescription("AliasTables")]
        public bool AliasTables { get; set; }

        [LocalizedCategory("SQLServer")]
        [LocalizedDisplayName("VariablesTables")]
        [LocalizedDescription("VariablesTables")]
        public bool VariablesTables { get; set; }
    }
}
