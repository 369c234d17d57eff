/*
 * Holds the options for the PowerBuilder menu code-review section, one boolean switch per check.
 * Each switch is a public property backed by a private field. Protobuf serializes the properties
 * by their member numbers and skips the fields. The localized attributes group the switches under
 * one category in a property grid. The constructor taking a SettingId sets the category and turns
 * every check on, while the parameterless one leaves every switch false.
 */
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
    using System;
    using System.ComponentModel;
#pragma warning disable CS1591
#pragma warning disable CS8618
    using Translation;
    using Settings;
    using ProtoBuf;

    /// <summary>
    /// Serializable also opens the type to .NET field-based serialization, which, unlike protobuf,
    /// works on the private backing fields.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PBMenuReviewSetting : VEDocumentationSettingBase
    {
        /// <summary>
        /// Leaves every switch false and does not set Category, so all checks start off until
        /// values are assigned.
        /// </summary>
        public PBMenuReviewSetting()
        { }

        public PBMenuReviewSetting(SettingId settingId)
            : base(settingId)
        {
            // Only this constructor assigns Category and switches all six checks on.
            Category = "PowerBuilder";
            ShowUnnameControls = true;
            ShowUnusedComponent = true;
            ShowDuplicateComponent = true;
            ShowUncommentedScripts = true;
            ShowLargeScripts = true;
            ShowEmptyMethods = true;
        }

        /// <summary>
        /// Excludes the backing field from protobuf, so the property's member number is the only
        /// serialized path for this value.
        /// </summary>
        [ProtoIgnore]
        private bool showUnusedComponent;
        /// <summary>
        /// Member numbers are the stored identity of each switch, and renumbering one would load
        /// saved values into the wrong switch.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("MenuSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get { return this.showUnusedComponent; }
            set { this.showUnusedComponent = value; }
        }

        [ProtoIgnore]
        private bool showDuplicateComponent;
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("MenuSettings")]
        [LocalizedDisplayNameAttributeV2("DuplicateComponent")]
        [LocalizedDescriptionAttributeV2("DuplicateComponent")]
        public bool ShowDuplicateComponent
        {
            get { return this.showDuplicateComponent; }
            set { this.showDuplicateComponent = value; }
        }

        [ProtoIgnore]
        private bool showUncommentedScripts;
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("MenuSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts
        {
            get { return this.showUncommentedScripts; }
            set { this.showUncommentedScripts = value; }
        }

        [ProtoIgnore]
        private bool showUnnameControls;
        /// <summary>
        /// Shown to users under the naming-conventions label, not under a name matching the
        /// property.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("MenuSettings")]
        [LocalizedDisplayNameAttributeV2("NamingConventions")]
        [LocalizedDescriptionAttributeV2("NamingConventions")]
        public bool ShowUnnameControls
        {
            get { return this.showUnnameControls; }
            set { this.showUnnameControls = value; }
        }

        [ProtoIgnore]
        private bool showLargeScripts;
        /// <summary>
        /// Number 5 goes to this switch and 6 to the next, so a new switch needs a number above 6
        /// to keep saved settings readable.
        /// </summary>
        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("MenuSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        public bool ShowLargeScripts
        {
            get { return this.showLargeScripts; }
            set { this.showLargeScripts = value; }
        }

        [ProtoIgnore]
        private bool showEmptyMethods;
        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("MenuSettings")]
        [LocalizedDisplayNameAttributeV2("EmptyMethods")]
        [LocalizedDescriptionAttributeV2("EmptyMethods")]
        public bool ShowEmptyMethods
        {
            get { return this.showEmptyMethods; }
            set { this.showEmptyMethods = value; }
        }
    }
}
