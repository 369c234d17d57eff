using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Global;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    /// <summary>
    /// This class was specialy created in order to inherit the <see cref="GlobalHierarchyMacroConfiguration"/> class, allowing the definition of a
    /// default view for plsql hierarchy.
    /// </summary>
    [Serializable]
    public class PLHierarchyMacroConfiguration : GlobalHierarchyMacroConfiguration
    {

        /// <summary>
        /// Default view configuration for PL/SQL hierarchy lists.
        /// </summary>
        public PLHierarchyMacroConfiguration()
        {
            // Defaults favour object-level entries: tables, views, packages, functions, procedures
            // and type bodies are shown, while columns, parameters, variables and system items are
            // hidden.
            ShowTables = true;
            ShowTableColumns = false;
            ShowViews = true;
            ShowViewColumns = false;
            ShowSQLStmtSelect = true; // should be overridden in child class if needed
            ShowSQLStmtInsert = true; // should be overridden in child class if needed
            ShowSQLStmtUpdate = true; // should be overridden in child class if needed
            ShowSQLStmtDelete = true; // should be overridden in child class if needed
            ShowSequences = false;
            ShowPackages = true;
            ShowFunctions = true;
            ShowProcedures = true;
            ShowTypeBodies = true;
            ShowTypeInterfaces = false;
            ShowParameters = false;
            GetTriggers = true;
            GetBlocks = false;
            GetCursors = false;
            ShowVariables = false;
            ShowCodeRules = false;
            ShowOtherElements = false;
            ShowSystemFunctions = false;
            ShowSystemTypes = false;
            ExploreAllComponents = false;
        }

        /// <summary>
        /// Get or sets if packages are shown.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowPackages")]
        [LocalizedDescription("ShowPackages")]
        public new bool ShowPackages
        {
            get
            {
                return base.ShowPackages;
            }
            set
            {
                base.ShowPackages = value;
            }

        }

        /// <summary>
        /// Get or sets if type bodies are shown.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowTypeBodies")]
        [LocalizedDescription("ShowTypeBodies")]
        public new bool ShowTypeBodies
        {
            get
            {
                return base.ShowTypeBodies;
            }
            set
            {
                base.ShowTypeBodies = value;
            }
        }

        /// <summary>
        /// Get or sets if type interfaces are shown.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowTypeInterfaces")]
        [LocalizedDescription("ShowTypeInterfaces")]
        public new bool ShowTypeInterfaces
        {
            get
            {
                return base.ShowTypeInterfaces;
            }
            set
            {
                base.ShowTypeInterfaces = value;
            }
        }
    }
}
