/*
 * Builds the root of a PowerBuilder reference report. For each category switched on in the
 * settings, it adds a listing node and the per-item data beneath it. LoadData must run before
 * FillData, because FillData reads the settings captured there. For most selected categories,
 * FillData runs a listing macro, then a per-item macro bound to that category's data template. The
 * per-item macro hangs its results under a new child node. The many list properties then return
 * those results lazily, by macro name or macro id. Global variables and global functions have no
 * separate listing macro, so the typed list and the listing list read the same macro.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Documentation.Reports;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBMainData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Returned by Id, which associates this data template with its VEDataTemplateType value.
        /// </summary>
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBMainData;
        /// <summary>
        /// Each list below starts null and is filled on first read by the matching property; a null
        /// GetData result is not cached.
        /// </summary>
        private List<PBWindowData> _windows;
        private List<PBUserObjectData> _userObjects;
        private List<PBDataWindowData> _dataWindows;
        private List<PBMenuData> _menus;
        private List<PBFunctionObjectData> _functions;
        private List<PBStructureData> _structures;
        private List<PBPblInformationData> _pblInformation;
        private List<PBApplicationObjectData> _application;
        private List<PBGlobalVariablesData> _globalVar;
        private List<PBGlobalFunctionsData> _globalFun;
        private List<VEItemListing> _windowsListing;
        private List<VEItemListing> _userObjectListing;
        private List<VEItemListing> _datawindowListing;
        private List<VEItemListing> _menuListing;
        private List<VEItemListing> _functionObjectListing;
        private List<VEItemListing> _structureListing;
        private List<VEItemListing> _pblInformationListing;
        private List<VEItemListing> _applicationObjectListing;
        private List<VEItemListing> _globalVariableListing;
        private List<VEItemListing> _globalFunctionListing;
        /// <summary>
        /// Set only in LoadData; FillData throws a NullReferenceException if it runs first.
        /// </summary>
        private ReferenceDocumentationSettings _settings;
        
        public  PBMainData() 
        { 
        }
        /// <summary>
        /// Returns a fresh, empty instance, so no cached lists or settings carry over; the copy
        /// needs its own LoadData call.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBMainData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// The base load runs first; then the context settings are cast. A settings object of any
        /// other type throws InvalidCastException here.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            _settings = (ReferenceDocumentationSettings)cxt.Settings;
        }
        
        /// <summary>
        /// Each if block is independent, so a category whose setting is off gets no node and its
        /// properties yield whatever GetData returns for an unrun macro.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // Unlike the child templates, this root node is created with true and keeps its
            // tree-view visibility.
            VEDocNode MainNode = parentNode.CreateNode(item, VEReportType.PBMainReport, true);

            // Order inside each block matters: the listing macro runs before the per-item macro.
            // Child node ids are built from the hierarchy id with slashes turned into underscores,
            // then a suffix. For example, "Proj/App" with "PBLs" gives "Proj_AppPBLs". The last
            // argument passed is always 3.
            if (_settings.PBLContentsSettings.Selected)
            {
                // Result is read back by PBLListing through PBPblListingMacro.Id.
                cxt.ExecuteMacroWithFilter(item, PBPblListingMacro.Id);
                // The string "PB_GetPblListForProject" must match the one used by PblInformations,
                // which reads these results as PBPblInformationData.
                cxt.ExecuteMacroWithFilter(item, "PB_GetPblListForProject", PBPblInformationData.GlobalId, MainNode.CreateNode("PBLs", VEDisplayIconType.PBPbl, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "PBLs", 3));
            }
            if (_settings.WindowObjSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBWindowListingMacro.Id);
                // Pairs with Windows; the macro string and the PBWindowData template id must
                // agree.
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllWindows", PBWindowData.GlobalId, MainNode.CreateNode("Windows", VEDisplayIconType.PBWindow, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Windows", 3));
            }
            if (_settings.UserObjSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBUserObjectListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllUserobjects", PBUserObjectData.GlobalId, MainNode.CreateNode("User Objects", VEDisplayIconType.PBUserObject, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "UserObjects", 3));
            }
            if (_settings.DatawindowSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBDataWindowListingMacro.Id);
                // Node title is "Datawindows" and the id suffix is "Datawindows"; DataWindows
                // reads the "PB_GetAllDataWindows" results.
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllDataWindows", PBDataWindowData.GlobalId, MainNode.CreateNode("Datawindows", VEDisplayIconType.PBDataWindow, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Datawindows", 3));
            }
            if (_settings.MenuObjSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBMenuListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllMenus", PBMenuData.GlobalId, MainNode.CreateNode("Menus", VEDisplayIconType.PBMenu, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Menus", 3));
            }
            if (_settings.FunctionObjSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBFunctionObjectListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllFunctionObjects", PBFunctionObjectData.GlobalId, MainNode.CreateNode("Function Objects", VEDisplayIconType.PBFunctionObject, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "FunctionObjects", 3));
            }
            if (_settings.StructureSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBStructureListingMacro.Id);
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllStructures", PBStructureData.GlobalId, MainNode.CreateNode("Structures", VEDisplayIconType.PBStructure, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "Structures", 3));
            }
            if (_settings.ApplicationObjSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, PBApplicationObjectListingMacro.Id);
                // Uses the same pattern as the blocks above; ApplicationObjects reads
                // "PB_GetAllApplicationObjects".
                cxt.ExecuteMacroWithFilter(item, "PB_GetAllApplicationObjects", PBApplicationObjectData.GlobalId, MainNode.CreateNode("Application Objects", VEDisplayIconType.PBApplicationObject, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "ApplicationObjects", 3));
            }
            // No listing macro runs for global variables; GlobalVariableListing reads the same
            // "PB_GetGlobalVariablesForProject" results as GlobalVariables.
            if (_settings.GlobalVarSettings.Selected)
            {
                // Each result becomes a PBGlobalVariablesData, whose own FillData then adds its
                // hidden node and referencing macros.
                cxt.ExecuteMacroWithFilter(item, "PB_GetGlobalVariablesForProject", PBGlobalVariablesData.GlobalId, MainNode.CreateNode("Global Variables", VEDisplayIconType.PBVariable, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "GlobalVariables", 3));
            }
            // Like global variables, this block has no separate listing macro;
            // GlobalFunctionListing and GlobalFunctions share one macro name.
            if (_settings.GlobalFuncSettings.Selected)
            {
                cxt.ExecuteMacroWithFilter(item, "PB_GetGlobalFunctionsForProject", PBGlobalFunctionsData.GlobalId, MainNode.CreateNode("Global Functions", VEDisplayIconType.PBFunctionObject, VEReportType.VEItemListing, item, item.HierarchyId.Replace("/", "_") + "GlobalFunctions", 3));
            }
        }
        /// <summary>
        /// Comes straight from the underlying VEItem, so it is only valid once that item has been
        /// set.
        /// </summary>
        public string Name
        {
            get { return VEItem.Name; }
        }

        /// <summary>
        /// The lazy getters below all follow one rule. On first read, GetData is called with the
        /// same macro name or id that FillData used. A non-null result is then kept for the life of
        /// this instance.
        /// </summary>
        public List<PBWindowData> Windows
        {
            get 
            {
                if (_windows == null)
                {
                    _windows = GetData<PBWindowData>("PB_GetAllWindows");
                }
                return _windows;
            }
        }
        public List<PBUserObjectData> UserObjects
        {
            get
            {
                if (_userObjects == null)
                {
                    _userObjects = GetData<PBUserObjectData>("PB_GetAllUserobjects");
                }
                return _userObjects;
            }
        }
        public List<PBDataWindowData> DataWindows
        {
            get
            {
                if (_dataWindows == null)
                {
                    _dataWindows = GetData<PBDataWindowData>("PB_GetAllDataWindows");
                }
                return _dataWindows;
            }
        }
        public List<PBMenuData> Menus
        {
            get
            {
                if (_menus == null)
                {
                    _menus = GetData<PBMenuData>("PB_GetAllMenus");
                }
                return _menus;
            }
        }
        public List<PBFunctionObjectData> Functions
        {
            get
            {
                if (_functions == null)
                {
                    _functions = GetData<PBFunctionObjectData>("PB_GetAllFunctionObjects");
                }
                return _functions;
            }
        }
        public List<PBStructureData> Structures
        {
            get
            {
                if (_structures == null)
                {
                    _structures = GetData<PBStructureData>("PB_GetAllStructures");
                }
                return _structures;
            }
        }
        /// <summary>
        /// Reads "PB_GetPblListForProject", the same string FillData runs under the PBL setting.
        /// </summary>
        public List<PBPblInformationData> PblInformations
        {
            get
            {
                if (_pblInformation == null)
                {
                    _pblInformation = GetData<PBPblInformationData>("PB_GetPblListForProject");
                }
                return _pblInformation;
            }
        }
        public List<PBApplicationObjectData> ApplicationObjects
        {
            get
            {
                if (_application == null)
                {
                    _application = GetData<PBApplicationObjectData>("PB_GetAllApplicationObjects");
                }
                return _application;
            }
        }
        /// <summary>
        /// Typed view of the global-variable query; GlobalVariableListing returns the same query as
        /// VEItemListing entries.
        /// </summary>
        public List<PBGlobalVariablesData> GlobalVariables
        {
            get
            {
                if (_globalVar == null)
                {
                    _globalVar = GetData<PBGlobalVariablesData>("PB_GetGlobalVariablesForProject");
                }
                return _globalVar;
            }
        }
        public List<PBGlobalFunctionsData> GlobalFunctions
        {
            get
            {
                if (_globalFun == null)
                {
                    _globalFun = GetData<PBGlobalFunctionsData>("PB_GetGlobalFunctionsForProject");
                }
                return _globalFun;
            }
        }
        /// <summary>
        /// These listing properties use the macro classes' Id values rather than literal strings,
        /// matching the first ExecuteMacroWithFilter call in each FillData block.
        /// </summary>
        public List<VEItemListing> PBLListing
        {
            get
            {
                if (_pblInformationListing == null)
                {
                    _pblInformationListing = GetData<VEItemListing>(PBPblListingMacro.Id);
                }
                return _pblInformationListing;
            }
        }
        public List<VEItemListing> WindowListing
        {
            get
            {
                if (_windowsListing == null)
                {
                    _windowsListing = GetData<VEItemListing>(PBWindowListingMacro.Id);
                }
                return _windowsListing;
            }
        }
        public List<VEItemListing> UserObjectListing
        {
            get
            {
                if (_userObjectListing == null)
                {
                    _userObjectListing = GetData<VEItemListing>(PBUserObjectListingMacro.Id);
                }
                return _userObjectListing;
            }
        }
        public List<VEItemListing> DataWindowListing
        {
            get
            {
                if (_datawindowListing == null)
                {
                    _datawindowListing = GetData<VEItemListing>(PBDataWindowListingMacro.Id);
                }
                return _datawindowListing;
            }
        }

        public List<VEItemListing> MenuListing
        {
            get
            {
                if (_menuListing == null)
                {
                    _menuListing = GetData<VEItemListing>(PBMenuListingMacro.Id);
                }
                return _menuListing;
            }
        }

        public List<VEItemListing> FunctionObjectListing
        {
            get
            {
                if (_functionObjectListing == null)
                {
                    _functionObjectListing = GetData<VEItemListing>(PBFunctionObjectListingMacro.Id);
                }
                return _functionObjectListing;
            }
        }

        public List<VEItemListing> StructureListing
        {
            get
            {
                if (_structureListing == null)
                {
                    _structureListing = GetData<VEItemListing>(PBStructureListingMacro.Id);
                }
                return _structureListing;
            }
        }

        public List<VEItemListing> ApplicationObjectListing
        {
            get
            {
                if (_applicationObjectListing == null)
                {
                    _applicationObjectListing = GetData<VEItemListing>(PBApplicationObjectListingMacro.Id);
                }
                return _applicationObjectListing;
            }
        }

        /// <summary>
        /// Shares its macro name with GlobalVariables but is cached in a separate field, so the two
        /// lists are distinct objects.
        /// </summary>
        public List<VEItemListing> GlobalVariableListing
        {
            get
            {
                if (_globalVariableListing == null)
                {
                    _globalVariableListing = GetData<VEItemListing>("PB_GetGlobalVariablesForProject");
                }
                return _globalVariableListing;
            }
        }

        /// <summary>
        /// Shares "PB_GetGlobalFunctionsForProject" with GlobalFunctions; each is cached on its
        /// own.
        /// </summary>
        public List<VEItemListing> GlobalFunctionListing
        {
            get
            {
                if (_globalFunctionListing == null)
                {
                    _globalFunctionListing = GetData<VEItemListing>("PB_GetGlobalFunctionsForProject");
                }
                return _globalFunctionListing;
            }
        }
    }
}
