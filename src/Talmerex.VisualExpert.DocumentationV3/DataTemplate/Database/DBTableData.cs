/*
 * Documents a single database table. FillData creates a hidden report node and runs a fixed series
 * of macros: location containers, columns, indexes, check constraints, triggers, references and
 * impact analysis. It then requests the item's source code. Each list property reads one macro's
 * result by the same id and caches it. PlSqlScript slices the table's own text out of the full
 * source using the item's StartIndex and EndIndex. DBTableSetting holds the serializable switches
 * for each section, all defaulting to true when built with a SettingId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL;
using Talmerex.VisualExpert.DocumentationV3.Translation;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    public class DBTableData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.DBTableData;

        public override VEIDocDataTemplate Clone()
        {
            return new DBTableData();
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

        /// <summary>
        /// Four of the macros get a child template id (columns, indexes, references, impact
        /// analysis). The container, check-constraint and trigger macros are run without one.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode node = parentNode.CreateNode(item, VEReportType.DBTableReport, false);           
            // The node stays out of the tree view but remains part of the document.
            node.DisplayInTreeview = false;                           

            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "DB_GetAllDBColumns", DBColumnData.GlobalId);
            cxt.ExecuteMacro(item, "DB_GetAllIndexes", DBIndexData.GlobalId);
            cxt.ExecuteMacro(item, "DB_GetCheckConstraints");
            cxt.ExecuteMacro(item, "DB_GetTriggersForTableOrView");
            cxt.ExecuteMacro(item, "DB_Doc_GetReferences", DBReferenceData.GlobalId);
            cxt.ExecuteMacro(item, "DB_Doc_GetImpactAnalysis", DBImpactAnalysisData.GlobalId);

            // Runs after all macros, so the source request is the last step for the table.
            cxt.ExecuteGetSourceCode(item);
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

        
        /// <summary>
        /// Holds the sliced script, including the trailing padding. It is built once per instance.
        /// </summary>
        private string _sourceCode = null;
        public string PlSqlScript
        {
            get
            {
                if (_sourceCode == null)
                {
                    // Three newlines are appended before slicing, so Substring stays in range even
                    // when EndIndex lies up to three characters past the last index of the raw
                    // source.
                    _sourceCode = GetSourceCode(VEItem) + "\n\n\n";
                    // EndIndex is treated as inclusive, hence length+1. For example, StartIndex 10
                    // and EndIndex 19 give length 9 and Substring(10, 10), covering characters 10
                    // through 19. StartIndex greater than EndIndex+1 would make the length
                    // negative and throw.
                    int length = VEItem.EndIndex - VEItem.StartIndex;
                    _sourceCode = _sourceCode.Substring(VEItem.StartIndex, length+1) + "\n\n\n";
                }
                return _sourceCode;
            }
        }

        /// <summary>
        /// Reads "DB_GetAllDBColumns", the macro FillData runs with DBColumnData.GlobalId.
        /// </summary>
        private List<DBColumnData> _columns = null;
        public List<DBColumnData> Columns
        {
            get
            {
                if (_columns == null)
                {
                    _columns = GetData<DBColumnData>("DB_GetAllDBColumns");
                }
                return _columns;
            }
        }

        private List<DBIndexData> _indexes = null;
        public List<DBIndexData> Indexes
        {
            get
            {
                if (_indexes == null)
                {
                    _indexes = GetData<DBIndexData>("DB_GetAllIndexes");
                }
                return _indexes;
            }
        }

        private List<DBCheckConstraintsData> _checkConstraints = null;
        public List<DBCheckConstraintsData> CheckConstraints
        {
            get
            {
                if (_checkConstraints == null)
                {
                    _checkConstraints = GetData<DBCheckConstraintsData>("DB_GetCheckConstraints");
                }
                return _checkConstraints;
            }
        }

        /// <summary>
        /// Named Triggers, but typed DBTableTriggersData and filled from
        /// "DB_GetTriggersForTableOrView", not from the schema-wide trigger macro.
        /// </summary>
        private List<DBTableTriggersData> _tableTriggers = null;
        public List<DBTableTriggersData> Triggers
        {
            get
            {
                if (_tableTriggers == null)
                {
                    _tableTriggers = GetData<DBTableTriggersData>("DB_GetTriggersForTableOrView");
                }
                return _tableTriggers;
            }
        }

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
    }
    /// <summary>
    /// Section switches for table documentation. Each flag is a protobuf member with a fixed tag
    /// from 1 to 7, and the tags must stay stable for stored settings to read back.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract()]
    public class DBTableSetting : VEDocumentationSettingBase
    {
        public DBTableSetting() { }
        /// <summary>
        /// All seven sections default to on only here. The parameterless constructor leaves every
        /// flag false.
        /// </summary>
        public DBTableSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowColumns = true;
            ShowIndexes = true;
            ShowTriggers = true;
            ShowCheckConstraints = true;
            ShowReferences = true;
            ShowImpactAnalysis = true;
            ShowPlSqlScript = true;
        }

        /// <summary>
        /// Backing fields are ignored by protobuf. Serialization goes through the public properties
        /// and their ProtoMember tags instead.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        private bool _showColumns;
        [ProtoBuf.ProtoIgnore]
        private bool _showIndexes;
        [ProtoBuf.ProtoIgnore]
        private bool _showTriggers;
        [ProtoBuf.ProtoIgnore]
        private bool _showCheckConstraints;
        [ProtoBuf.ProtoIgnore]
        private bool _showPlSqlScript;
        [ProtoBuf.ProtoIgnore]
        private bool _showReferences;
        [ProtoBuf.ProtoIgnore]
        private bool _showImpactAnalysis;
        /// <summary>
        /// Gets or sets a value indicating whether the Column section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("Columns")]
        [LocalizedDescriptionAttributeV2("Columns")]
        public bool ShowColumns
        {
            get { return _showColumns; }
            set { _showColumns = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Indexes section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("Indexes")]
        [LocalizedDescriptionAttributeV2("Indexes")]
        public bool ShowIndexes
        {
            get { return _showIndexes; }
            set { _showIndexes = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Triggers section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("Triggers")]
        [LocalizedDescriptionAttributeV2("Triggers")]
        public bool ShowTriggers
        {
            get { return _showTriggers; }
            set { _showTriggers = value; }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the Check Constraint section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("CheckConstraints")]
        [LocalizedDescriptionAttributeV2("CheckConstraints")]
        public bool ShowCheckConstraints
        {
            get { return _showCheckConstraints; }
            set { _showCheckConstraints = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the References section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("References")]
        [LocalizedDescriptionAttributeV2("References")]
        public bool ShowReferences
        {
            get { return _showReferences; }
            set { _showReferences = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Impact Analysis section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            get { return _showImpactAnalysis; }
            set { _showImpactAnalysis = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the PL/SQL Script section should be shown or not.
        /// </summary>
        [ProtoBuf.ProtoMember(7)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("PlSqlScript")]
        [LocalizedDescriptionAttributeV2("PlSqlScript")]
        public bool ShowPlSqlScript
        {
            get { return _showPlSqlScript; }
            set { _showPlSqlScript = value; }
        }
    }
}
