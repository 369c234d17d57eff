/*
 * Holds the switches that GetProcedureFunctionDefinition reads to decide which child categories of
 * a package appear in its description. The class is marked Serializable, and its localized
 * category, display name and description attributes group the flags into Container, SQLCode,
 * PLSQLCode and Others.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	[Serializable]
	public class ProcedureFunctionDefinitionConfiguration
	{
		/// <summary>
		/// Every category starts enabled except ShowTypeInterfaces and ShowOtherElements, so
		/// PL_Type children and uncategorised children stay hidden until they are turned on.
		/// </summary>
		public ProcedureFunctionDefinitionConfiguration()
		{
			ShowContainer = true;
			ShowSQLStmtSelect = true;
			ShowSQLStmtInsert = true;
			ShowSQLStmtUpdate = true;
			ShowSQLStmtDelete = true;
			ShowCursors = true;
			ShowParameters = true;
			ShowTypeBodies = true;
			ShowTypeInterfaces = false;
			ShowBlocks = true;
			ShowVariables = true;
			ShowConstants = true;
			ShowOtherElements = false;
		}

		/// <summary>
		/// When true, the container returned by GetContainer is added to the output if it is not
		/// null.
		/// </summary>
		[LocalizedCategory("Container")]
		[LocalizedDisplayName("PlSql_ShowContainer")]
		[LocalizedDescription("PlSql_ShowContainer")]
		public bool ShowContainer
		{
			get; set;
		}

		/// <summary>
		/// SQL statement flags match children by DisplayIcon, not by item Type; a disabled
		/// statement kind is removed and never reaches the other-elements step.
		/// </summary>
		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementSelect")]
		[LocalizedDescription("SqlStatementSelect")]
		public bool ShowSQLStmtSelect
		{
			get; set;
		}

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementInsert")]
		[LocalizedDescription("SqlStatementInsert")]
		public bool ShowSQLStmtInsert
		{
			get; set;
		}

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementUpdate")]
		[LocalizedDescription("SqlStatementUpdate")]
		public bool ShowSQLStmtUpdate
		{
			get; set;
		}

		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("SqlStatementDelete")]
		[LocalizedDescription("SqlStatementDelete")]
		public bool ShowSQLStmtDelete
		{
			get; set;
		}

		/// <summary>
		/// Cursors match on VEItemType.Cursor and are tested after parameters, variables, blocks
		/// and constants.
		/// </summary>
		[LocalizedCategory("SQLCode")]
		[LocalizedDisplayName("GetCursors")]
		[LocalizedDescription("GetCursors")]
		public bool ShowCursors
		{
			get; set;
		}

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetParameters")]
		[LocalizedDescription("GetParameters")]
		public bool ShowParameters
		{
			get; set;
		}

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetPLBlocks")]
		[LocalizedDescription("GetPLBlocks")]
		public bool ShowBlocks
		{
			get; set;
		}

		/// <summary>
		/// Matches children of type PL_TypeBody.
		/// </summary>
		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowTypeBodies")]
		[LocalizedDescription("ShowTypeBodies")]
		public bool ShowTypeBodies
		{
			get; set;
		}

		/// <summary>
		/// Matches children of type PL_Type; it is off by default.
		/// </summary>
		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("ShowTypeInterfaces")]
		[LocalizedDescription("ShowTypeInterfaces")]
		public bool ShowTypeInterfaces
		{
			get; set;
		}

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetVariables")]
		[LocalizedDescription("GetVariables")]
		public bool ShowVariables
		{
			get; set;
		}

		[LocalizedCategory("PLSQLCode")]
		[LocalizedDisplayName("GetConstants")]
		[LocalizedDescription("GetConstants")]
		public bool ShowConstants
		{
			get; set;
		}

		/// <summary>
		/// When true, children that matched none of the other filters are appended; a child whose
		/// own flag is off never appears through this setting.
		/// </summary>
		[LocalizedCategory("Others")]
		[LocalizedDisplayName("ShowOtherElements")]
		[LocalizedDescription("ShowOtherElements")]
		public bool ShowOtherElements
		{
			get; set;
		}
	}
}
