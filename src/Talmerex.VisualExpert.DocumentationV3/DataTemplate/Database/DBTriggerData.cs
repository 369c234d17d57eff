/*
 * Documents a single database trigger. FillData creates a hidden report node, runs macros for
 * location containers, variables and constants, cursors, references and impact analysis, and then
 * requests the source code. The properties read each result lazily by the same macro ids.
 * PlSqlScript slices the trigger's text from the full source in the same way as the table
 * template.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBTriggerData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBTriggerData;

        public override VEIDocDataTemplate Clone()
        {
            return new DBTriggerData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public string Name
        {
            get
            {
                return VEItem.Name;
            }
        }

        public string Description
        {
            get
            {
                return VEItem.DescriptionDisplay;
            }
        }

        /// <summary>
        /// Variables, references and impact analysis are run with template ids. The container and
        /// cursor macros are run without one.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {            
            VEDocNode node = parentNode.CreateNode(item, VEReportType.DBTriggerReport, false);            
            // The node is kept out of the tree view, like the table and sequence nodes.
            node.DisplayInTreeview = false;            
            
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "DB_GetVariableConstants", DBVariablesConstantsData.GlobalId);
            cxt.ExecuteMacro(item, "DB_GetCursors");
                       
            cxt.ExecuteMacro(item, "DB_Doc_GetReferences", DBReferenceData.GlobalId);
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);
            cxt.ExecuteGetSourceCode(item);
        }

        /// <summary>
        /// EndIndex is inclusive. For example, StartIndex 0 and EndIndex 4 take five characters.
        /// The three-newline padding lets EndIndex reach up to three positions past the raw
        /// source's end without Substring throwing.
        /// </summary>
        private string _sourceCode = null;
        public string PlSqlScript
        {
            get
            {
                if (_sourceCode == null)
                {
                    _sourceCode = GetSourceCode(VEItem) + "\n\n\n";
                    int length = VEItem.EndIndex - VEItem.StartIndex;
                    _sourceCode = _sourceCode.Substring(VEItem.StartIndex, length+1) + "\n\n\n";
                }
                return _sourceCode;
            }
        }

        private List<VEItemLocationContainer> _itemContainers = null;
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                {
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        private List<DBParameterData> _parameters = null;

        private List<DBReferenceData> _references = null;
        public List<DBReferenceData> References
        {
            get
            {
                if (_references == null)
                {
                    _references = GetData<DBReferenceData>("DB_Doc_GetReferences");
                }
                return _references;
            }
        }

        private List<DBImpactAnalysisData> _impactAnalysis = null;
        public List<DBImpactAnalysisData> ImpactAnalysis
        {
            get
            {
                if (_impactAnalysis == null)
                {
                    _impactAnalysis = GetData<DBImpactAnalysisData>("DB_Doc_GetImpactAnalysis");
                }
                return _impactAnalysis;
            }
        }

        private List<DBVariablesConstantsData> _variableConstants = null;
        public List<DBVariablesConstantsData> VariableConstants
        {
            get
            {
                if (_variableConstants == null)
                {
                    _variableConstants = GetData<DBVariablesConstantsData>("DB_GetVariableConstants");
                }
                return _variableConstants;
            }
        }

        /// <summary>
        /// Reads "DB_GetCursors", the one macro FillData runs for cursors, and caches the first
        /// non-null result.
        /// </summary>
        private List<DBCursorsData> _cursors = null;
        public List<DBCursorsData> Cursors
        {
            get
            {
                if (_cursors == null)
                {
                    _cursors = GetData<DBCursorsData>("DB_GetCursors");
                }
                return _cursors;
            }
        }       
    }
}
