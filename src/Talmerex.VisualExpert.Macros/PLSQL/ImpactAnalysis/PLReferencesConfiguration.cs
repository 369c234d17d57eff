/*
 * Serializable settings that choose which kinds of elements a PL references view shows. The
 * settings are grouped for a property grid by localized category: SQL code, PL/SQL code, code
 * inspection and others. The constructor sets every property explicitly rather than relying on
 * field defaults. Three properties are hidden from the grid with Browsable(false).
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
	[Serializable]
	public class PLReferencesConfiguration
	{
		public PLReferencesConfiguration()
		{
			// Defaults that start true: tables, views, the four statement kinds, sequences,
			// packages, functions, procedures, type bodies, type interfaces, triggers, system
			// functions and system types. Defaults that start false: columns, parameters, blocks,
			// cursors, variables, code rules and other elements.
			this.ShowTables = true;
			this.ShowColumns = false;
			this.ShowViews = true;
			this.ShowSQLStmtSelect = true;
			this.ShowSQLStmtInsert = true;
			this.ShowSQLStmtUpdate = true;
			this.ShowSQLStmtDelete = true;
			this.ShowSequences = true;
			this.ShowPackages = true;
			this.ShowFunctions = true;
			this.ShowProcedures = true;
			this.ShowTypeBodies = true;
			this.ShowTypeInterfaces = true;
			this.ShowParameters = false;
			this.ShowTriggers = true;
			this.ShowBlocks = false;
			this.ShowCursors = false;
			this.ShowVariables = false;
			this.ShowSystemFunctions = true;
			this.ShowSystemTypes = true;
			this.ShowCodeRules = false;
			this.ShowOtherElements = false;
			// The strings start empty rather than null, so a reader can compare them or test their
			// length without a null check.
			this.TableId = string.Empty;
			this.Operation = string.Empty;
			this.ShowTableReferences = false;
		}

		/// <summary>
		/// The label and description come from the attribute strings, not the property name; for
		/// example ShowTables displays under GetTables. Renaming a property therefore leaves its
		/// label unchanged.
		/// </summary>
		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("GetTables")]
		[LocalizedDescription("GetTables")]
		public bool ShowTables { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("ShowColumns")]
		[LocalizedDescription("ShowColumns")]
		public bool ShowColumns { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("GetViews")]
		[LocalizedDescription("GetViews")]
		public bool ShowViews { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementSelect")]
		[LocalizedDescription("SqlStatementSelect")]
		public bool ShowSQLStmtSelect { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementInsert")]
		[LocalizedDescription("SqlStatementInsert")]
		public bool ShowSQLStmtInsert { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementUpdate")]
		[LocalizedDescription("SqlStatementUpdate")]
		public bool ShowSQLStmtUpdate { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementDelete")]
		[LocalizedDescription("SqlStatementDelete")]
		public bool ShowSQLStmtDelete { get; set; }

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("ShowSequences")]
		[LocalizedDescription("ShowSequences")]
		public bool ShowSequences { get; set; }

		/// <summary>
		/// The PLSQLCode category groups the PL/SQL object flags, from packages through system
		/// types, in the grid.
		/// </summary>
		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowPackages")]
		[LocalizedDescription("ShowPackages")]
		public bool ShowPackages { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowFunctions")]
		[LocalizedDescription("ShowFunctions")]
		public bool ShowFunctions { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowProcedures")]
		[LocalizedDescription("ShowProcedures")]
		public bool ShowProcedures { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetTriggers")]
		[LocalizedDescription("GetTriggers")]
		public bool ShowTriggers { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetCursors")]
		[LocalizedDescription("GetCursors")]
		public bool ShowCursors { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetPLBlocks")]
		[LocalizedDescription("GetPLBlocks")]
		public bool ShowBlocks { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowTypeBodies")]
		[LocalizedDescription("ShowTypeBodies")]
		public bool ShowTypeBodies { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowTypeInterfaces")]
		[LocalizedDescription("ShowTypeInterfaces")]
		public bool ShowTypeInterfaces { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetParameters")]
		[LocalizedDescription("GetParameters")]
		public bool ShowParameters { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetVariables")]
		[LocalizedDescription("GetVariables")]
		public bool ShowVariables { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetSystemFunctions")]
		[LocalizedDescription("GetSystemFunctions")]
		public bool ShowSystemFunctions { get; set; }

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetSystemTypes")]
		[LocalizedDescription("GetSystemTypes")]
		public bool ShowSystemTypes { get; set; }

		/// <summary>
		/// This is the only property with a DefaultValue attribute, and its value matches the
		/// constructor. A property grid can therefore reset it and draws it in bold only when it is
		/// true. The other properties declare no default for the grid.
		/// </summary>
		[DefaultValue(false)]
		[LocalizedCategory("CodeInspection")]
		[LocalizedDisplayName("ShowCodeRules")]
		[LocalizedDescription("ShowCodeRules")]
		public bool ShowCodeRules { get; set; }

		[LocalizedCategory("Others")]
		[LocalizedDisplayName("ShowOtherElements")]
		[LocalizedDescription("ShowOtherElements")]
		public bool ShowOtherElements { get; set; }

		/// <summary>
		/// Browsable(false) keeps this out of the property grid, so it can only be set from code.
		/// TableId and Operation start as empty strings and ShowTableReferences starts false.
		/// </summary>
		[Browsable(false)]
		public string TableId { get; set; }

		[Browsable(false)]
		public string Operation { get; set; }

		[Browsable(false)]
		public bool ShowTableReferences { get; set; }
	}
}
