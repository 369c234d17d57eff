/*
 * Supplies the values a documentation report shows for a database view. FillData adds a report
 * node hidden from the tree view, runs four macros and requests the source code. The macros cover
 * container locations, view columns, references and impact analysis, and the last three are tagged
 * with the template id of the rows they produce. Each list getter reads one macro's result back
 * under the same name and caches it, while PlSqlScript extracts the view's own text from the
 * fetched source.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBViewData : VEDocDataTemplate, VEIDocGetData
    {
        private List<VEItemLocationContainer> _itemContainers = null;
        private List<DBColumnData> _viewColumns = null;
        private List<DBImpactAnalysisData> _impactAnalysis = null;
        private string _sourceCode = null;
        private List<DBReferenceData> _references = null;

        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBViewData;

        public DBViewData()
        {
        }

        public override VEIDocDataTemplate Clone()
        {
            return new DBViewData();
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

        public string PlSqlScript
        {
            get
            {
                // The fetched source is padded with three newlines before slicing, and the slice
                // gets three more. The slice covers StartIndex through EndIndex inclusive, so
                // StartIndex 0 and EndIndex 29 give len 29 and Substring(0, 30), the first 30
                // characters, followed by the padding. The concatenation yields a non-null string,
                // so once set the value is computed only once.
                if (_sourceCode == null)
                {
                        _sourceCode = GetSourceCode(VEItem) + "\n\n\n";
                        int len = VEItem.EndIndex - VEItem.StartIndex;
                        _sourceCode = _sourceCode.Substring(VEItem.StartIndex, len + 1) + "\n\n\n";
                }
                return _sourceCode;
            }
        }

        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                {
                    _itemContainers = this.GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        public List<DBColumnData> ViewColumns
        {
            get
            {
                // The column rows come from DB_GetAllDBColumns, the macro that FillData runs with
                // DBColumnData's template id.
                if (_viewColumns == null)
                {
                    _viewColumns = this.GetData<DBColumnData>("DB_GetAllDBColumns");
                }
                return _viewColumns;
            }
        }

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
        /// The four macro names must stay in step with the getters above, or the matching getter
        /// reads a result stored under another name.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode itemNode = parentNode.CreateNode(item, VEReportType.DBViewReport, false);
            itemNode.DisplayInTreeview = false;
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "DB_GetAllDBColumns", DBColumnData.GlobalId);
            cxt.ExecuteMacro(item, "DB_Doc_GetReferences", DBReferenceData.GlobalId);
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);
            cxt.ExecuteGetSourceCode(item);
        }
    };
}
