/*
 * Builds the top-level folders of the Transact-SQL tree, with one counted node for each kind of
 * object. GetResultCore first asks GetTSQLSytemObjectRoot for the system-object root. Only when
 * that root exists does it pass the root as the single filter item to GetVEItemTypeRef, together
 * with nine TS_ item types. Each per-type result that comes back is renamed, retyped to its root
 * type and given a root icon. Nodes come out in a fixed order, and kinds with no entry are left
 * out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

using Microsoft.Data.SqlClient;


namespace Talmerex.VisualExpert.Macros.TransactSQL
{
    public class GetTSQLRoot : VETSQLMacroBase
    {
        /// <summary>
        /// Registers under TS_GetTSQLRoot. This form may run on the tree root and is hidden when
        /// its result is empty.
        /// </summary>
        public GetTSQLRoot()
            : base("TS_GetTSQLRoot", VEMacroType.TransacSql, new VEItemType[] { }, null)
        {
            this.ShowIfEmptyResult = false;
            this.CanExecuteOnTheRoot = true;
            this.Priority = 4;
        }

        /// <summary>
        /// Lets a derived macro reuse this logic under its own id. Unlike the public constructor,
        /// it forbids running on the root and does not set Priority.
        /// </summary>
        protected GetTSQLRoot(string id)
            : base(id, VEMacroType.TransacSql, new VEItemType[] { }, null)
        {
            this.ShowIfEmptyResult = false;
            this.CanExecuteOnTheRoot = false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The order of this list only decides which types are requested. The display order is
            // fixed by the if blocks further down.
            List<VEItemType> types = new List<VEItemType>();
            types.Add(VEItemType.TS_Function);
            types.Add(VEItemType.TS_Procedure);

            types.Add(VEItemType.TS_Trigger);
            types.Add(VEItemType.TS_Table);
            types.Add(VEItemType.TS_Index);
            types.Add(VEItemType.TS_Schema);

            types.Add(VEItemType.TS_Sequence);
            types.Add(VEItemType.TS_Type);
            types.Add(VEItemType.TS_File);

            List<NumberRefVEItemType> resultList = new List<NumberRefVEItemType>();
            List<VEItemUI> filterItems = new List<VEItemUI>();
            using (var connection = this.GetNewConnection())
            {
                // If no system-object root is found, resultList stays empty and the method returns
                // an empty list.
                VEItemUI rootSyst = this.GetTSQLSytemObjectRoot(connection);
                if (rootSyst != null)
                {
                    filterItems = new List<VEItemUI>();
                    filterItems.Add(rootSyst);
                    resultList = this.GetVEItemTypeRef(connection, veitem, types, filterItems);
                }

            }

            // Indexes the results by item type. Dictionary.Add throws if GetVEItemTypeRef returns
            // the same type twice.
            Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
            resultList.ForEach(X => veItemTypes.Add(X.Type, X));

            List<VEItemUI> list = new List<VEItemUI>();

            if (veItemTypes.ContainsKey(VEItemType.TS_Function))
            {
                // The NumberRefVEItemType from the result is reused as the node itself. Whatever
                // it carries from GetVEItemTypeRef stays on it, while its name, type and icon are
                // overwritten.
                VEItemUI functions = veItemTypes[VEItemType.TS_Function];
                functions.Name = "Functions";
                functions.Type = VEItemType.TSRootFunction;
                functions.DisplayIcon = VEDisplayIconType.TSRootFunction;
                list.Add(functions);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_Procedure))
            {
                VEItemUI procedures = veItemTypes[VEItemType.TS_Procedure];
                procedures.Name = "Procedures";
                procedures.Type = VEItemType.TSRootProcedure;
                procedures.DisplayIcon = VEDisplayIconType.TSRootProcedure;
                list.Add(procedures);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_Table))
            {
                VEItemUI tables = veItemTypes[VEItemType.TS_Table];
                tables.Name = "Tables";
                tables.Type = VEItemType.TSRootTable;
                tables.DisplayIcon = VEDisplayIconType.TSRootTable;
                list.Add(tables);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_Index))
            {
                VEItemUI indexes = veItemTypes[VEItemType.TS_Index];
                indexes.Name = "Indexes";
                indexes.Type = VEItemType.TSRootIndex;
                indexes.DisplayIcon = VEDisplayIconType.TSRootIndex;
                list.Add(indexes);
            }

            // Schemas are placed after indexes and before types, so the order differs from the
            // request list above.
            if (veItemTypes.ContainsKey(VEItemType.TS_Schema))
            {
                VEItemUI tables = veItemTypes[VEItemType.TS_Schema];
                tables.Name = "Schemas";
                tables.Type = VEItemType.TSRootSchema;
                tables.DisplayIcon = VEDisplayIconType.TSRootSchema;
                list.Add(tables);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_Type))
            {
                VEItemUI dataTypes = veItemTypes[VEItemType.TS_Type];
                dataTypes.Name = "Types";
                dataTypes.Type = VEItemType.TSRootType;
                dataTypes.DisplayIcon = VEDisplayIconType.TSRootType;
                list.Add(dataTypes);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_Trigger))
            {
                VEItemUI triggers = veItemTypes[VEItemType.TS_Trigger];
                triggers.Name = "Triggers";
                triggers.Type = VEItemType.TSRootTrigger;
                triggers.DisplayIcon = VEDisplayIconType.TSRootTrigger;
                list.Add(triggers);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_Sequence))
            {
                VEItemUI sequences = veItemTypes[VEItemType.TS_Sequence];
                sequences.Name = "Sequences";
                sequences.Type = VEItemType.TSRootSequence;
                sequences.DisplayIcon = VEDisplayIconType.TSRootSequence;
                list.Add(sequences);
            }

            if (veItemTypes.ContainsKey(VEItemType.TS_File))
            {
                VEItemUI files = veItemTypes[VEItemType.TS_File];
                files.Name = "Files";
                files.Type = VEItemType.TSRootFile;
                files.DisplayIcon = VEDisplayIconType.TSRootFile;
                list.Add(files);
            }

            // For example, if only procedures and tables were found, the list holds Procedures and
            // then Tables.
            return list;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.Undefined;
        }
    }
}
