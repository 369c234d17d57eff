/*
 * Builds an object dependency matrix over the objects gathered for the selected schema or
 * workspace items, not over the selected items themselves. For each input item it collects tables,
 * procedures, triggers, functions and views, each kind only when its
 * SchemaObjectDependencyMatrixParam flag is on. It then feeds the combined list to
 * GenerateObjectDependencyMatrix. The parameter object is read again from Parameters at the start
 * of each run, so edits made after construction take effect. By default only tables are included.
 * The macro is offered only when advanced macros are enabled in VEMacroConfig.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetSchemaObjectDependencyMatrix : GetObjectDependencyMatrix
    {
        /// <summary>
        /// The initial value is overwritten in the constructor, and each run reloads the field from
        /// Parameters.
        /// </summary>
        private SchemaObjectDependencyMatrixParam _parameter = new SchemaObjectDependencyMatrixParam();

        /// <summary>
        /// Unlike the base, GenericTable and PowerbuilderWorkspaceData are named as supported
        /// types. base.CanSupportedVeItem still runs, so numeric references stay excluded.
        /// </summary>
        public GetSchemaObjectDependencyMatrix() : base("DB_GetSchemaObjectDependencyMatrix", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.GenericTable, VEItemType.PowerbuilderWorkspaceData }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 270;
            // The field is then taken from Parameters rather than from this new object, so it
            // follows whatever SetParam stored.
            SetParam(new SchemaObjectDependencyMatrixParam());
            _parameter = (SchemaObjectDependencyMatrixParam)Parameters;
            this.IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The advanced-macro switch is checked in addition to every base condition.
            return base.CanSupportedVeItem(veItem) && VEMacroConfig.IsAdvancedMacroEnable;
        }

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The hard cast throws InvalidCastException if Parameters holds another type.
            _parameter = (SchemaObjectDependencyMatrixParam)Parameters;
            System.Collections.Generic.List<VEItemUI> inItems = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // Kinds are appended in a fixed order: tables, procedures, triggers, functions,
                // views. With the default parameters only this tables branch runs; turning on
                // views as well appends the views after the tables.
                if (_parameter.IncludeTablesInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllTableTypes().ToArray()));

                if (_parameter.IncludeProceduresInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllProcedureTypes().ToArray()));

                if (_parameter.IncludeTriggersInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllTriggersTypes().ToArray()));

                if (_parameter.IncludeFunctionsInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllFunctionTypes().ToArray()));

                if (_parameter.IncludeViewsInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllViewTypes().ToArray()));
            }

            // If every flag is off, an empty list goes to the matrix generator.
            return GenerateObjectDependencyMatrix(inItems);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            _parameter = (SchemaObjectDependencyMatrixParam)Parameters;
            List<VEItemUI> inItems = new List<VEItemUI>();
            // Each input item gets its own connection, opened and disposed inside the loop.
            // Results from all items go into one list, so a single matrix covers the whole
            // selection.
            veitems.ForEach(veitem =>
            {
                using (SqlConnection conn = GetNewConnection())
                {
                    if (_parameter.IncludeTablesInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllTableTypes().ToArray()));

                    if (_parameter.IncludeProceduresInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllProcedureTypes().ToArray()));

                    if (_parameter.IncludeTriggersInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllTriggersTypes().ToArray()));

                    if (_parameter.IncludeFunctionsInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllFunctionTypes().ToArray()));

                    if (_parameter.IncludeViewsInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(conn, veitem, this.AllViewTypes().ToArray()));
                }
            });

            return GenerateObjectDependencyMatrix(inItems);
        }
    }

    [Serializable()]
    public class SchemaObjectDependencyMatrixParam : ImpactAnalysisConfiguration
    {
        /// <summary>
        /// Only IncludeTablesInResult starts true and the other four kinds default to false, while
        /// the inherited Show flags all start true from the base constructor.
        /// </summary>
        public SchemaObjectDependencyMatrixParam()
        {
            this.IncludeTablesInResult = true;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("IncludeTablesInResult")]
        [LocalizedDescription("IncludeTablesInResult")]
        public bool IncludeTablesInResult { get; set; }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("IncludeProceduresInResult")]
        [LocalizedDescription("IncludeProceduresInResult")]
        public bool IncludeProceduresInResult { get; set; }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("IncludeFunctionsInResult")]
        [LocalizedDescription("IncludeFunctionsInResult")]
        public bool IncludeFunctionsInResult { get; set; }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("IncludeTriggersInResult")]
        [LocalizedDescription("IncludeTriggersInResult")]
        public bool IncludeTriggersInResult { get; set; }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("IncludeViewsInResult")]
        [LocalizedDescription("IncludeViewsInResult")]
        public bool IncludeViewsInResult { get; set; }
    }
}
