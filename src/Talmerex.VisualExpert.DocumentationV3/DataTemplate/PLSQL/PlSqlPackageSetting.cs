/*
 * Holds the choices for which sections of PL/SQL package documentation to show, as seven bool
 * flags. Each flag is a property tagged with a protobuf field number from 1 to 7 for ProtoBuf
 * serialization, and with Browsable plus localized category, name and description attributes that
 * place it under PackageSettings in a property editor. The backing fields carry ProtoIgnore, so
 * only the properties are serialized. The parameterless constructor leaves every flag false, while
 * the SettingId constructor sets the Database category and turns all seven on.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using ProtoBuf;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL
{
    /// <summary>
    /// Setting class for PL/SQL package
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PlSqlPackageSetting : VEDocumentationSettingBase
    {
        /// <summary>
        /// Leaves all seven flags at false; protobuf-net calls a parameterless constructor like
        /// this by default when creating the object to deserialize into, after which stored values
        /// overwrite the flags.
        /// </summary>
        public PlSqlPackageSetting()
            : base()
        {
           
        }

        /// <summary>
        /// Defaults for a new setting identified by settingId: Category becomes Database and every
        /// section starts shown, for example ShowCursors and ShowTypes are both true; each
        /// assignment sets an independent field, so their order does not matter.
        /// </summary>
        public PlSqlPackageSetting(SettingId settingId) : base(settingId)
        {
            this.Category = "Database";
            this.ShowCursors = true;
            this.ShowVariableConstants = true;
            this.ShowReferences = true;
            this.ShowImpactAnalysis = true;
            this.ShowProcedures = true;
            this.ShowTypes = true;
            this.ShowFunctions = true;
        }

        // plsql procedure list
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("Procedures")]
        [LocalizedDescriptionAttributeV2("Procedures")]
        public bool ShowProcedures
        {
            // ProtoMember(1) is this flag's field number in saved data; changing or reusing a
            // number would make existing saved settings load into a different flag.
            get
            {
                return _showProcedureList;
            }
            set
            {
                _showProcedureList = value;
            }
        }
        /// <summary>
        /// Backs ShowImpactAnalysis (field number 7) though declared apart from the other backing
        /// fields; ProtoIgnore keeps it out of serialization so the value travels only through the
        /// property.
        /// </summary>
        [ProtoIgnore]
        private Boolean _showImpactAnalysis;

        // plsql function list
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("Functions")]
        [LocalizedDescriptionAttributeV2("Functions")]
        public bool ShowFunctions
        {
            // Field number 2; the getter and setter only read and write _showFunctionList, with no
            // validation or change notification.
            get
            {
                return _showFunctionList;
            }
            set
            {
                _showFunctionList = value;
            }
        }

        // plSql type list
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("Types")]
        [LocalizedDescriptionAttributeV2("Types")]
        public bool ShowTypes
        {
            get
            {
                return _showTypeList;
            }
            set
            {
                _showTypeList = value;
            }
        }

        // plsql variable constants list
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("VariableConstants")]
        [LocalizedDescriptionAttributeV2("VariableConstants")]
        public bool ShowVariableConstants
        {
            get
            {
                return _showVariableConstants;
            }
            set
            {
                _showVariableConstants = value;
            }
        }

        // references
        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("References")]
        [LocalizedDescriptionAttributeV2("References")]
        public bool ShowReferences
        {
            get
            {
                return _showReferences;
            }
            set
            {
                _showReferences = value;
            }
        }


        // plsql cursors list
        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("Cursors")]
        [LocalizedDescriptionAttributeV2("Cursors")]
        public bool ShowCursors
        {
            get
            {
                return _showCursors;
            }
            set
            {
                _showCursors = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties above, each excluded from protobuf serialization by
        /// ProtoIgnore and left at false by the parameterless constructor.
        /// </summary>
        [ProtoIgnore]
        Boolean _showReferences;

        [ProtoIgnore]
        Boolean _showVariableConstants;

        [ProtoIgnore]
        Boolean _showCursors;

        [ProtoIgnore]
        Boolean _showProcedureList;

        [ProtoIgnore]
        Boolean _showFunctionList;

        [ProtoIgnore]
        Boolean _showTypeList;

        // impact analysis list
        [ProtoMember(7)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            // Field number 7 is the highest in use here, so a new flag needs a number outside 1 to
            // 7.
            get
            {
                return _showImpactAnalysis;
            }
            set
            {
                _showImpactAnalysis = value;
            }
        }
    }
}
