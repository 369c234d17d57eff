/*
 * Holds six on/off flags for package review checks. Each flag is a browsable property with
 * localized category, name and description keys, and is serialized by protobuf-net under field
 * numbers 1 to 6. The constructor taking a SettingId sets the category to "Database" and turns
 * every flag on. The parameterless constructor leaves all six false.
 */
using System;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL.CodeReview {
    /// <summary>
    /// Contains the settings related to the component characteristics
    /// </summary>
	[Serializable]
	[ProtoContract]
    public class PlSqlPackageReviewSetting : VEDocumentationSettingBase
    {

        /// <summary>
        /// Leaves every flag at false and Category unset. Deserialization can start from this state
        /// before filling values in.
        /// </summary>
        public PlSqlPackageReviewSetting() {
        }
        /// <summary>
        /// Passes the id to the base and makes all six checks enabled by default.
        /// </summary>
        public PlSqlPackageReviewSetting(SettingId settingId) : base(settingId) {
            this.Category = "Database";
            ShowEmptyMethods = true;
            ShowUnusedComponent = true;
            ShowUncommentedScripts = true;
            ShowLargeScripts = true;
            ShowUnusedVariables = true;
            ShowNamingConventions = true;
        }


        /// <summary>
        /// The backing fields are excluded from protobuf, so each value is written only once,
        /// through its property's ProtoMember number.
        /// </summary>
        [ProtoIgnore]
        private bool showEmptyMethods;
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("EmptyMethods")]
        [LocalizedDescriptionAttributeV2("EmptyMethods")]
        [ProtoMember(1)]
        public bool ShowEmptyMethods
        {
            get { return showEmptyMethods; }
            set { showEmptyMethods = value; }
        }
        [ProtoIgnore]
        private bool showUnusedComponent;
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        [ProtoMember(2)]
        public bool ShowUnusedComponent {
            get { return showUnusedComponent; }
            set { showUnusedComponent = value; }
        }
        [ProtoIgnore]
        private bool showUncommentedScripts;
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        [ProtoMember(3)]
        public bool ShowUncommentedScripts {
            get { return showUncommentedScripts; }
            set { showUncommentedScripts = value; }
        }
        [ProtoIgnore]
        private bool showLargeScripts;
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        [ProtoMember(4)]
        public bool ShowLargeScripts {
            get { return showLargeScripts; }
            set { showLargeScripts = value; }
        }
        [ProtoIgnore]
        private bool showUnusedVariables;
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedVariables")]
        [LocalizedDescriptionAttributeV2("UnusedVariables")]
        [ProtoMember(5)]
        public bool ShowUnusedVariables {
            get { return showUnusedVariables; }
            set { showUnusedVariables = value; }
        }
        [ProtoIgnore]
        private bool showNamingConventions;
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PackageSettings")]
        [LocalizedDisplayNameAttributeV2("NamingConventions")]
        [LocalizedDescriptionAttributeV2("NamingConventions")]
        [ProtoMember(6)]
        public bool ShowNamingConventions {
            get { return showNamingConventions; }
            set { showNamingConventions = value; }
        }
    }

}
