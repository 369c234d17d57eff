/*
 * Holds the six on/off switches for reviewing stored procedures, in a class laid out like the
 * function review setting except for the ProcedureSettings category key. It supports both protobuf
 * and runtime serialization and exposes each flag to a property grid. Built with a settingId, it
 * gets Category Database and every check enabled; built with no arguments, every check stays
 * disabled. The database review reads flags with these names from its procedure settings to choose
 * which procedure macros run.
 */
using System;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    /// <summary>
    /// Two serialization paths exist: runtime serialization writes the private fields, and
    /// protobuf-net writes only the members tagged with ProtoMember.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class DBProcedureReviewSetting : VEDocumentationSettingBase
    {
        /// <summary>
        /// Excluded from protobuf so each flag is written only once, through its tagged property.
        /// Runtime serialization still includes these fields.
        /// </summary>
        [ProtoIgnore]
        private bool showEmptyMethods;
        [ProtoIgnore]
        private bool showUnusedComponent;
        [ProtoIgnore]
        private bool showUncommentedScripts;
        [ProtoIgnore]
        private bool showLargeScripts;
        [ProtoIgnore]
        private bool showUnusedVariables;
        [ProtoIgnore]
        private bool showNamingConventions;

        /// <summary>
        /// No defaults are applied here, so all six flags are false. Any flag missing from stored
        /// data therefore stays false after loading.
        /// </summary>
        public DBProcedureReviewSetting()
        {
        }

        /// <summary>
        /// The base class receives the settingId first, and then the procedure defaults are set.
        /// </summary>
        public DBProcedureReviewSetting(SettingId settingId)
            : base(settingId)
        {
            this.Category = "Database";
            // Every check defaults to on, so nothing is skipped until a user turns a flag off.
            this.ShowEmptyMethods = true;
            this.ShowUnusedComponent = true;
            this.ShowUncommentedScripts = true;
            this.ShowLargeScripts = true;
            this.ShowUnusedVariables = true;
            this.ShowNamingConventions = true;
        }

        /// <summary>
        /// Tags 1 to 6 are the identities of these values in stored data. Changing a tag's number
        /// or meaning makes previously saved settings load into the wrong flag.
        /// </summary>
        [ProtoMember(1)]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("EmptyMethods")]
        [LocalizedDescriptionAttributeV2("EmptyMethods")]
        public bool ShowEmptyMethods
        {
            get
            {
                return this.showEmptyMethods;
            }

            set
            {
                this.showEmptyMethods = value;
            }
        }

        /// <summary>
        /// The category key ProcedureSettings groups all six flags. The same key names each flag's
        /// display name and its description.
        /// </summary>
        [ProtoMember(2)]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get
            {
                return this.showUnusedComponent;
            }

            set
            {
                this.showUnusedComponent = value;
            }
        }

        [ProtoMember(3)]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts
        {
            get
            {
                return this.showUncommentedScripts;
            }

            set
            {
                this.showUncommentedScripts = value;
            }
        }

        [ProtoMember(4)]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        public bool ShowLargeScripts
        {
            get
            {
                return this.showLargeScripts;
            }

            set
            {
                this.showLargeScripts = value;
            }
        }

        [ProtoMember(5)]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedVariables")]
        [LocalizedDescriptionAttributeV2("UnusedVariables")]
        public bool ShowUnusedVariables
        {
            get
            {
                return this.showUnusedVariables;
            }

            set
            {
                this.showUnusedVariables = value;
            }
        }

        /// <summary>
        /// The highest tag in use is 6, so any added flag must take an unused number above it.
        /// </summary>
        [ProtoMember(6)]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("NamingConventions")]
        [LocalizedDescriptionAttributeV2("NamingConventions")]
        public bool ShowNamingConventions
        {
            get
            {
                return this.showNamingConventions;
            }

            set
            {
                this.showNamingConventions = value;
            }
        }
    }
}
