/*
 * Builds the input for a CRUD matrix export from whole containers. For each selected item it uses
 * one fresh connection to fetch every contained item of the table, procedure, function and column
 * kinds switched on in VEExportToCRUDMatrixSchemaConfig. It then passes the combined list to the
 * ExportToCRUDMatrix base, which builds the matrix. The config is read from Parameters at the
 * start of every GetResultCore call rather than in the constructor. The macro is offered only
 * while advanced macros are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;

using static Talmerex.VisualExpert.Engine.Macro.IVEMacroBaseExt;


namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class ExportToCRUDMatrixSchema : ExportToCRUDMatrix
    {
        public ExportToCRUDMatrixSchema()
            : base("DB_ExportToCRUDMatrixSchema", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// Holds the config cast from Parameters; it is null until a GetResultCore overload has
        /// run, and it is reassigned on each call.
        /// </summary>
        VEExportToCRUDMatrixSchemaConfig _parameter;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && Common.Tools.VEMacroConfig.IsAdvancedMacroEnable;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            _parameter = (VEExportToCRUDMatrixSchemaConfig)Parameters;

            List<VEItemUI> veitemList = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {

                // All selected items share the one connection, and lists are appended in item
                // order and then in kind order. With tables and columns switched on and two items
                // A and B, the result runs A tables, A columns, B tables, B columns. Nothing here
                // removes an item that is fetched twice through overlapping inputs.
                veitems.ForEach(veitem =>
                {

                    if (_parameter.IncludeTablesInResult)
                        veitemList = veitemList.Concat(
                            this.GetAllVEItemListByType(conn, veitem, this.AllTableTypes().ToArray())).ToList();

                    if (_parameter.IncludeProceduresInResult)
                        veitemList = veitemList.Concat(
                        this.GetAllVEItemListByType(conn, veitem, this.AllProcedureTypes().ToArray())).ToList();

                    if (_parameter.IncludeFunctionsInResult)
                        veitemList = veitemList.Concat(
                        this.GetAllVEItemListByType(conn, veitem, this.AllFunctionTypes().ToArray())).ToList();

                    if (_parameter.IncludeColumnsInResult)
                        veitemList = veitemList.Concat(
                        this.GetAllVEItemListByType(conn, veitem, this.AllColumnTypes().ToArray())).ToList();
                }
                );

            }

            // The base call runs after the using block, so the connection is already disposed when
            // the matrix is built from the gathered list.
            var result = base.GetResultCore(veitemList);


            return result;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (VEExportToCRUDMatrixSchemaConfig)Parameters;

            List<VEItemUI> veitemList = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                // Each enabled kind adds one query on the shared connection; with every flag off,
                // the base receives an empty list.
                if (_parameter.IncludeTablesInResult)
                    veitemList = veitemList.Concat(
                        this.GetAllVEItemListByType(conn, veitem, this.AllTableTypes().ToArray())).ToList();

                if (_parameter.IncludeProceduresInResult)
                    veitemList = veitemList.Concat(
                    this.GetAllVEItemListByType(conn, veitem, this.AllProcedureTypes().ToArray())).ToList();

                if (_parameter.IncludeFunctionsInResult)
                    veitemList = veitemList.Concat(
                    this.GetAllVEItemListByType(conn, veitem, this.AllFunctionTypes().ToArray())).ToList();

                if (_parameter.IncludeColumnsInResult)
                    veitemList = veitemList.Concat(
                    this.GetAllVEItemListByType(conn, veitem, this.AllColumnTypes().ToArray())).ToList();

            }

            var result = base.GetResultCore(veitemList);

            return result;

        }
    }

    /// <summary>
    /// Serializable option set shown under the Options category; each flag selects one kind of
    /// object to fetch for each input item.
    /// </summary>
    [Serializable]
    public class VEExportToCRUDMatrixSchemaConfig : ExportToCRUDMatrix.VEExportToCRUDMatrixConfig
    {
        /// <summary>
        /// With these defaults only tables are gathered, since the other three flags start false.
        /// </summary>
        public VEExportToCRUDMatrixSchemaConfig()
        {
            IncludeTablesInResult = true;
            IncludeColumnsInResult = false;
            IncludeProceduresInResult = false;
            IncludeProceduresInResult = false;
        }

        [LocalizedCategoryAttribute("Options")]
        [LocalizedDisplayNameAttribute("IncludeTablesInResult")]
        [LocalizedDescriptionAttribute("IncludeTablesInResult")]
        public bool IncludeTablesInResult { get; set; }

        [LocalizedCategoryAttribute("Options")]
        [LocalizedDisplayNameAttribute("IncludeColumnsInResult")]
        [LocalizedDescriptionAttribute("IncludeColumnsInResult")]
        public bool IncludeColumnsInResult { get; set; }

        [LocalizedCategoryAttribute("Options")]
        [LocalizedDisplayNameAttribute("IncludeProceduresInResult")]
        [LocalizedDescriptionAttribute("IncludeProceduresInResult")]
        public bool IncludeProceduresInResult { get; set; }

        [LocalizedCategoryAttribute("Options")]
        [LocalizedDisplayNameAttribute("IncludeFunctionsInResult")]
        [LocalizedDescriptionAttribute("IncludeFunctionsInResult")]
        public bool IncludeFunctionsInResult { get; set; }
    }
}
