/*
 * Holds four on/off options for a sequence review. They are shown in a property grid under the
 * "SequenceSettings" category key and saved with protobuf. The backing fields carry ProtoIgnore,
 * so only the tagged properties are serialized. Their tag numbers must stay stable for settings
 * saved earlier to load back into the right options.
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
    public class DBSequenceReviewSetting : VEDocumentationSettingBase
    {

        #region Private Fields

        [ProtoIgnore]
        private bool showUnusedComponent;
        [ProtoIgnore]
        private bool showUncommentedScripts;
        [ProtoIgnore]
        private bool showLargeScripts;
        [ProtoIgnore]
        private bool showNamingConventions;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every option false and does not set Category. protobuf-net can build the object
        /// through this constructor.
        /// </summary>
        public DBSequenceReviewSetting() { }

        /// <summary>
        /// A new setting gets the "Database" category with all four options turned on.
        /// </summary>
        public DBSequenceReviewSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowUnusedComponent = true;
            ShowUncommentedScripts = true;
            ShowLargeScripts = true;
            ShowNamingConventions = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Protobuf tag 1. The same resource key is given to both the display-name and description
        /// attributes.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("SequenceSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get { return showUnusedComponent; }
            set { showUnusedComponent = value; }
        }

        /// <summary>
        /// Protobuf tag 2; the id constructor sets it to true.
        /// </summary>
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("SequenceSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts
        {
            get { return showUncommentedScripts; }
            set { showUncommentedScripts = value; }
        }

        /// <summary>
        /// Protobuf tag 3. Renumbering any tag would mismatch data already saved.
        /// </summary>
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("SequenceSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        public bool ShowLargeScripts
        {
            get { return showLargeScripts; }
            set { showLargeScripts = value; }
        }

        /// <summary>
        /// Protobuf tag 4, the highest tag in this class.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("SequenceSettings")]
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
