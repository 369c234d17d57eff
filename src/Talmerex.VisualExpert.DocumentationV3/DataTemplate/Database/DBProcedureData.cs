/*
 * Gathers documentation data for one database procedure. FillData creates a node hidden from the
 * tree view and runs the macros and source step through the context. Lazy list properties later
 * read each macro's result by the same name through GetData and cache it once non-null.
 * PlSqlScript slices the procedure's text from the fetched source by the item's start and end
 * indexes.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	public class DBProcedureData : VEDocDataTemplate, VEIDocGetData
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBProcedureData;

		private List<VEItemLocationContainer> _itemContainers = null;
		private List<DBParameterData> _parameters = null;

		/// <summary>
		/// References
		/// </summary>
		private List<DBReferenceData> _references = null;

		/// <summary>
		/// Impacts analysis : item that are used in the item scripts
		/// </summary>
		private List<DBImpactAnalysisData> _impactAnalysis = null;
		/// <summary>
		/// List of varaibles and constants defined in the procedure.
		/// </summary>
		private List<DBVariablesConstantsData> _variableConstants = null;

		/// <summary>
		/// List of cursors defined in the procedure.
		/// </summary>
		private List<DBCursorsData> _cursors = null;

		/// <summary>
		/// PL/SQL Source Code
		/// </summary>
		private string _sourceCode = null;

		/// <summary>
		/// Returns a fresh instance with no cached lists or source text.
		/// </summary>
		public override VEIDocDataTemplate Clone()
		{
			return new DBProcedureData();
		}

		public override VEDataTemplateType Id => GlobalId;

		public string Name => VEItem.Name;

		public string Description => VEItem.DescriptionDisplay;

		/// <summary>
		/// Each macro name here is the key a list property below passes to GetData. Keep the two in
		/// step when adding or renaming a section.
		/// </summary>
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
			VEDocNode nod = parentNode.CreateNode(item, VEReportType.DBProcedureReport, false);
			nod.DisplayInTreeview = false;

			cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
			// Only the variables and constants, references and impact-analysis macros also pass a
			// row template's GlobalId.
			cxt.ExecuteMacro(item, "DB_GetVariableConstants", DBVariablesConstantsData.GlobalId);
			cxt.ExecuteMacro(item, "DB_GetCursors");
			cxt.ExecuteMacro(item, "DB_GetParameters");
			cxt.ExecuteMacro(item, "DB_Doc_GetReferences", DBReferenceData.GlobalId);
			cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);
			cxt.ExecuteGetSourceCode(item);
		}

		public string PlSqlScript
		{
			get
			{
				// An empty result is cached as an empty string; a null result stays null and is
				// fetched again on the next read.
				if (_sourceCode == null)
				{
					_sourceCode = GetSourceCode(VEItem);
					// Same slice as length End minus Start plus one. For example, StartIndex 4 and
					// EndIndex 9 give 5, then Substring(4, 6) returns characters 4 through 9.
					int length = VEItem.EndIndex - VEItem.StartIndex;
					// The indexes must lie within the fetched text, or Substring throws.
					if (!string.IsNullOrEmpty(_sourceCode))
						_sourceCode = _sourceCode.Substring(VEItem.StartIndex, length + 1);
				}

				return _sourceCode;
			}
		}

		/// <summary>
		/// Gets the item location containers.
		/// </summary>
		/// <value>The item location containers.</value>
		public List<VEItemLocationContainer> ItemLocationContainers
		{
			get
			{
				// Each list below is fetched on first read and reused afterwards.
				if (_itemContainers == null) _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");

				return _itemContainers;
			}
		}

		public List<DBVariablesConstantsData> VariableConstants
		{
			get
			{
				if (_variableConstants == null)
					_variableConstants = GetData<DBVariablesConstantsData>("DB_GetVariableConstants");

				return _variableConstants;
			}
		}

		public List<DBCursorsData> Cursors
		{
			get
			{
				if (_cursors == null)
					_cursors = GetData<DBCursorsData>("DB_GetCursors");

				return _cursors;
			}
		}

		public List<DBParameterData> Parameters
		{
			get
			{
				if (_parameters == null)
					_parameters = GetData<DBParameterData>("DB_GetParameters");

				return _parameters;
			}
		}

		public List<DBReferenceData> References
		{
			get
			{
				if (_references == null)
					_references = GetData<DBReferenceData>("DB_Doc_GetReferences");

				return _references;
			}
		}

		public List<DBImpactAnalysisData> ImpactAnalysis
		{
			get
			{
				if (_impactAnalysis == null)
					_impactAnalysis = GetData<DBImpactAnalysisData>("DB_Doc_GetImpactAnalysis");

				return _impactAnalysis;
			}
		}
	}
}
