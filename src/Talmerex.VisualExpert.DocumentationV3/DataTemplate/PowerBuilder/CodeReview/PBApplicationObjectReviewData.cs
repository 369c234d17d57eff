/*
 * Gathers listings of large, uncommented and empty events and functions for a PowerBuilder
 * application object, and holds the on/off flags for that review. PBApplicationObjectReviewData
 * reads the review settings from the context in LoadData. Its FillData adds nothing to the
 * document tree. Each of its lists is fetched through GetData on first read and kept for later
 * reads. Three of those lists join two result sets, events first and functions second.
 * PBApplicationObjectReviewSetting holds six flags, serialized with protobuf through its
 * properties and shown under localized labels.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine.API.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
    public class PBApplicationObjectReviewData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Public, static and writable: Id reads it on every call, so assigning a new value changes
        /// the Id of every instance.
        /// </summary>
        public static VEDataTemplateType GlobalId = (VEDataTemplateType)(75);
        /// <summary>
        /// Set only in LoadData; it stays null on a fresh instance until LoadData runs.
        /// </summary>
        private CodeReviewDocumentationSettings _settings;


        /// <summary>
        /// Returns a new, empty instance: no cached list or settings carry over, so the copy
        /// fetches its lists again on first read.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBApplicationObjectReviewData();
        }

        public override VEDataTemplateType Id => GlobalId;

        public string Name => VEItem.Name;

        /// <summary>
        /// Runs the base load first, then casts the context settings; the cast throws
        /// InvalidCastException if cxt.Settings holds another settings type.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            _settings = (CodeReviewDocumentationSettings)cxt.Settings;
        }

        /// <summary>
        /// Only clears CanBeDeleteIfNoChild on the parent node; it creates no child node and runs
        /// no macro.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            parentNode.CanBeDeleteIfNoChild = false;
        }

        private List<VEItemLocationContainer> _itemContainers = null;
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // A null result from GetData leaves the field null, so the next read calls GetData
                // again.
                if (_itemContainers == null)
                {
                    _itemContainers = this.GetData<VEItemLocationContainer>(nameof(VenusIds.PB_GetContainersForItemLocation));
                }
                return _itemContainers;
            }
        }

        private List<VEItemListing> largeScripts;

        public List<VEItemListing> LargeScripts
        {
            get
            {
                // The null check makes the fetch run once; later reads return the same list
                // object, so changes a caller makes to it persist.
                if (largeScripts == null)
                {
                    largeScripts = new List<VEItemListing>();
                    // Events are added before functions: with 2 large events and 3 large functions
                    // the list holds 5 entries, the events at positions 0 and 1.
                    largeScripts.AddRange(this.GetData<VEItemListing>(nameof(PBVenusIds.PB_GetLargeScriptsEvent)));
                    largeScripts.AddRange(this.GetData<VEItemListing>(nameof(PBVenusIds.PB_GetLargeScriptsFunction)));

                }
                return largeScripts;
            }
        }

        private List<VEItemListing> uncommentedScripts;

        public List<VEItemListing> UncommentedScripts
        {
            get
            {
                // Same once-only pattern as LargeScripts: event rows first, then function rows.
                if (uncommentedScripts == null)
                {
                    uncommentedScripts = new List<VEItemListing>();
                    uncommentedScripts.AddRange(this.GetData<VEItemListing>(nameof(PBVenusIds.PB_GetUncommentedScriptsEvent)));
                    uncommentedScripts.AddRange(this.GetData<VEItemListing>(PBVenusIds.PB_GetUncommentedScriptsFunction.ToString()));

                }
                return uncommentedScripts;
            }
        }

        private List<VEItemListing> emptyMethods;

        public List<VEItemListing> EmptyMethods
        {
            get
            {
                if (emptyMethods == null)
                {
                    emptyMethods = new List<VEItemListing>();
                    emptyMethods.AddRange(this.GetData<VEItemListing>(nameof(PBVenusIds.PB_GetEmptyEvents)));
                    emptyMethods.AddRange(this.GetData<VEItemListing>(nameof(PBVenusIds.PB_GetEmptyFunctions)));
                }
                return emptyMethods;
            }
        }
    }


    /// <summary>
    /// Protobuf serializes the numbered properties, while the backing fields below carry
    /// ProtoIgnore.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PBApplicationObjectReviewSetting : VEDocumentationSettingBase
    {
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
        /// Leaves every flag false, unlike the SettingId constructor, which turns all six on.
        /// </summary>
        public PBApplicationObjectReviewSetting()
        {
        }

        public PBApplicationObjectReviewSetting(SettingId settingId) : base(settingId)
        {
            Category = "PowerBuilder";
            ShowUnnameControls = true;
            ShowUnusedComponent = true;
            ShowDuplicateComponent = true;
            ShowUncommentedScripts = true;
            ShowLargeScripts = true;
            ShowEmptyMethods = true;
        }

        /// <summary>
        /// ProtoMember numbers 1 to 6 identify each flag in serialized data, so renumbering one
        /// would make stored settings load into the wrong flag.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        [LocalizedDisplayNameAttributeV2("UnusedComponent")]
        [LocalizedDescriptionAttributeV2("UnusedComponent")]
        public bool ShowUnusedComponent { get => showUnusedComponent; set => showUnusedComponent = value; }

        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        [LocalizedDisplayNameAttributeV2("DuplicateComponent")]
        [LocalizedDescriptionAttributeV2("DuplicateComponent")]
        public bool ShowDuplicateComponent { get => showDuplicateComponent; set => showDuplicateComponent = value; }

        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        [LocalizedDisplayNameAttributeV2("UncommentedScripts")]
        [LocalizedDescriptionAttributeV2("UncommentedScripts")]
        public bool ShowUncommentedScripts { get => showUncommentedScripts; set => showUncommentedScripts = value; }

        /// <summary>
        /// Shown under the NamingConventions label although the property is named
        /// ShowUnnameControls.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        [LocalizedDisplayNameAttributeV2("NamingConventions")]
        [LocalizedDescriptionAttributeV2("NamingConventions")]
        public bool ShowUnnameControls { get => showUnnameControls; set => showUnnameControls = value; }

        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        [LocalizedDisplayNameAttributeV2("LargeScripts")]
        [LocalizedDescriptionAttributeV2("LargeScripts")]
        public bool ShowLargeScripts { get => showLargeScripts; set => showLargeScripts = value; }

        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        [LocalizedDisplayNameAttributeV2("EmptyMethods")]
        [LocalizedDescriptionAttributeV2("EmptyMethods")]
        public bool ShowEmptyMethods { get => showEmptyMethods; set => showEmptyMethods = value; }
    }
}
