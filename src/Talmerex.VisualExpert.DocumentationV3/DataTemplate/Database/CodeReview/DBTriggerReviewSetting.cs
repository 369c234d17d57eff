/*
 * Holds six on/off options for a trigger review. They are shown in a property grid under the
 * "TriggerSettings" category key and saved with protobuf. The backing fields carry ProtoIgnore, so
 * protobuf writes only the properties, under tags 1 to 6. Those numbers must stay fixed for
 * settings saved earlier to load into the same options.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.DocumentationV3.Settings;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database.CodeReview
{
    [Serializable]
    [ProtoContract]
    public class DBTriggerReviewSetting : VEDocumentationSettingBase
    {

        #region Private Fields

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

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all six options false and Category unset. protobuf-net can build the object
        /// through this constructor.
        /// </summary>
        public DBTriggerReviewSetting() { }

        /// <summary>
        /// A setting created for an id gets the "Database" category and has every option turned on.
        /// </summary>
        public DBTriggerReviewSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowEmptyMethods = true;
            ShowUnusedComponent = true;
            ShowUncommentedScripts = true;
            ShowLargeScripts = true;
            ShowUnusedVariables = true;
            ShowNamingConventions = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Protobuf tag 1. The same resource key serves as both the display name and the
        /// description.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("EmptyMethods")]
        [LocalizedDescriptionAttributeV2("EmptyMethods")]
        public bool ShowEmptyMethods
        {
            get { return showEmptyMethods; }
            set { showEmptyMethods = value; }
        }

        /// <summary>
        /// Protobuf tag 2; the id constructor defaults it to true.
        /// </summary>
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get { return showUnusedComponent; }
            set { showUnusedComponent = value; }
        }

        /// <summary>
        /// Protobuf tag 3; the id constructor defaults it to true.
        /// </summary>
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts
        {
            get { return showUncommentedScripts; }
            set { showUncommentedScripts = value; }
        }

        /// <summary>
        /// Protobuf tag 4. Renumbering would load saved values into a different option.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        public bool ShowLargeScripts
        {
            get { return showLargeScripts; }
            set { showLargeScripts = value; }
        }

        /// <summary>
        /// Protobuf tag 5; it shares the "TriggerSettings" category key with the others.
        /// </summary>
        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedVariables")]
        [LocalizedDescriptionAttributeV2("UnusedVariables")]
        public bool ShowUnusedVariables
        {
            get { return showUnusedVariables; }
            set { showUnusedVariables = value; }
        }

        /// <summary>
        /// Protobuf tag 6, the highest tag in this class. A new option would need a tag not yet
        /// used here.
        /// </summary>
        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TriggerSettings")]
        [LocalizedDisplayNameAttributeV2("NamingConventions")]
        [LocalizedDescriptionAttributeV2("NamingConventions")]
        public bool ShowNamingConventions
        {
            get { return showNamingConventions; }
            set { showNamingConventions = value; }
        }

        #endregion


    }
}
