/*
 * Supplies the report data for a PowerBuilder function object. LoadData takes its options from the
 * context, and FillData creates a hidden PBFunctionObjectReport node and runs the macros. The
 * reportable properties read each macro's result lazily by the same name. The object's functions
 * come from one macro run that is handed PBFunctionData's template id and the new report node; the
 * Function property reads that run's result as PBFunctionData items. LoadData must precede
 * FillData because FillData reads _settings.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBFunctionObjectData : VEDocDataTemplate, VEIDocGetData
    {
        #region Members

        private List<PBFunctionData> _functions = null;
        private List<VEItemLocationContainer> _itemContainers = null;
        private List<PBGeneralInformationData> _generalInformation = null;
        private PBFuncObjSetting _settings;

        #endregion

        #region VEIDocGetData implementation

        /// <summary>
        ///  Fill this document with items
        /// </summary>
        /// <param name="cxt">Context</param>
        /// <param name="item">Item</param>
        /// <param name="parentNode">Parent node</param>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            #region [CREATE PARENT NODE] =====================================================
            VEDocNode reportNode = parentNode.CreateNode(item, VEReportType.PBFunctionObjectReport);
            reportNode.DisplayInTreeview = false;
            #endregion

            #region [MACRO EXECUTION] =====================================================
            // General information and containers are always gathered; the function list is
            // gathered only when the nested FunctionsRequired option is on. FunctionSetting must
            // be non-null here, which the SettingId constructor of PBFuncObjSetting provides.
            cxt.ExecuteMacro(item, "PB_GetGeneralInformation");
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");

            if (_settings.FunctionSetting.FunctionsRequired)
                cxt.ExecuteMacro(item, "PB_GetFunctionsForUserWindowObjects", PBFunctionData.GlobalId, reportNode);  

            #endregion
        }

        #endregion

        #region VEIDocDataTemplate implementation

        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBFunctionObjectData;

        public override void LoadData(VEDocContext cxt)
        {
            base.LoadData(cxt);
            // The cast assumes cxt.Settings is a ReferenceDocumentationSettings and reads its
            // FunctionObjSettings. Any other settings type throws InvalidCastException.
            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).FunctionObjSettings;
        }

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public override VEIDocDataTemplate Clone()
        {
            return new PBFunctionObjectData();
        }

        #endregion

        #region Reportable

        public string Name
        {
            get { return VEItem.Name; }
        }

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

        public List<PBFunctionData> Function
        {
            get
            {
                // Cached after the first non-null GetData result. When FunctionsRequired was off,
                // FillData never ran PB_GetFunctionsForUserWindowObjects for this item.
                if (_functions == null)
                {
                    _functions = GetData<PBFunctionData>("PB_GetFunctionsForUserWindowObjects");
                }
                return _functions;
            }
        }
        #endregion
    }
}
