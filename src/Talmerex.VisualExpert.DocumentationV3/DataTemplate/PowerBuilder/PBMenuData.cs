/*
 * Builds the report data for a single PowerBuilder menu and defines the settings that control
 * which sections appear. LoadData takes the menu section from the global reference settings.
 * FillData then runs a fixed set of macros plus the optional ones those settings enable. Events,
 * functions and controls get their own child listing nodes. The lazy properties read each macro's
 * results back by the same name. PBMenuSetting holds the switches, with Architecture and three
 * nested settings objects, and serializes them through protobuf member numbers.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Settings;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBMenuData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBMenuData;
        private List<PBGeneralInformationData> _generalInformation = null;
        private List<PBVariableConstantData> _instanceAttributes = null;
        private List<PBEventData> _events = null;
        private List<PBFunctionData> _functions = null;
        private List<PBArchitectureData> _menuArchitecture = null;
        private List<VEItemLocationContainer> _itemContainers = null;
        private List<PBControlData> _controls = null;
        private List<VEItemListing> _eventListing = null;
        private List<VEItemListing> _functionListing = null;
        private List<VEItemListing> _controlListing = null;
        /// <summary>
        /// Static, so this flag is shared by every PBMenuData instance rather than held per menu.
        /// </summary>
        private static bool _bindArchitecture = false;
        /// <summary>
        /// Taken from MenuObjSettings in LoadData; FillData dereferences it and its nested settings
        /// without null checks.
        /// </summary>
        private PBMenuSetting _settings;
        public override void LoadData(Talmerex.VisualExpert.DocumentationV3.Controller.VEDocContext cxt)
        {
            base.LoadData(cxt);
            // Throws InvalidCastException if the context settings are not
            // ReferenceDocumentationSettings.
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).MenuObjSettings;
        }

        /// <summary>
        /// Location containers, instance attributes and general information are always fetched.
        /// Architecture, events, functions and controls run only when their switches are on;
        /// otherwise their properties get whatever GetData returns for a macro that never ran.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Created with false and hidden from the tree view, so the menu detail does not appear
            // as its own tree entry.
            VEDocNode menu_methodNode = parentNode.CreateNode(item, VEReportType.PBMenuReport, false);
            menu_methodNode.DisplayInTreeview = false;
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            // Passing PBVariableConstantData.GlobalId makes each attribute a
            // PBVariableConstantData, whose FillData in turn runs the referencing-methods macro.
            cxt.ExecuteMacro(item, "PB_GetInstanceAttributes", PBVariableConstantData.GlobalId);
            cxt.ExecuteMacro(item, "PB_GetGeneralInformation");
            // Read back by MenuArchitecture.
            if (_settings.Architecture)
                cxt.ExecuteMacro(item, "PB_GetMenuArchitecture");
            // Child node ids use the hierarchy id with slashes replaced by underscores plus a
            // suffix. For example, "Proj/m_main" becomes "Proj_m_mainEvents".
            if (_settings.EventSettings.EventsRequired)
                cxt.ExecuteMacro(item, "PB_GetEventsForUserWindowObjects", PBEventData.GlobalId, menu_methodNode.CreateNode("Events", VEDisplayIconType.PBEvent, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Events", 3));
            if (_settings.FunctionSettings.FunctionsRequired)
                cxt.ExecuteMacro(item, "PB_GetFunctionsForUserWindowObjects", PBFunctionData.GlobalId, menu_methodNode.CreateNode("Functions", VEDisplayIconType.PBFunction, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Functions", 3));
            // ControlDetails.ControlsRequired gates the control list; its results are read by both
            // Controls and ControlsListing.
            if (_settings.ControlDetails.ControlsRequired)
                cxt.ExecuteMacro(item, "PB_GetControlList", PBControlData.GlobalId, menu_methodNode.CreateNode("Controls", VEDisplayIconType.PBOmControl, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Controls", 3));
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public override VEIDocDataTemplate Clone()
        {
            return new PBMenuData();
        }

        public string Name
        {
            get { return VEItem.Name; }
        }
        /// <summary>
        /// Reads and writes the static field, so setting it on one menu changes it for all menus.
        /// </summary>
        internal bool BindArchitecture
        {
            get { return _bindArchitecture; }
            set { _bindArchitecture = value; }
        }
        /// <summary>
        /// Each getter below queries GetData on first read and keeps a non-null result; a null
        /// result is queried again on the next read.
        /// </summary>
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                return _itemContainers;
            }
        }

        public List<PBGeneralInformationData> GeneralInformation
        {
            get
            {
                if (_generalInformation == null)
                    _generalInformation = GetData<PBGeneralInformationData>("PB_GetGeneralInformation");
                return _generalInformation;
            }
        }

        public List<PBEventData> Events
        {
            get
            {
                if (_events == null)
                    _events = GetData<PBEventData>("PB_GetEventsForUserWindowObjects");
                return _events;
            }
        }

        public List<PBFunctionData> Functions
        {
            get
            {
                if (_functions == null)
                    _functions = GetData<PBFunctionData>("PB_GetFunctionsForUserWindowObjects");
                return _functions;
            }
        }

        public List<PBControlData> Controls
        {
            get
            {
                if (_controls == null)
                    _controls = GetData<PBControlData>("PB_GetControlList");
                return _controls;
            }
        }
        /// <summary>
        /// Always returns the fixed text "Not Supported"; no macro supplies a menu comment.
        /// </summary>
        public string Comment
        {
            get
            {
                return "Not Supported";

            }
        }

        public List<PBVariableConstantData> InstanceAttributes
        {
            get
            {
                if (_instanceAttributes == null)
                    _instanceAttributes = GetData<PBVariableConstantData>("PB_GetInstanceAttributes");
                return _instanceAttributes;
            }
        }

        /// <summary>
        /// Reads "PB_GetMenuArchitecture"; it has data only when Architecture was true during
        /// FillData.
        /// </summary>
        public List<PBArchitectureData> MenuArchitecture
        {
            get
            {
                if (_menuArchitecture == null)
                    _menuArchitecture = GetData<PBArchitectureData>("PB_GetMenuArchitecture");
                return _menuArchitecture;
            }
        }

        /// <summary>
        /// Same macro as Events, read as VEItemListing entries and cached separately.
        /// </summary>
        public List<VEItemListing> EventsListing
        {
            get
            {
                if (_eventListing == null)
                    _eventListing = GetData<VEItemListing>("PB_GetEventsForUserWindowObjects");
                return _eventListing;
            }
        }
        public List<VEItemListing> FunctionsListing
        {
            get
            {
                if (_functionListing == null)
                    _functionListing = GetData<VEItemListing>("PB_GetFunctionsForUserWindowObjects");
                return _functionListing;
            }
        }

        public List<VEItemListing> ControlsListing
        {
            get
            {
                if (_controlListing == null)
                    _controlListing = GetData<VEItemListing>("PB_GetControlList");
                return _controlListing;
            }
        }
    }

    /// <summary>
    /// Only the four properties marked ProtoMember are serialized, under numbers 1 to 4; these
    /// numbers identify the fields in stored data.
    /// </summary>
    [ProtoBuf.ProtoContract]
    [System.Serializable]
    public class PBMenuSetting : VEDocumentationSettingBase
    {
        /// <summary>
        /// Backing fields carry ProtoIgnore so that values are serialized once, through their
        /// properties.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        private PBControlSetting _controlDetails;
        [ProtoBuf.ProtoIgnore]
        private PBEventSetting _eventSettings;
        [ProtoBuf.ProtoIgnore]
        private PBFunctionSetting _functionSettings;
        [ProtoBuf.ProtoIgnore]
        private bool _architecture;

        /// <summary>
        /// Leaves the three nested settings null and Architecture false; they are filled only by
        /// the property setters.
        /// </summary>
        public PBMenuSetting()
        {
        }

        /// <summary>
        /// Sets the category and creates each nested setting with its own SettingId. Architecture
        /// defaults to true, so a menu built this way includes its architecture section.
        /// </summary>
        public PBMenuSetting(SettingId settingId) : base(settingId)
        {
            Category = "PowerBuilder";
            EventSettings = new PBEventSetting(SettingId.PB_Event);
            FunctionSettings = new PBFunctionSetting(SettingId.PB_Function);
            ControlDetails = new PBControlSetting(SettingId.PB_ControlDetails);
            Architecture = true;
        }

        /// <summary>
        /// Checked by PBMenuData.FillData to decide whether the "PB_GetMenuArchitecture" macro
        /// runs.
        /// </summary>
        [ProtoBuf.ProtoMember(1), System.ComponentModel.Browsable(true), Translation.LocalizedCategoryAttributeV2("MenuSettings"), Translation.LocalizedDisplayNameAttributeV2("Architecture"), Translation.LocalizedDescriptionAttributeV2("Architecture")]
        public bool Architecture
        {
            get { return _architecture; }
            set { _architecture = value; }
        }

        [ProtoBuf.ProtoMember(2), System.ComponentModel.Browsable(true), Translation.LocalizedCategoryAttributeV2("MenuSettings"), Translation.LocalizedDisplayNameAttributeV2("Functions"), Translation.LocalizedDescriptionAttributeV2("Functions")]
        public PBFunctionSetting FunctionSettings
        {
            get { return _functionSettings; }
            set { _functionSettings = value; }
        }

        [ProtoBuf.ProtoMember(3), System.ComponentModel.Browsable(true), Translation.LocalizedCategoryAttributeV2("MenuSettings"), Translation.LocalizedDisplayNameAttributeV2("Events"), Translation.LocalizedDescriptionAttributeV2("Events")]
        public PBEventSetting EventSettings
        {
            get { return _eventSettings; }
            set { _eventSettings = value; }
        }

        /// <summary>
        /// Its ControlsRequired flag decides whether FillData runs "PB_GetControlList".
        /// </summary>
        [ProtoBuf.ProtoMember(4), System.ComponentModel.Browsable(true), Translation.LocalizedCategoryAttributeV2("MenuSettings"), Translation.LocalizedDisplayNameAttributeV2("ControlsAndEvents"), Translation.LocalizedDescriptionAttributeV2("ControlsAndEvents")]
        public PBControlSetting ControlDetails
        {
            get { return _controlDetails; }
            set { _controlDetails = value; }
        }
    }
}
