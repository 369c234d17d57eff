/*
 * Builds the documentation data for one PowerBuilder library. LoadData picks the library settings
 * out of the context. FillData adds a hidden report node and runs the general-information macro,
 * plus one filtered macro per object type when ObjectsSummary is on. The list properties later
 * fetch each macro's results lazily through GetData, using the same macro name or Id that FillData
 * ran, and cache them in fields. LoadData must run before FillData, which reads _settings.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.IO;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBPblInformationData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBPblInformationData;

        private PBLSettings _settings;

        /// <summary>
        /// Returns a fresh instance with no settings or cached lists, so LoadData has to run on the
        /// clone before its FillData.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBPblInformationData();
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the context settings are not
        /// ReferenceDocumentationSettings.
        /// </summary>
        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).PBLContentsSettings;
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // The node is created under parentNode and hidden from the tree view, while the macros
            // below are run against the item itself.
            VEDocNode node = parentNode.CreateNode(item, VEReportType.PBPblInformation, false);
            node.DisplayInTreeview = false;
            cxt.ExecuteMacro(item, "PB_GetGeneralInformation");

            // With ObjectsSummary off, only the general-information macro runs for this library.
            if (_settings.ObjectsSummary)
            {
                // Each Id passed here is the key that the matching list property below later hands
                // to GetData.
                cxt.ExecuteMacroWithFilter(item, PBDataWindowMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBMenuMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBFunctionObjectMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBDataWindowMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBUserObjectMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBWindowMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBApplicationObjectMacro.Id);
                cxt.ExecuteMacroWithFilter(item, PBStructureMacro.Id);
            }
        }

        /// <summary>
        /// Path.GetFileName strips the directory, so "C:\pb\app.pbl" gives "app.pbl", and a null
        /// item name gives null.
        /// </summary>
        public string Name
        {
            get { return Path.GetFileName(VEItem.Name); }
        }

        /// <summary>
        /// Cached lists stay null until first read; if GetData returned null, the fetch would
        /// repeat on every read.
        /// </summary>
        private List<PBGeneralInformationData> _generalInformation = null;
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

        /// <summary>
        /// Returns the raw attribute text, unlike PBObjectInfoForPBLData.Size, which adds digit
        /// grouping and a unit.
        /// </summary>
        public string Size
        {
            get { return VEItem.GetAttribute(VEAttributeType.PB_ComponentSize); }
        }

        /// <summary>
        /// Returns the full path attribute of the library, whereas Name keeps only the file name.
        /// </summary>
        public string CompletePath
        {
            get { return VEItem.GetAttribute(VEAttributeType.Path); }
        }

        /// <summary>
        /// Each type list from here on reads the results of the filtered macro run under the same
        /// Id in FillData.
        /// </summary>
        private List<PBObjectInfoForPBLData> _dataWindows = null;
        public List<PBObjectInfoForPBLData> DataWindows
        {
            get
            {
                if (_dataWindows == null)
                {
                    _dataWindows = GetData<PBObjectInfoForPBLData>(PBDataWindowMacro.Id);
                }
                return _dataWindows;
            }
        }

        private List<PBObjectInfoForPBLData> _functionObjects = null;
        public List<PBObjectInfoForPBLData> FunctionObjects
        {
            get
            {
                if (_functionObjects == null)
                {
                    _functionObjects = GetData<PBObjectInfoForPBLData>(PBFunctionObjectMacro.Id);
                }
                return _functionObjects;
            }
        }

        private List<PBObjectInfoForPBLData> _menus = null;
        public List<PBObjectInfoForPBLData> Menus
        {
            get
            {
                if (_menus == null)
                {
                    _menus = GetData<PBObjectInfoForPBLData>(PBMenuMacro.Id);
                }
                return _menus;
            }
        }

        private List<PBObjectInfoForPBLData> _userObjects = null;
        public List<PBObjectInfoForPBLData> UserObjects
        {
            get
            {
                if (_userObjects == null)
                {
                    _userObjects = GetData<PBObjectInfoForPBLData>(PBUserObjectMacro.Id);
                }
                return _userObjects;
            }
        }

        private List<PBObjectInfoForPBLData> _windows = null;
        public List<PBObjectInfoForPBLData> Windows
        {
            get
            {
                if (_windows == null)
                {
                    _windows = GetData<PBObjectInfoForPBLData>(PBWindowMacro.Id);
                }
                return _windows;
            }
        }

        private List<PBObjectInfoForPBLData> _applicationObjects = null;
        public List<PBObjectInfoForPBLData> ApplicationObjects
        {
            get
            {
                if (_applicationObjects == null)
                {
                    _applicationObjects = GetData<PBObjectInfoForPBLData>(PBApplicationObjectMacro.Id);
                }
                return _applicationObjects;
            }
        }

        private List<PBObjectInfoForPBLData> _structures = null;
        public List<PBObjectInfoForPBLData> Structures
        {
            get
            {
                if (_structures == null)
                {
                    _structures = GetData<PBObjectInfoForPBLData>(PBStructureMacro.Id);
                }
                return _structures;
            }
        }
    }
}
