/*
 * Holds four on/off options for a table review. They are shown in a property grid under the
 * "TableSettings" category key and saved with protobuf. Only the tagged properties are serialized,
 * because the backing fields carry ProtoIgnore. Tags 1 to 4 must keep their numbers for stored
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
    public class DBTableReviewSetting : VEDocumentationSettingBase
    {

        #region Private Fields
           
            [ProtoIgnore]
            private bool showMissingPrimaryKeys;
            [ProtoIgnore]
            private bool showMissingIndexes;
            [ProtoIgnore]
            private bool showUnusedComponent;
            [ProtoIgnore]
            private bool showUnusedIndexes;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all four options false and Category unset. protobuf-net can build the object
        /// through this constructor.
        /// </summary>
        public DBTableReviewSetting() { }

        /// <summary>
        /// A setting created for an id gets the "Database" category with every option switched on.
        /// </summary>
        public DBTableReviewSetting(SettingId settingId) : base(settingId)
        {
            Category = "Database";
            ShowMissingPrimaryKeys = true;
            ShowMissingIndexes = true;
            ShowUnusedComponent = true;
            ShowUnusedIndexes = true;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Protobuf tag 1. One resource key supplies both the display name and the description.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("MissingPrimaryKeys")]
        [LocalizedDescriptionAttributeV2("MissingPrimaryKeys")]
        public bool ShowMissingPrimaryKeys
        {
            get { return showMissingPrimaryKeys; }
            set { showMissingPrimaryKeys = value; }
        }

        /// <summary>
        /// Protobuf tag 2; the id constructor sets it to true.
        /// </summary>
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("MissingIndexes")]
        [LocalizedDescriptionAttributeV2("MissingIndexes")]
        public bool ShowMissingIndexes
        {
            get { return showMissingIndexes; }
            set { showMissingIndexes = value; }
        }

        /// <summary>
        /// Protobuf tag 3. Changing this number would load saved values into the wrong option.
        /// </summary>
        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get { return showUnusedComponent; }
            set { showUnusedComponent = value; }
        }

        /// <summary>
        /// Protobuf tag 4, the highest tag in this class.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("TableSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedIndexes")]
        [LocalizedDescriptionAttributeV2("UnusedIndexes")]
        public bool ShowUnusedIndexes
        {
            get { return showUnusedIndexes; }
            set { showUnusedIndexes = value; }
        }

        #endregion


    }
}
