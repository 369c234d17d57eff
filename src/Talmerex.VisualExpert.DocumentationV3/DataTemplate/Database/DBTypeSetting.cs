/*
 * Holds the two switches for database type documentation, the PL/SQL script section and the impact
 * analysis section, which are persisted through protobuf by their ProtoMember tags. The SettingId
 * constructor puts the setting in the "Database" category and turns both switches on, while the
 * parameterless constructor leaves both false.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using ProtoBuf;
using System.ComponentModel;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
    [Serializable]
    [ProtoContract]
    public class DBTypeSetting : VEDocumentationSettingBase
    {
        public DBTypeSetting()
        {
            
        }

        public DBTypeSetting(SettingId settingId)
            : base(settingId)
        {
            Category = "Database";
            ShowPlSqlScript = true;
            ShowImpactAnalysis = true;
        }

        [ProtoIgnore]
        private bool _showPlSqlScript;
        [ProtoIgnore]
        private bool _showImpactAnalysis;

        /// <summary>
        /// Tags 1 and 2 identify these values in stored settings, so renumbering or reusing them
        /// breaks reading saved data.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TypeSettings")]
        [LocalizedDisplayNameAttributeV2("PlSqlScript")]
        [LocalizedDescriptionAttributeV2("PlSqlScript")]
        public bool ShowPlSqlScript
        {
            get { return _showPlSqlScript; }
            set { _showPlSqlScript = value; }
        }

        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TypeSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            get { return _showImpactAnalysis; }
            set { _showImpactAnalysis = value; }
        }
    }
}
