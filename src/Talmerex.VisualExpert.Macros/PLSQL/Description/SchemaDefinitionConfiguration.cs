/*
 * Holds the display switches for a schema definition view as plain booleans, each grouped and
 * labelled through the Localized attributes under Container, SQLCode, PLSQLCode or Others.
 * Defaults are set only in the constructor, since no property here carries a DefaultValue
 * attribute. By default the container, tables, views and all four kinds of bodies are shown.
 * Columns, every interface and other elements are hidden.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    [Serializable]
    public class SchemaDefinitionConfiguration
    {
        /// <summary>
        /// Any property not set here would start false, so the true values below are the ones that
        /// carry meaning; columns and interfaces stay off until switched on.
        /// </summary>
        public SchemaDefinitionConfiguration()
        {
            ShowContainer = true;
            ShowTables = true;
            ShowViews = true;
            ShowColumns = false;
            ShowPackageBodies = true;
            ShowPackageInterfaces = false;
            ShowFunctionBodies = true;
            ShowFunctionInterfaces = false;
            ShowProcedureBodies = true;
            ShowProcedureInterfaces = false;
            ShowTypeBodies = true;
            ShowTypeInterfaces = false;
            ShowOtherElements = false;
        }

        /// <summary>
        /// The only switch in the Container category; on by default.
        /// </summary>
        [LocalizedCategory("Container")]
        [LocalizedDisplayName("PlSql_ShowContainer")]
        [LocalizedDescription("PlSql_ShowContainer")]
        public bool ShowContainer { get; set; }

        /// <summary>
        /// Tables, views and columns share the SQLCode category; tables and views default to on,
        /// columns to off.
        /// </summary>
        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetTables")]
        [LocalizedDescription("GetTables")]
        public bool ShowTables { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("GetViews")]
        [LocalizedDescription("GetViews")]
        public bool ShowViews { get; set; }

        [LocalizedCategory("SQLCode")]
        [LocalizedDisplayName("ShowColumns")]
        [LocalizedDescription("GetColumns")]
        public bool ShowColumns { get; set; }


        /// <summary>
        /// Bodies and interfaces come in pairs for each object kind (package, function, procedure
        /// and type), so each side can be shown or hidden separately. By default only the body side
        /// of each pair is on.
        /// </summary>
        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowPackageBodies")]
        [LocalizedDescription("ShowPackageBodies")]
        public bool ShowPackageBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowPackageInterfaces")]
        [LocalizedDescription("ShowPackageInterfaces")]
        public bool ShowPackageInterfaces { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowFunctionBodies")]
        [LocalizedDescription("ShowFunctionBodies")]
        public bool ShowFunctionBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowFunctionInterfaces")]
        [LocalizedDescription("ShowFunctionInterfaces")]
        public bool ShowFunctionInterfaces { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowProcedureBodies")]
        [LocalizedDescription("ShowProcedureBodies")]
        public bool ShowProcedureBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowProcedureInterfaces")]
        [LocalizedDescription("ShowProcedureInterfaces")]
        public bool ShowProcedureInterfaces { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowTypeBodies")]
        [LocalizedDescription("ShowTypeBodies")]
        public bool ShowTypeBodies { get; set; }

        [LocalizedCategory("PLSQLCode")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
