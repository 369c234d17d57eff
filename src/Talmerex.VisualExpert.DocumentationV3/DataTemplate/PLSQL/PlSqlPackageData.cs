/*
 * Gathers documentation data for a PL/SQL package. FillData adds a report node for the item under
 * the parent node, hidden from the tree view, then asks the context to run a series of named
 * macros and to fetch the source code. Each list property then calls GetData with the same macro
 * name on first read and keeps the non-null list it gets in a backing field, so later reads return
 * that list without querying again. Name and Description come straight from the base class's
 * VEItem.
 */
using Talmerex.VisualExpert.DocumentationV3.Controller;
using System.Collections.Generic;
using System.Windows;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL
{
    public class PlSqlPackageData : VEDocDataTemplate, VEIDocGetData
    {

        /// <summary>
        /// Returns a new instance from the default constructor, not a copy: lists cached by this
        /// instance are not carried over, so the clone queries GetData afresh.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PlSqlPackageData();
        }

        /// <summary>
        /// Reports the static GlobalId, so every instance gives the same template type.
        /// </summary>
        public override VEDataTemplateType Id
        {
            get
            {
                return PlSqlPackageData.GlobalId;
            }
        }

        public string Name
        {
            get
            {
                return this.VEItem.Name;
            }
        }

        public string Description
        {
            get
            {
                return this.VEItem.DescriptionDisplay;
            }
        }

        public void FillData(VEDocContext cxt, Engine.API.Common.VEItemUI item, Engine.API.Common.VEDocNode parentNode)
        {
            var node = parentNode.CreateNode(item, VEReportType.PlsqlPackageReport, false);
            // The node is still added under parentNode, only kept out of the tree view.
            node.DisplayInTreeview = false;

            // Each macro name run here is the key a property below passes to GetData, so a name
            // changed on one side must be changed on the other to keep them in step.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "Plsql_GetAllFunctions");
            cxt.ExecuteMacro(item, "Plsql_GetAllProcedures");
            cxt.ExecuteMacro(item, "Plsql_GetAllTypes");
            cxt.ExecuteMacro(item, "DB_GetCursors");
            // These three calls also pass the GlobalId of a data template type, matching the
            // element types that the VariableConstants, References and ImpactAnalysis properties
            // ask GetData for.
            cxt.ExecuteMacro(item, "DB_GetVariableConstants", DBVariablesConstantsData.GlobalId);
            cxt.ExecuteMacro(item, "DB_Doc_GetReferences", DBReferenceData.GlobalId);
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);
            // Source code is fetched by a separate context call rather than a named macro.
            cxt.ExecuteGetSourceCode(item);
        }

        private List<VEItemLocationContainer> _itemContainers = null;
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // GetData runs only while the field is null, so a null result means the next read
                // tries again, and once it returns a list that same list object is handed back on
                // every later read, including any changes a caller makes to it.
                if (_itemContainers == null)
                {
                    _itemContainers = this.GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }

                return _itemContainers;
            }
        }

        private string _sourceCode = null;

        private List<DBReferenceData> _references = null;

        /// <summary>
        /// Same lazy pattern as ItemLocationContainers, keyed by the Plsql_GetAllFunctions macro.
        /// </summary>
        public List<VEItemListing> Functionlist
        {
            get
            {
                if (_functionList == null)
                {
                    _functionList = this.GetData<VEItemListing>("Plsql_GetAllFunctions");
                }

                return _functionList;
            }
        }
        private List<DBImpactAnalysisData> _impactAnalysis = null;
        private List<DBVariablesConstantsData> _variableConstants = null;
        private List<DBCursorsData> _cursors = null;
        public List<VEItemListing> Procedurelist
        {
            get
            {
                if (_procedureList == null)
                {
                    _procedureList = this.GetData<VEItemListing>("Plsql_GetAllProcedures");
                }

                return _procedureList;
            }
        }

        private List<VEItemListing> _functionList = null;
        private List<VEItemListing> _procedureList = null;

        private List<VEItemListing> _typeList = null;
        public List<VEItemListing> Typelist
        {
            get
            {
                if (_typeList == null)
                {
                    _typeList = this.GetData<VEItemListing>("Plsql_GetAllTypes");
                }

                return _typeList;
            }
        }

        /// <summary>
        /// Elements are DBReferenceData, the type whose GlobalId FillData passes with
        /// DB_Doc_GetReferences.
        /// </summary>
        public List<DBReferenceData> References
        {
            get
            {
                if (_references == null)
                {
                    _references = this.GetData<DBReferenceData>("DB_Doc_GetReferences");
                }

                return _references;
            }
        }

        public List<DBVariablesConstantsData> VariableConstants
        {
            get
            {
                if (_variableConstants == null)
                {
                    _variableConstants = this.GetData<DBVariablesConstantsData>("DB_GetVariableConstants");
                }

                return _variableConstants;
            }
        }
        public List<DBCursorsData> Cursors
        {
            get
            {
                // Reads results stored under "DB_GetCursors", the macro that FillData above runs.
                if (_cursors == null)
                {
                    _cursors = this.GetData<DBCursorsData>("DB_GetCursors");
                }

                return _cursors;
            }
        }

        /// <summary>
        /// Elements are DBImpactAnalysisData, the type whose GlobalId FillData passes with
        /// DB_Doc_GetImpactAnalysis.
        /// </summary>
        public List<DBImpactAnalysisData> ImpactAnalysis
        {
            get
            {
                if (_impactAnalysis == null)
                {
                    _impactAnalysis = this.GetData<DBImpactAnalysisData>("DB_Doc_GetImpactAnalysis");
                }

                return _impactAnalysis;
            }
        }

        /// <summary>
        /// Static identifier that Id reads on each call, so it decides the template type every
        /// instance of this class reports.
        /// </summary>
        public static VEDataTemplateType GlobalId= VEDataTemplateType.PlSqlPackageData;
    }
}
