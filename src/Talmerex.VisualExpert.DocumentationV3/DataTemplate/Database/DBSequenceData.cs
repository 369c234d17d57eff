/*
 * Documents a single database sequence. FillData creates a hidden report node and runs two macros,
 * and the ItemLocationContainers and ImpactAnalysis getters later read those results by the same
 * ids and cache them. DBSequenceSetting holds the serializable switch for the impact-analysis
 * section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Translation;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBSequenceData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBSequenceData;

        public override VEIDocDataTemplate Clone()
        {
            return new DBSequenceData();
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
        /// Unlike the table and trigger templates, this runs "DB_Doc_GetImpactAnalysis" without a
        /// template id, and it fetches no source code.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode node = parentNode.CreateNode(item, VEReportType.DBSequenceReport, false);
            // The node exists in the document structure but is not listed in the tree view.
            node.DisplayInTreeview = false;   

            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis");
        }

        /// <summary>
        /// Cached on the first non-null result. A null result from GetData causes a refetch on the
        /// next read.
        /// </summary>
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

        
    }
    /// <summary>
    /// Settings for sequence documentation, serialized both by the runtime serializer and by
    /// protobuf.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContractAttribute()]
    public class DBSequenceSetting : VEDocumentationSettingBase
    {
        public DBSequenceSetting() { }
        /// <summary>
        /// Only this constructor turns ShowImpactAnalysis on. The parameterless one leaves it false
        /// until a value is assigned or deserialized.
        /// </summary>
        public DBSequenceSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowImpactAnalysis = true;
        }

        /// <summary>
        /// The backing field is excluded from protobuf. The value is stored through the property
        /// under tag 1, which must stay stable for stored settings to read back.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        private bool _showImpactAnalysis;
        /// <summary>
        /// Gets or sets a value indicating whether the Impact Analysis section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("SequenceSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            get { return _showImpactAnalysis; }
            set { _showImpactAnalysis = value; }
        }
    }
}
