/*
 * Builds an object dependency matrix for a database. Options choose which object families are
 * gathered: tables, packages, procedures, triggers, functions and views. The gathered items are
 * concatenated and handed to GenerateObjectDependencyMatrix. The options live in
 * PLSchemaObjectDependencyMatrixParam, which the constructor installs through SetParam and each
 * GetResultCore re-reads from Parameters, so whatever object Parameters holds at run time is used.
 * One overload queries a single selected item on one connection; the other loops over several
 * items, with a new connection per item. The macro is offered only while advanced macros are
 * enabled.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
	public class GetSchemaObjectDependencyMatrix : GetObjectDependencyMatrix
	{
		/// <summary>
		/// Replaced in the constructor by the object read back from Parameters, and refreshed again
		/// at the start of every run.
		/// </summary>
		private PLSchemaObjectDependencyMatrixParam _parameter = new PLSchemaObjectDependencyMatrixParam();
		public GetSchemaObjectDependencyMatrix()
		: base("PL_GetSchemaObjectDependencyMatrix" /*macro ID*/, VEMacroType.ImpactAnalysis, new[] { VEItemType.Database }, null)
		{
			IsContextMenu = true;
			this.Priority = 270;
			SetParam(new PLSchemaObjectDependencyMatrixParam());
			// The cast throws InvalidCastException if Parameters does not hold a
			// PLSchemaObjectDependencyMatrixParam.
			_parameter = (PLSchemaObjectDependencyMatrixParam)Parameters;
			this.IsLimitedMacro = true;
			this.IsLongMacroExecution = true;
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// Both conditions must hold: the base supports the item, and the global advanced-macro
			// switch is on.
			return base.CanSupportedVeItem(veItem) && VEMacroConfig.IsAdvancedMacroEnable;
		}

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			_parameter = (PLSchemaObjectDependencyMatrixParam)Parameters;

			List<VEItemUI> inItems = new List<VEItemUI>();

			using (SqlConnection cnx = GetNewConnection())
			{
				// Each enabled flag adds one query on the same connection, always in this order:
				// tables, packages, procedures, triggers, functions, views. With the default
				// options only the table query runs. Nothing removes an item returned by two
				// groups.
				if (_parameter.IncludeTablesInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllTableTypes().ToArray()));
				if (_parameter.IncludePackagesInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, new[] { VEItemType.PL_Package, VEItemType.PL_PackageBody }));
				if (_parameter.IncludeProceduresInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllProcedureTypes().ToArray()));
				if (_parameter.IncludeTriggersInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllTriggersTypes().ToArray()));
				if (_parameter.IncludeFunctionsInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllFunctionTypes().ToArray()));
				if (_parameter.IncludeViewsInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllViewTypes().ToArray()));
			}

			// If every flag is false, inItems stays empty and the matrix is generated from an
			// empty list.
			return this.GenerateObjectDependencyMatrix(inItems);
		}

		public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
		{
			_parameter = (PLSchemaObjectDependencyMatrixParam)Parameters;

			List<VEItemUI> inItems = new List<VEItemUI>();

			// Each selected item gets its own connection, opened and disposed inside the delegate.
			// All results go into one shared list, and nothing here removes an object found under
			// more than one selected item.
			veitems.ForEach(delegate (VEItemUI veitem)
			{
				using (SqlConnection cnx = GetNewConnection())
				{
					if (_parameter.IncludeTablesInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllTableTypes().ToArray()));
					if (_parameter.IncludePackagesInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, new[] { VEItemType.PL_Package, VEItemType.PL_PackageBody }));
					if (_parameter.IncludeProceduresInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllProcedureTypes().ToArray()));
					if (_parameter.IncludeTriggersInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllTriggersTypes().ToArray()));
					if (_parameter.IncludeFunctionsInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllFunctionTypes().ToArray()));
					if (_parameter.IncludeViewsInResult) inItems.AddRange(this.GetAllVEItemListByType(cnx, veitem, this.AllViewTypes().ToArray()));
				}
			});

			return this.GenerateObjectDependencyMatrix(inItems);
		}
	}

	[Serializable]
	public class PLSchemaObjectDependencyMatrixParam : PLObjectDependencyMatrixParam
	{
		/// <summary>
		/// Only tables are on by default and the other five flags start false, so a fresh parameter
		/// object yields a tables-only matrix.
		/// </summary>
		public PLSchemaObjectDependencyMatrixParam()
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

		[LocalizedCategory("Options")]
		[LocalizedDisplayName("IncludePackagesInResult")]
		[LocalizedDescription("IncludePackagesInResult")]
		public bool IncludePackagesInResult { get; set; }
	}
}
