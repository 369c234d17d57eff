/*
 * Holds the switches for database view documentation: columns, PL/SQL script, references and
 * impact analysis. The settings are persisted through protobuf and marked browsable for property
 * editors. The SettingId constructor places the setting under "Database" and turns all four
 * switches on, and the parameterless constructor leaves them false. The private fields carry
 * ProtoIgnore, so only the tagged properties make up the stored form.
 */
using System;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    [Serializable]
    [ProtoContract]
    public class DBViewSetting : VEDocumentationSettingBase
    {
        public DBViewSetting()
        {
            
        }

        public DBViewSetting(SettingId settingId)
            : base(settingId)
        {
            Category = "Database";
            ShowColumns = true;
            ShowPlSqlScript = true;
            ShowImpactAnalysis = true;
            ShowReferences = true;
        }

        /// <summary>
        /// The declaration order of these fields has no effect on storage, which depends only on
        /// the tags on the properties.
        /// </summary>
        [ProtoIgnore]
        private bool _showColumns;
        [ProtoIgnore]
        private bool _showPlSqlScript;
        [ProtoIgnore]
        private bool _showImpactAnalysis;
        [ProtoIgnore]
        private bool _showReferences;

        /// <summary>
        /// Tags 1 to 4 identify the stored values, and renumbering one makes existing saved
        /// settings load into another switch.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
        [LocalizedDisplayNameAttributeV2("Columns")]
        [LocalizedDescriptionAttributeV2("Columns")]
        public bool ShowColumns
        {
            get { return _showColumns; }
            set { _showColumns = value; }
        }

        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
        [LocalizedDisplayNameAttributeV2("PlSqlScript")]
        [LocalizedDescriptionAttributeV2("PlSqlScript")]
        public bool ShowPlSqlScript
        {
            get { return _showPlSqlScript; }
            set { _showPlSqlScript = value; }
        }

        /// <summary>
        /// References holds tag 3 and ImpactAnalysis tag 4, whatever order the constructor assigns
        /// them in.
        /// </summary>
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
        [LocalizedDisplayNameAttributeV2("References")]
        [LocalizedDescriptionAttributeV2("References")]
        public bool ShowReferences
        {
            get { return _showReferences; }
            set { _showReferences = value; }
        }

        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            get { return _showImpactAnalysis; }
            set { _showImpactAnalysis = value; }
        }
    }
}
