/*
 * Supplies the values a documentation report shows for a database type item. FillData adds a node
 * for the type report, hides it from the tree view, runs three macros and requests the item's
 * source code. The three macros cover container locations, ancestor hierarchy and impact analysis.
 * The list getters read those macro results back by name and cache them, and PlSqlScript cuts the
 * item's own text out of the fetched source.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBTypeData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBTypeData;

        private List<VEItemLocationContainer> _itemContainers = null;
        private List<PBAncestorHierarchyData> _ancestorHierarchy = null;
        private List<DBImpactAnalysisData> _impactAnalysis = null;
        private string _sourceCode = null;

        public DBTypeData()
        {
        }

        public override VEIDocDataTemplate Clone()
        {
            return new DBTypeData();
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
        /// The macro names here must match the names read by ItemLocationContainers,
        /// AncestorHierarchy and ImpactAnalysis, because the getters look the results up only by
        /// name.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode itemNode = parentNode.CreateNode(item, VEReportType.DBTypeReport, false);
            // The node still exists under parentNode but is kept out of the tree view.
            itemNode.DisplayInTreeview = false;
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "PB_Doc_GetAncestorHierarchy");
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis");
            cxt.ExecuteGetSourceCode(item);
        }

        public string PlSqlScript
        {
            get
            {
                // Slices the inclusive range StartIndex..EndIndex: with StartIndex 10 and EndIndex
                // 19, len is 9 and Substring(10, 10) yields characters 10 through 19. A null or
                // empty source is returned as it is. An empty string is cached, while a null
                // result causes a fresh fetch on the next read.
                if (_sourceCode == null)
                {
                    _sourceCode = GetSourceCode(VEItem);
                    int len = VEItem.EndIndex - VEItem.StartIndex;
                    if(!string.IsNullOrEmpty(_sourceCode))
                        _sourceCode = _sourceCode.Substring(VEItem.StartIndex, len + 1);
                }
                return _sourceCode;
            }
        }

        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // Filled on the first read, and a null result is fetched again on later reads.
                if (_itemContainers == null)
                {
                    _itemContainers = this.GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        public List<PBAncestorHierarchyData> AncestorHierarchy
        {
            get
            {
                if (_ancestorHierarchy == null)
                {
                    _ancestorHierarchy = this.GetData<PBAncestorHierarchyData>("PB_Doc_GetAncestorHierarchy");
                }
                return _ancestorHierarchy;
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
    };
}
