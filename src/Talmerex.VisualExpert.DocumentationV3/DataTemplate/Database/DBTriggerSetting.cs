/*
 * Holds the switches that decide which sections a database trigger's documentation includes. The
 * settings are persisted through protobuf and marked browsable for property editors. The
 * constructor taking a SettingId files the setting under the "Database" category and turns all six
 * sections on. The parameterless constructor sets nothing, so every switch keeps the bool default
 * of false. Each switch is a property over a private field, and the Localized attributes supply
 * the editor's category, label and description by key.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.ComponentModel;
using Linq = System.Linq;
using System.Linq.Expressions;
using System.Xml.XPath;
using ProtoBuf;
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    [Serializable]
    [ProtoContract]
    public class DBTriggerSetting : VEDocumentationSettingBase
    {
        public DBTriggerSetting()
        {
            
        }

        /// <summary>
        /// The six defaults turned on here are cursors, extended properties, variables and
        /// constants, script, references and impact analysis.
        /// </summary>
        public DBTriggerSetting(SettingId settingId)
            : base(settingId)
        {
            Category = "Database";
            ShowCursors = true;
            ShowExtendedProperties = true;
            ShowVariableConstants = true;
            ShowPlSqlScript = true;
            ShowReferences = true;
            ShowImpactAnalysis = true;
        }

        /// <summary>
        /// ProtoIgnore keeps the backing fields out of the protobuf contract, so the values are
        /// stored only through the properties' ProtoMember tags.
        /// </summary>
        [ProtoIgnore]
        private bool _showExtendedProperties;
        [ProtoIgnore]
        private bool _showVariableConstants;
        [ProtoIgnore]
        private bool _showPlSqlScript;
        [ProtoIgnore]
        private bool _showReferences;
        [ProtoIgnore]
        private bool _showImpactAnalysis;

        /// <summary>
        /// The tag number, not the property name or its position, identifies the value in stored
        /// data. Renumbering a tag makes previously saved settings load into the wrong switch or be
        /// dropped.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("VariableConstants")]
        [LocalizedDescriptionAttributeV2("VariableConstants")]
        public bool ShowVariableConstants
        {
            get { return _showVariableConstants; }
            set { _showVariableConstants= value; }
        }

        [ProtoIgnore]
        private bool _showCursors;
        /// <summary>
        /// ShowCursors carries tag 2 even though its field is declared after the others, and tags 1
        /// to 6 must stay distinct within this class.
        /// </summary>
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("Cursors")]
        [LocalizedDescriptionAttributeV2("Cursors")]
        public bool ShowCursors
        {
            get { return _showCursors; }
            set { _showCursors = value; }
        }

        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("ExtendedProperties")]
        [LocalizedDescriptionAttributeV2("ExtendedProperties")]
        public bool ShowExtendedProperties
        {
            get { return _showExtendedProperties; }
            set { _showExtendedProperties = value; }
        }

        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("PlSqlScript")]
        [LocalizedDescriptionAttributeV2("PlSqlScript")]
        public bool ShowPlSqlScript
        {
            get { return _showPlSqlScript; }
            set { _showPlSqlScript = value; }
        }

        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("References")]
        [LocalizedDescriptionAttributeV2("References")]
        public bool ShowReferences
        {
            get { return _showReferences; }
            set { _showReferences = value; }
        }

        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            get { return _showImpactAnalysis; }
            set { _showImpactAnalysis = value; }
        }
    }
}
