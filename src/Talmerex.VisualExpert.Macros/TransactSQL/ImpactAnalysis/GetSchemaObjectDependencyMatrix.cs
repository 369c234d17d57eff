/*
 * Builds a dependency matrix for one or more T-SQL schemas by collecting the schema's objects and
 * handing the combined list to the inherited GenerateObjectDependencyMatrix. The options object
 * chooses which object kinds are gathered: tables, procedures, triggers, functions and views. Both
 * GetResultCore overloads re-read Parameters into _parameter before collecting, so option changes
 * made after construction take effect. The single-schema overload uses one connection for all
 * lookups. The list overload opens a connection per schema and merges every schema's objects into
 * one matrix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetSchemaObjectDependencyMatrix : GetObjectDependencyMatrix
    {
        /// <summary>
        /// Replaced in the constructor by the instance registered through SetParam, and reassigned
        /// again at the start of each GetResultCore call.
        /// </summary>
        private TSSchemaObjectDependencyMatrixParam _parameter = new TSSchemaObjectDependencyMatrixParam();

        public GetSchemaObjectDependencyMatrix()
            : base("TS_GetSchemaObjectDependencyMatrix", VEMacroType.ImpactAnalysis, new[] { VEItemType.TS_Schema }, null)
        {
            IsContextMenu = true;

            Priority = 270;

            SetParam(new TSSchemaObjectDependencyMatrixParam());
            // The cast relies on SetParam having stored the TSSchemaObjectDependencyMatrixParam
            // just passed in; a different Parameters type would throw InvalidCastException here.
            _parameter = (TSSchemaObjectDependencyMatrixParam)Parameters;

            IsLimitedMacro = true;
            IsLongMacroExecution = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The macro is offered only when the base type check passes and the advanced-macro
            // setting in VEMacroConfig is on.
            return base.CanSupportedVeItem(veItem) && VEMacroConfig.IsAdvancedMacroEnable;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (TSSchemaObjectDependencyMatrixParam)Parameters;
            var inItems = new List<VEItemUI>();

            // One connection serves every selected lookup and is disposed before the matrix is
            // generated, so matrix generation runs without it.
            using (var connection = GetNewConnection())
            {
                // Lists are appended in a fixed order: tables, procedures, triggers, functions,
                // views. With default options only the tables block runs, so inItems holds just
                // the schema's tables.
                if (_parameter.IncludeTablesInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllTableTypes().ToArray()));
                if (_parameter.IncludeProceduresInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllProcedureTypes().ToArray()));
                if (_parameter.IncludeTriggersInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllTriggersTypes().ToArray()));
                if (_parameter.IncludeFunctionsInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllFunctionTypes().ToArray()));
                if (_parameter.IncludeViewsInResult)
                    inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllViewTypes().ToArray()));
            }

            // If every Include flag is false, an empty list is passed on.
            return GenerateObjectDependencyMatrix(inItems);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            _parameter = (TSSchemaObjectDependencyMatrixParam)Parameters;
            var inItems = new List<VEItemUI>();

            veitems.ForEach(veitem =>
            {
                // Each schema gets its own connection, closed before the next schema is processed;
                // results from all schemas accumulate in the shared inItems list with no
                // de-duplication here.
                using (var connection = GetNewConnection())
                {
                    if (_parameter.IncludeTablesInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllTableTypes().ToArray()));
                    if (_parameter.IncludeProceduresInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllProcedureTypes().ToArray()));
                    if (_parameter.IncludeTriggersInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllTriggersTypes().ToArray()));
                    if (_parameter.IncludeFunctionsInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllFunctionTypes().ToArray()));
                    if (_parameter.IncludeViewsInResult)
                        inItems.AddRange(this.GetAllVEItemListByType(connection, veitem, this.AllViewTypes().ToArray()));
                }
            });

            // A single matrix is built over the objects of all given schemas together rather than
            // one matrix per schema.
            return GenerateObjectDependencyMatrix(inItems);
        }
    }

    [Serializable]
    public class TSSchemaObjectDependencyMatrixParam : TSObjectDependencyMatrixParam
    {
        /// <summary>
        /// Only tables are switched on by default; the other Include flags keep the bool default of
        /// false.
        /// </summary>
        public TSSchemaObjectDependencyMatrixParam()
        {
            IncludeTablesInResult = true;
        }

        /// <summary>
        /// The attribute arguments are keys used for the localized category, name and description
        /// shown for the option.
        /// </summary>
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
