/*
 * Builds the window part of a PowerBuilder reference document and holds the settings that shape
 * it. PBWindowData needs LoadData before FillData, since FillData reads the window settings stored
 * there. FillData adds a hidden report node for the window and runs the location, attribute and
 * general information macros. Then, as the settings allow, it runs the architecture macro and the
 * event, function and control macros, each of the last three under its own child node. The
 * properties read results back through GetData on first access and cache them per instance.
 * PBWindowSetting carries the architecture flag and three nested settings objects, serialized by
 * protobuf through numbered properties.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine.API.Common;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Events and EventsListing share one macro key, as do Functions with FunctionsListing and
    /// Controls with ControlsListing; each pair reads the results as two different types and caches
    /// them in separate fields.
    /// </summary>
    public class PBWindowData : VEDocDataTemplate, VEIDocGetData
    {
        private List<PBGeneralInformationData> _generalInformation = null;
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBWindowData;

        public PBWindowData()
        {
        }

        private List<PBWindowPreviewData> _windowPreviews = null;
        private List<PBVariableConstantData> _variableConstant = null;
        private List<PBEventData> _events = null;
        private List<PBFunctionData> _functions = null;
        private List<VEItemLocationContainer> _itemContainers = null;
        private List<PBControlData> _controls = null;
        private List<PBArchitectureData> _windowArchitecture = null;
        private List<VEItemListing> _eventListing = null;
        private List<VEItemListing> _functionListing = null;
        private List<VEItemListing> _controlListing = null;
        /// <summary>
        /// Static, so one value is shared by every PBWindowData; BindArchitecture reads and writes
        /// it for all instances at once.
        /// </summary>
        private static bool _bindArchitecture;
        private PBWindowSetting _settings;

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            // Takes the WindowObjSettings member of the context's reference documentation
            // settings; a context holding another settings type makes the cast throw
            // InvalidCastException.
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).WindowObjSettings;
        }

        /// <summary>
        /// Returns a new instance with no cached lists or settings; it still sees the shared static
        /// BindArchitecture value.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBWindowData();
        }

        public override VEDataTemplateType Id => GlobalId;

        public string Name => VEItem.Name;

        /// <summary>
        /// Backed by the static field, so a set through any instance is seen by all instances.
        /// </summary>
        internal bool BindArchitecture { get => _bindArchitecture; set => _bindArchitecture = value; }

        /// <summary>
        /// Builds a new, empty list on every read; nothing is fetched or cached, and
        /// _windowPreviews is not touched.
        /// </summary>
        public List<PBWindowPreviewData> PreviewImages
        {
            get
            {
                return new List<PBWindowPreviewData>();
            }
        }

        /// <summary>
        /// Each lazy property below follows one pattern: fetch with GetData on first read, keep the
        /// list, and return it afterwards. A null result is fetched again on the next read.
        /// </summary>
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                {
                    _itemContainers = this.GetData<VEItemLocationContainer>(nameof(VenusIds.PB_GetContainersForItemLocation));
                }
                return _itemContainers;
            }
        }

        public List<PBGeneralInformationData> GeneralInformation
        {
            get
            {
                if (_generalInformation == null)
                {
                    _generalInformation = this.GetData<PBGeneralInformationData>(nameof(VenusIds.PB_GetGeneralInformation));
                }
                return _generalInformation;
            }
        }

        public List<PBEventData> Events
        {
            get
            {
                if (_events == null)
                {
                    _events = this.GetData<PBEventData>(nameof(VenusIds.PB_GetEventsForUserWindowObjects));
                }
                return _events;
            }
        }

        public List<PBFunctionData> Functions
        {
            get
            {
                if (_functions == null)
                {
                    _functions = this.GetData<PBFunctionData>(nameof(VenusIds.PB_GetFunctionsForUserWindowObjects));
                }
                return _functions;
            }
        }

        /// <summary>
        /// Returns a fixed text rather than any data of the window.
        /// </summary>
        public string Comment
        {
            get
            {
                return "Not Supported";
            }
        }

        public List<PBControlData> Controls
        {
            get
            {
                if (_controls == null)
                {
                    _controls = this.GetData<PBControlData>(nameof(VenusIds.PB_GetControlList));
                }
                return _controls;
            }
        }

        public List<PBVariableConstantData> VariableConstants
        {
            get
            {
                if (_variableConstant == null)
                {
                    _variableConstant = this.GetData<PBVariableConstantData>(nameof(VenusIds.PB_GetInstanceAttributes));
                }
                return _variableConstant;
            }
        }

        public List<PBArchitectureData> WindowArchitecture
        {
            get
            {
                if (_windowArchitecture == null)
                {
                    _windowArchitecture = this.GetData<PBArchitectureData>(nameof(VenusIds.PB_GetArchitecture));
                }
                return _windowArchitecture;
            }
        }

        /// <summary>
        /// Same macro key as Events, but read as VEItemListing rows and cached apart from _events.
        /// </summary>
        public List<VEItemListing> EventsListing
        {
            get
            {
                if (_eventListing == null)
                {
                    _eventListing = this.GetData<VEItemListing>(nameof(VenusIds.PB_GetEventsForUserWindowObjects));
                }
                return _eventListing;
            }
        }

        /// <summary>
        /// Same macro key as Functions, read as VEItemListing rows and cached apart from
        /// _functions.
        /// </summary>
        public List<VEItemListing> FunctionsListing
        {
            get
            {
                if (_functionListing == null)
                {
                    _functionListing = this.GetData<VEItemListing>(nameof(VenusIds.PB_GetFunctionsForUserWindowObjects));
                }
                return _functionListing;
            }
        }

        public List<VEItemListing> ControlsListing
        {
            get
            {
                if (_controlListing == null)
                {
                    _controlListing = this.GetData<VEItemListing>(nameof(VenusIds.PB_GetControlList));
                }
                return _controlListing;
            }
        }

        /// <summary>
        /// Needs LoadData first: _settings and its nested EventSettings, FunctionSettings and
        /// ControlDetails are dereferenced here, so a null at any level throws
        /// NullReferenceException.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // The window's own report node stays out of the tree view, while the child folders
            // created below hang from it.
            VEDocNode currentNode = parentNode.CreateNode(item, VEReportType.PBWindowReport, false);
            currentNode.DisplayInTreeview = false;

            // These three macros run on every call, whatever the settings say, so the location,
            // instance attribute and general information data are requested for every window.
            cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetContainersForItemLocation));
            cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetInstanceAttributes), PBVariableConstantData.GlobalId);
            cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetGeneralInformation));

            // Runs only when the Architecture flag is on; the SettingId constructor sets that flag
            // to true.
            if (_settings.Architecture)
                cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetArchitecture));

            // Creates an Events folder node and passes it with the macro. Its key is the hierarchy
            // id with every slash turned into an underscore, plus the suffix, so App/w_main gives
            // App_w_mainEvents.
            if (_settings.EventSettings.EventsRequired)
                cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetEventsForUserWindowObjects), PBEventData.GlobalId, currentNode.CreateNode("Events", VEDisplayIconType.PBRootWindows, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Events", 3));

            // Same pattern as events, with a Functions folder keyed like App_w_mainFunctions.
            if (_settings.FunctionSettings.FunctionsRequired)
                cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetFunctionsForUserWindowObjects), PBFunctionData.GlobalId, currentNode.CreateNode("Functions", VEDisplayIconType.FunctionFolder, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Functions", 3));

            // Same pattern again for controls, keyed like App_w_mainControls; the three suffixes
            // keep the keys of one window's folders distinct.
            if (_settings.ControlDetails.ControlsRequired)
                cxt.ExecuteMacro(item, nameof(VenusIds.PB_GetControlList), PBControlData.GlobalId, currentNode.CreateNode("Controls", VEDisplayIconType.PBOmControl, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Controls", 3));
        }
    }


    /// <summary>
    /// Protobuf serializes the numbered properties, while the backing fields carry ProtoIgnore.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PBWindowSetting : VEDocumentationSettingBase
    {
        [ProtoIgnore]
        private PBControlSetting _controlDetails;
        [ProtoIgnore]
        private PBEventSetting _eventSettings;
        [ProtoIgnore]
        private PBFunctionSetting _functionSettings;
        [ProtoIgnore]
        private bool _architecture;

        /// <summary>
        /// Leaves all three nested settings null and Architecture false; FillData throws on such an
        /// object unless the nested settings are assigned first.
        /// </summary>
        public PBWindowSetting()
        {
        }

        /// <summary>
        /// Creates each nested setting with its own SettingId and turns Architecture on.
        /// </summary>
        public PBWindowSetting(SettingId settingId) : base(settingId)
        {
            Category = "PowerBuilder";
            EventSettings = new PBEventSetting(SettingId.PB_Event);
            FunctionSettings = new PBFunctionSetting(SettingId.PB_Function);
            ControlDetails = new PBControlSetting(SettingId.PB_ControlDetails);
            Architecture = true;
        }

        /// <summary>
        /// ProtoMember numbers identify each property in stored data; changing one would make saved
        /// settings load into the wrong member.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("WindowSettings")]
        [LocalizedDisplayNameAttributeV2("Architecture")]
        [LocalizedDescriptionAttributeV2("Architecture")]
        public bool Architecture { get => _architecture; set => _architecture = value; }

        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("WindowSettings")]
        [LocalizedDisplayNameAttributeV2("Functions")]
        [LocalizedDescriptionAttributeV2("Functions")]
        public PBFunctionSetting FunctionSettings { get => _functionSettings; set => _functionSettings = value; }

        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("WindowSettings")]
        [LocalizedDisplayNameAttributeV2("Events")]
        [LocalizedDescriptionAttributeV2("Events")]
        public PBEventSetting EventSettings { get => _eventSettings; set => _eventSettings = value; }

        /// <summary>
        /// Displayed as ControlsAndEvents; FillData reads its ControlsRequired flag.
        /// </summary>
        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("WindowSettings")]
        [LocalizedDisplayNameAttributeV2("ControlsAndEvents")]
        [LocalizedDescriptionAttributeV2("ControlsAndEvents")]
        public PBControlSetting ControlDetails { get => _controlDetails; set => _controlDetails = value; }
    }

    /// <summary>
    /// Previews returns a new, empty bitmap list on every read.
    /// </summary>
    public class PBWindowPreviewData : VEDocDataTemplate
    {
        public List<Bitmap> Previews => new List<Bitmap>();
    }
}
