/*
 * Holds three on/off options for a type review. They are shown in a property grid under the
 * "TypeSettings" category key and saved with protobuf. Only the tagged properties are serialized,
 * because the backing fields carry ProtoIgnore. Tags 1 to 3 must keep their numbers for stored
 * settings to load correctly.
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
    public class DBTypeReviewSetting : VEDocumentationSettingBase
    {

        #region Private Fields

        [ProtoIgnore]
        private bool showUnusedComponent;
        [ProtoIgnore]
        private bool showUncommentedScripts;
        [ProtoIgnore]
        private bool showNamingConventions;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all three options false and Category unset. protobuf-net can build the object
        /// through this constructor.
        /// </summary>
        public DBTypeReviewSetting() { }

        /// <summary>
        /// A setting created for an id gets the "Database" category with every option on.
        /// </summary>
        public DBTypeReviewSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowUnusedComponent = true;
            ShowUncommentedScripts = true;
            ShowNamingConventions = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Protobuf tag 1. One resource key gives both the display name and the description.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TypeSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get { return showUnusedComponent; }
            set { showUnusedComponent = value; }
        }

        /// <summary>
        /// Protobuf tag 2; the id constructor defaults it to true.
        /// </summary>
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TypeSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts
        {
            get { return showUncommentedScripts; }
            set { showUncommentedScripts = value; }
        }

        /// <summary>
        /// Protobuf tag 3, the highest tag in this class.
        /// </summary>
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TypeSettings")]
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
