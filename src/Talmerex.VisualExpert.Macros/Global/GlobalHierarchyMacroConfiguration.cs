using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.Global
{
    /// <summary>
    /// Allows modification of Hierarchy macro parameters
    /// </summary>
    [System.Serializable]
    public class GlobalHierarchyMacroConfiguration
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalHierarchyMacroConfiguration"/> class.
        /// </summary>
        public GlobalHierarchyMacroConfiguration()
        {
            // Defaults chosen for a first exploration: tables, views, every DML statement kind,
            // routines and triggers are on, while finer detail such as columns, parameters and
            // variables is off, which keeps a fresh hierarchy small.
            this.ShowTables = true;
            // Columns stay off by default because every table would otherwise add one child per
            // column, which can multiply the node count.
            this.ShowTableColumns = false;
            this.ShowViews = true;
            // Like table columns, view columns are off so views appear as single nodes unless the
            // user asks for more.
            this.ShowViewColumns = false;
            // All statement kinds of the DML category start enabled, so a default hierarchy shows
            // every read and write on an object. Turning one off hides that kind only and leaves
            // the others in place.
            this.ShowSQLStmtSelect = true;
            this.ShowSQLStmtInsert = true;
            this.ShowSQLStmtUpdate = true;
            this.ShowSQLStmtDelete = true;
            // Sequences sit in the DDL category but default to off, unlike tables and views.
            this.ShowSequences = false;
            this.ShowSqlStatementExecute = true;
            // Packages are hidden from the property grid, so this default is the value in effect
            // unless code sets it directly.
            this.ShowPackages = true;
            this.ShowFunctions = true;
            this.ShowProcedures = true;
            // Type bodies are hidden from the property grid as well, so they stay on unless code
            // changes them.
            this.ShowTypeBodies = true;
            // Type interfaces are also hidden from the grid and default to off, so they appear
            // only when code enables them.
            this.ShowTypeInterfaces = false;
            // Parameters and variables default to off, so routine internals are left out unless
            // the user enables them.
            this.ShowParameters = false;
            // Triggers are the only Get-prefixed option that starts enabled. Blocks and cursors
            // start disabled.
            this.GetTriggers = true;
            this.GetBlocks = false;
            this.GetCursors = false;
            this.ShowVariables = false;
            // This false must match the DefaultValue(false) attribute on ShowCodeRules. If only
            // one of them changes, the property grid treats the constructor value as a user
            // change.
            this.ShowCodeRules = false;
            this.ShowOtherElements = false;
            // System functions and system types are in the Others category and default to off,
            // which keeps built-in items out of a default hierarchy.
            this.ShowSystemFunctions = false;
            this.ShowSystemTypes = false;
            // Exploring all components is off by default, so each option above limits what a new
            // configuration explores.
            this.ExploreAllComponents = false;
        }

        #region DDL
        /// <summary>
        /// Gets or sets a value indicating whether [show tables].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show tables]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetTables")]
        [LocalizedDescription("GetTables")]
        public bool ShowTables { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show table columns].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show table columns]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowTableColumns")]
        [LocalizedDescription("ShowTableColumns")]
        public bool ShowTableColumns { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show views].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show views]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetViews")]
        [LocalizedDescription("GetViews")]
        public bool ShowViews { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show view columns].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show view columns]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowViewColumns")]
        [LocalizedDescription("ShowViewColumns")]
        public bool ShowViewColumns { get; set; }
        #endregion

        #region DML
        /// <summary>
        /// Gets or sets a value indicating whether [show SQL STMT select].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show SQL STMT select]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DML")]
        [LocalizedDisplayName("SqlStatementSelect")]
        [LocalizedDescription("SqlStatementSelect")]
        public bool ShowSQLStmtSelect { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show SQL STMT insert].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show SQL STMT insert]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DML")]
        [LocalizedDisplayName("SqlStatementInsert")]
        [LocalizedDescription("SqlStatementInsert")]
        public bool ShowSQLStmtInsert { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show SQL STMT update].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show SQL STMT update]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DML")]
        [LocalizedDisplayName("SqlStatementUpdate")]
        [LocalizedDescription("SqlStatementUpdate")]
        public bool ShowSQLStmtUpdate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show SQL STMT delete].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show SQL STMT delete]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DML")]
        [LocalizedDisplayName("SqlStatementDelete")]
        [LocalizedDescription("SqlStatementDelete")]
        public bool ShowSQLStmtDelete { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show SQL STMT execute].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show SQL STMT execute]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DML")]
        [LocalizedDisplayName("SqlStatementExecute")]
        [LocalizedDescription("SqlStatementExecute")]
        public bool ShowSqlStatementExecute { get; set; }
        #endregion

        /// <summary>
        /// Gets or sets a value indicating whether [show sequences].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show sequences]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowSequences")]
        [LocalizedDescription("ShowSequences")]
        public bool ShowSequences { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show packages].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show packages]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public bool ShowPackages { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show functions].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show functions]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowFunctions")]
        [LocalizedDescription("ShowFunctions")]
        public bool ShowFunctions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show procedures].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show procedures]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("ShowProcedures")]
        [LocalizedDescription("ShowProcedures")]
        public bool ShowProcedures { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show type bodies].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show type bodies]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public bool ShowTypeBodies { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show type interfaces].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show type interfaces]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        public bool ShowTypeInterfaces { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [get triggers].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [get triggers]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetTriggers")]
        [LocalizedDescription("GetTriggers")]
        public bool GetTriggers { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show cursors].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show cursors]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetCursors")]
        [LocalizedDescription("GetCursors")]
        public bool GetCursors { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [get blocks].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [get blocks]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetPLBlocks")]
        [LocalizedDescription("GetPLBlocks")]
        public bool GetBlocks { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show parameters].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show parameters]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetParameters")]
        [LocalizedDescription("GetParameters")]
        public bool ShowParameters { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show variables].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show variables]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("DDL")]
        [LocalizedDisplayName("GetVariables")]
        [LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show code rules].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show code rules]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("CodeInspection")]
        [DefaultValue(false)]
        [LocalizedDisplayName("ShowCodeRules")]
        [LocalizedDescription("ShowCodeRules")]
        public bool ShowCodeRules { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show system functions].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show system functions]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("Others")]
        [LocalizedDisplayName("GetSystemFunctions")]
        [LocalizedDescription("GetSystemFunctions")]
        public bool ShowSystemFunctions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show system types].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show system types]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("Others")]
        [LocalizedDisplayName("GetSystemTypes")]
        [LocalizedDescription("GetSystemTypes")]
        public bool ShowSystemTypes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show other elements].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [show other elements]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("Others")]
        [LocalizedDisplayName("ShowOtherElements")]
        [LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [explore all components].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [explore all components]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ExploreAllComponents")]
        [LocalizedDescription("ExploreAllComponents")]
        public bool ExploreAllComponents { get; set; }
    }
}
