/*
 * Holds six on/off switches that choose which review findings are shown for PowerBuilder function
 * objects. Each switch is a property with a property-grid category, display name and description
 * looked up by key, and the properties are what protobuf-net serializes. The constructor taking a
 * SettingId sets the category and turns every switch on. The parameterless constructor leaves all
 * six false until they are set or read back from stored data.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
    /// <summary>
    /// Settings for PowerBuilder function object review.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PBFunctionObjectReviewSetting : VEDocumentationSettingBase
    {
        /// <summary>
        /// Like the five fields below it, this backing field is marked ProtoIgnore, so its value
        /// reaches the protobuf stream only through its property's ProtoMember tag.
        /// </summary>
        [ProtoIgnore]
        private bool showUnusedComponent;

        [ProtoIgnore]
        private bool showDuplicateComponent;

        [ProtoIgnore]
        private bool showUncommentedScripts;

        [ProtoIgnore]
        private bool showUnnameControls;

        [ProtoIgnore]
        private bool showLargeScripts;

        [ProtoIgnore]
        private bool showEmptyMethods;

        /// <summary>
        /// Initializes a new instance of the <see cref="PBFunctionObjectReviewSetting"/> class.
        /// </summary>
        public PBFunctionObjectReviewSetting()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PBFunctionObjectReviewSetting"/> class.
        /// </summary>
        /// <param name="settingId">The setting id.</param>
        public PBFunctionObjectReviewSetting(SettingId settingId) :
            base(settingId)
        {
            // A new setting created with an id starts with every finding shown. Nothing is
            // switched off here, so a user must clear switches explicitly.
            Category = "PowerBuilder";
            ShowUnnameControls = true;
            ShowUnusedComponent = true;
            ShowDuplicateComponent = true;
            ShowUncommentedScripts = true;
            ShowLargeScripts = true;
            ShowEmptyMethods = true;
        }

        /// <summary>
        /// Tags 1 to 6 identify each value in stored protobuf data. Renumbering or reusing a tag
        /// would make previously saved settings load into the wrong switch.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent
        {
            get
            {
                return showUnusedComponent;
            }

            set
            {
                showUnusedComponent = value;
            }
        }

        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("DuplicateComponent")]
        [LocalizedDescriptionAttributeV2("DuplicateComponent")]
        public bool ShowDuplicateComponent
        {
            get
            {
                return showDuplicateComponent;
            }

            set
            {
                showDuplicateComponent = value;
            }
        }

        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts
        {
            get
            {
                return showUncommentedScripts;
            }

            set
            {
                showUncommentedScripts = value;
            }
        }

        /// <summary>
        /// This property is labelled and described in the grid through the "NamingConventions" keys
        /// rather than keys matching its own name, so renaming it leaves the shown text unchanged.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("NamingConventions")]
        [LocalizedDescriptionAttributeV2("NamingConventions")]
        public bool ShowUnnameControls
        {
            get
            {
                return showUnnameControls;
            }

            set
            {
                showUnnameControls = value;
            }
        }

        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        public bool ShowLargeScripts
        {
            get
            {
                return showLargeScripts;
            }

            set
            {
                showLargeScripts = value;
            }
        }

        /// <summary>
        /// Tag 6 is the highest tag among this class's members, so any further switch added here
        /// needs a tag of 7 or above to keep stored data readable.
        /// </summary>
        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("EmptyMethods")]
        [LocalizedDescriptionAttributeV2("EmptyMethods")]
        public bool ShowEmptyMethods
        {
            get
            {
                return showEmptyMethods;
            }

            set
            {
                showEmptyMethods = value;
            }
        }
    }
}
