/*
 * Holds three on/off options for a view review. They are shown in a property grid under the
 * "ViewSettings" category key and saved with protobuf. The backing fields carry ProtoIgnore, so
 * only the properties are written, under tags 1 to 3. Those numbers must stay fixed for stored
 * settings to map back to the same options.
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
    public class DBViewReviewSetting : VEDocumentationSettingBase
    {

        #region Private Fields
           
            [ProtoIgnore]
            private bool showMissingIndexes;
            [ProtoIgnore]
            private bool showUnusedComponent;
            [ProtoIgnore]
            private bool showNamingConventions;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every option false and Category unset. protobuf-net can build the object through
        /// this constructor.
        /// </summary>
        public DBViewReviewSetting() { }

        /// <summary>
        /// A setting created for an id gets the "Database" category with all three options on.
        /// </summary>
        public DBViewReviewSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowMissingIndexes = true;
            ShowUnusedComponent = true;
            ShowNamingConventions = true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Protobuf tag 1. The same resource key is used for the display name and the description.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
        [LocalizedDisplayNameAttributeV2("MissingIndexes")]
        [LocalizedDescriptionAttributeV2("MissingIndexes")]
        public bool ShowMissingIndexes
        {
            get { return showMissingIndexes; }
            set { showMissingIndexes = value; }
        }

        /// <summary>
        /// Protobuf tag 2; the id constructor defaults it to true.
        /// </summary>
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get { return showUnusedComponent; }
            set { showUnusedComponent = value; }
        }

        /// <summary>
        /// Protobuf tag 3, the highest tag in this class.
        /// </summary>
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ViewSettings")]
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
