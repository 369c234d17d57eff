/*
 * Builds the documentation data for one PowerBuilder user object. LoadData takes the user-object
 * settings from the context. FillData adds a hidden report node and always runs the location,
 * instance-attribute and general-information macros; it runs the architecture, event, function and
 * control macros only when the matching setting is on, and the last three each get a child listing
 * node. Each list property later fetches its macro's results lazily through GetData by the same
 * macro name and caches them in its own field. Events, functions and controls are each read twice,
 * once as typed data and once as VEItemListing rows.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBUserObjectData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBUserObjectData;

        // liste issues des macros langages
        private List<PBGeneralInformationData> _generalInformation = null;
        /// <summary>
        /// Each cached list stays null until its property is first read, and a null from GetData
        /// means it is fetched again on the next read.
        /// </summary>
        private List<PBVariableConstantData> _instanceAttributes = null;
        private List<PBEventData> _events = null;
        private List<PBFunctionData> _functions = null;
        private List<VEItemLocationContainer> _itemContainers = null;
        private List<PBControlData> _controlsDetails = null;
        private List<PBArchitectureData> _userObjArchitecture = null;
        private List<VEItemListing> _eventListing = null;
        private List<VEItemListing> _functionListing = null;
        private List<VEItemListing> _controlListing = null;

        /// <summary>
        /// Because this field is static, a value set through BindArchitecture on any instance is
        /// seen by every PBUserObjectData instance.
        /// </summary>
        private static bool _bindArchitecture;
        private PBUserObjSetting _settings;

        /// <summary>
        /// Must run before FillData, which reads _settings. The cast throws InvalidCastException if
        /// the context settings are of another type.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).UserObjSettings;
        }

        /// <summary>
        /// EventSettings, FunctionSettings and ControlDetails must be non-null, since their flags
        /// are read directly. Each listing node id is the hierarchy id with slashes replaced by
        /// underscores: "App/lib/u_base" becomes "App_lib_u_baseEvents", "App_lib_u_baseFunctions"
        /// or "App_lib_u_baseControls".
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // The report node is hidden from the tree view, while the listing nodes for events,
            // functions and controls are created as its children.
            VEDocNode node = parentNode.CreateNode(item, VEReportType.PBUserObjectReport, false);
            node.DisplayInTreeview = false;

            // information relative a l'item
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");

            // la liste des attributs d'instance sous forme de tableaux
            cxt.ExecuteMacro(item, "PB_GetInstanceAttributes", PBVariableConstantData.GlobalId);

            // la liste des information relative a l'item sous forme de tableaux
            cxt.ExecuteMacro(item, "PB_GetGeneralInformation");

            // recuperation des architecture 
            if (_settings.Architecture)
                cxt.ExecuteMacro(item, "PB_GetArchitecture");

            // liste des events
            if (_settings.EventSettings.EventsRequired)
                cxt.ExecuteMacro(item, "PB_GetEventsForUserWindowObjects", PBEventData.GlobalId,
                    node.CreateNode("Events", VEDisplayIconType.PBEvent, VEReportType.VEItemListing,
                    item, item.HierarchyId.Replace("/","_") + "Events", 3));

            // liste des fonctions
            if (_settings.FunctionSettings.FunctionsRequired)
                cxt.ExecuteMacro(item, "PB_GetFunctionsForUserWindowObjects", PBFunctionData.GlobalId,
                    node.CreateNode("Functions", VEDisplayIconType.PBFunction, VEReportType.VEItemListing,
                    item, item.HierarchyId.Replace("/", "_") + "Functions", 3));
            
            // liste des controls/evenets associe
            if (_settings.ControlDetails.ControlsRequired)
                cxt.ExecuteMacro(item, "PB_GetControlList", PBControlData.GlobalId,
                    node.CreateNode("Controls", VEDisplayIconType.PBOmControl, VEReportType.VEItemListing,
                    item, item.HierarchyId.Replace("/", "_") + "Controls", 3));
        }

        /// <summary>
        /// Returns a fresh instance without settings or cached lists, so LoadData must run on it
        /// too.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBUserObjectData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public string Name
        {
            get { return VEItem.Name; }
        }

        internal bool BindArchitecture
        {
            set { _bindArchitecture = value; }
            get { return _bindArchitecture; }
        }

        /// <summary>
        /// Reads the results of the PB_GetContainersForItemLocation macro, which FillData always
        /// runs.
        /// </summary>
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                if (_itemContainers == null)
                {
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        // Ici on recupere les informations obtenu par la macro de langage.
        public List<PBGeneralInformationData> GeneralInformation
        {
            get
            {
                if (_generalInformation == null)
                {
                    _generalInformation = GetData<PBGeneralInformationData>("PB_GetGeneralInformation");
                }
                return _generalInformation;
            }
        }

        // Renvoie une liste vide, permet d'afficher la table complete ...
        public List<string> ReferencingFunctions
        {
            // A new empty list is built on every read, so anything added to a returned list is not
            // kept.
            get
            {
                List<string> retList = new List<string>();
                return retList;
            }
        }

        /// <summary>
        /// Results come from the instance-attribute macro, which FillData runs with
        /// PBVariableConstantData as the template id.
        /// </summary>
        public List<PBVariableConstantData> InstanceAttributes
        {
            get
            {
                if (_instanceAttributes == null)
                {
                    _instanceAttributes = GetData<PBVariableConstantData>("PB_GetInstanceAttributes");
                }
                return _instanceAttributes;
            }
        }

        // information relative sur les control et les evenement associe a cette user object
        public List<PBControlData> Controls
        {
            // The control macro runs in FillData only when ControlDetails.ControlsRequired is set.
            get
            {
                if (_controlsDetails == null)
                {
                    _controlsDetails = GetData<PBControlData>("PB_GetControlList");
                }
                return _controlsDetails;
            }
        }

        // liste des evenenements
        public List<PBEventData> Events
        {
            // The event macro runs in FillData only when EventSettings.EventsRequired is set, and
            // EventsListing reads the same macro's results as VEItemListing.
            get
            {
                if (_events == null)
                {
                    _events = GetData<PBEventData>("PB_GetEventsForUserWindowObjects");
                }
                return _events;
            }
        }

        // liste des fonctions
        public List<PBFunctionData> Functions
        {
            // The function macro runs only when FunctionSettings.FunctionsRequired is set, and
            // FunctionsListing reads the same results as VEItemListing.
            get
            {
                if (_functions == null)
                {
                    _functions = GetData<PBFunctionData>("PB_GetFunctionsForUserWindowObjects");
                }
                return _functions;
            }
        }

        // liste des architecture lies a cette user object
        public List<PBArchitectureData> UserObjectArchitecture
        {
            // The architecture macro runs in FillData only when the Architecture setting is true.
            get
            {
                if (_userObjArchitecture == null)
                {
                    _userObjArchitecture = GetData<PBArchitectureData>("PB_GetArchitecture");
                }
                return _userObjArchitecture;
            }
        }

        // liste des evenenements
        public List<VEItemListing> EventsListing
        {
            // Uses a cache separate from _events, so the two views of the event macro are fetched
            // independently.
            get
            {
                if (_eventListing == null)
                {
                    _eventListing = GetData<VEItemListing>("PB_GetEventsForUserWindowObjects");
                }
                return _eventListing;
            }
        }

        // liste des fonctions
        public List<VEItemListing> FunctionsListing
        {
            // Kept apart from _functions, so each list is fetched once, on its own first read.
            get
            {
                if (_functionListing == null)
                {
                    _functionListing = GetData<VEItemListing>("PB_GetFunctionsForUserWindowObjects");
                }
                return _functionListing;
            }
        }

        // information relative sur les control et les evenement associe a cette user object
        public List<VEItemListing> ControlsListing
        {
            // Reads the same macro as Controls, but as listing rows, cached in _controlListing.
            get
            {
                if (_controlListing == null)
                {
                    _controlListing = GetData<VEItemListing>("PB_GetControlList");
                }
                return _controlListing;
            }
        }

    }
}
