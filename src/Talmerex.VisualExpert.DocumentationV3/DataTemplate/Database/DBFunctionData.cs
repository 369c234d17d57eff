/*
 * Gathers documentation data for one database function. FillData creates a node for the item,
 * hides it from the tree view, and runs a fixed set of macros plus a source-code step through the
 * context. The lazy list properties read each macro's results back by the same macro name through
 * GetData, and they cache the list once it is non-null. PlSqlScript cuts the function's own text
 * out of the source using the item's start and end indexes.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	public class DBFunctionData : VEDocDataTemplate, VEIDocGetData
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBFunctionData;

		private List<VEItemLocationContainer> _itemContainers = null;
		private List<DBParameterData> _parameters = null;

		/// <summary>
		/// References
		/// </summary>
		private List<DBReferenceData> _references = null;

		/// <summary>
		/// PL/SQL Source Code
		/// </summary>
		private string _sourceCode = null;

		/// <summary>
		/// Impacts analysis : item that are used in the item scripts
		/// </summary>
		private List<DBImpactAnalysisData> _impactAnalysis = null;

		/// <summary>
		/// List of varaibles and constants defined in the function.
		/// </summary>
		private List<DBVariablesConstantsData> _variableConstants = null;

		/// <summary>
		/// List of cursors defined in the function.
		/// </summary>
		private List<DBCursorsData> _cursors = null;

		/// <summary>
		/// Returns a fresh instance, so no cached lists or source text carry over to the clone.
		/// </summary>
		public override VEIDocDataTemplate Clone()
		{
			return new DBFunctionData();
		}

		public override VEDataTemplateType Id => GlobalId;

		public string Name => VEItem.Name;

		public string Description => VEItem.DescriptionDisplay;

		/// <summary>
		/// The macro names passed here must match the names the list properties give to GetData. If
		/// one side is renamed without the other, that property gets no data.
		/// </summary>
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
			VEDocNode nod = parentNode.CreateNode(item, VEReportType.DBFunctionReport, false);
			nod.DisplayInTreeview = false;

			cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
			// Three of the calls pass a row template's GlobalId (variables and constants,
			// references, impact analysis); cursors and parameters are run without one.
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
				// An empty source string is kept and never fetched again, but a null result leaves
				// the field null, so the next read fetches again.
				if (_sourceCode == null)
				{
					_sourceCode = GetSourceCode(VEItem);
					// EndIndex is inclusive. For example, StartIndex 10 and EndIndex 19 give a
					// length of 10, which covers characters 10 through 19.
					int length = VEItem.EndIndex - VEItem.StartIndex + 1;
					// Substring throws if StartIndex plus length runs past the end of the fetched
					// text, so both indexes must lie inside it.
					if (!string.IsNullOrEmpty(_sourceCode))
						_sourceCode = _sourceCode.Substring(VEItem.StartIndex, length);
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
				// The list is fetched on first read and then reused. The same pattern holds for
				// the other list properties below.
				if (_itemContainers == null)
					_itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");

				return _itemContainers;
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
