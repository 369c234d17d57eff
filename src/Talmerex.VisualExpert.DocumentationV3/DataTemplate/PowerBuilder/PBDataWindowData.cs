using System.Collections.Generic;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Documentation template for one PowerBuilder datawindow. FillData runs the analysis macros
    /// chosen by the datawindow settings, and the properties below read their results lazily for
    /// the report templates.
    /// </summary>
    public class PBDataWindowData : VEDocDataTemplate, VEIDocGetData
    {
        /// <summary>
        /// Assigned in LoadData. FillData reads it, so LoadData must run first or FillData throws
        /// on a null reference.
        /// </summary>
        private PBDatawindowSetting _settings;

        #region Properties

        // Static
        public static new VEDataTemplateType GlobalId = VEDataTemplateType.PBDataWindowData;

        /// <summary>
        /// Lazy caches. Null means not fetched yet, and each one is filled by the first read of its
        /// property.
        /// </summary>
        private string _sourceCode = null;
        private List<PBGeneralInformationData> _generalInformation = null;
        private List<PBDataWindowDetailData> _dataWindowDetails = null;
        private List<PBDataWindowDetailData> _dataSourceDetails = null;
        private List<VEItemLocationContainer> _itemContainers = null;

        /// <summary>
        /// Returns a fresh, empty instance. Cached results and settings are not carried over, so
        /// the copy needs its own LoadData.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBDataWindowData();
        }

        public override void LoadData(VEDocContext cxt)
        {
            // The base load runs before the settings are read, so anything the base sets up is
            // already in place.
            base.LoadData(cxt);

            _settings = ((Talmerex.VisualExpert.Documentation.Reports.ReferenceDocumentationSettings)cxt.Settings).DatawindowSettings;
        }
        
        public override VEDataTemplateType Id => GlobalId;
        public string Name => VEItem.Name;

        /// <summary>
        /// Function determining if the current PB datawindow should be documented and what details to include.
        /// It takes care of executing the required macros to collect those details.
        /// </summary>
        /// <param name="cxt">The current <see cref="VEDocContext"/> for this documentation run.</param>
        /// <param name="item">The current PB datawindow to document.</param>
        /// <param name="parentNode">The documentation tree node where the documentation of this datawindow will be inserted.</param>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            // The datawindow's node is created under the parent before any macro runs. It is
            // hidden in the tree view but still part of the documentation.
            VEDocNode currentNode = parentNode.CreateNode(item, VEReportType.PBDataWindowReport, false);
            currentNode.DisplayInTreeview = false;

            // Container location and general information are always collected. The other details
            // depend on the settings below.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            cxt.ExecuteMacro(item, "PB_GetGeneralInformation");
            // When a flag is off its macro is skipped, and the matching property then reads data
            // that was never collected.
            if (_settings.DatawindowDetails)
                cxt.ExecuteMacro(item, "PB_GetDWDetails");
            if (_settings.DatasourceDetails)
                cxt.ExecuteMacro(item, "PB_GetDataSourceDetails");
            if (_settings.SourceCode)
                cxt.ExecuteGetSourceCode(item);
        }

        //General information
        public List<VEItemLocationContainer> ItemLocationContainers => _itemContainers ?? (_itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation"));

        /// <summary>
        /// Each getter must use the same macro name that FillData ran, or it reads data for a macro
        /// that never executed.
        /// </summary>
        public List<PBGeneralInformationData> GeneralInformation => _generalInformation ?? (_generalInformation = GetData<PBGeneralInformationData>("PB_GetGeneralInformation"));

        /// <summary>
        /// Get the source code of the datwindow.
        /// </summary>
        /// <returns>The source code of the datawindow as a string.</returns>
        public string SourceCode => _sourceCode ?? (_sourceCode = GetSourceCode(VEItem));

        /// <summary>
        /// Comment/Remark on a datawindow. Not supported for PowerBuilder.
        /// </summary>
        /// <returns>"Not supported".</returns>
        public string Comment => "Not Supported";


        /// <summary>
        /// Get the details of the datawindows from the macro.
        /// </summary>
        /// <returns>A list of detailed data for a datawindow as a list of <see cref="PBDataWindowDetailData"/>.</returns>
        public List<PBDataWindowDetailData> DataWindowDetails => _dataWindowDetails ?? (_dataWindowDetails = GetData<PBDataWindowDetailData>("PB_GetDWDetails"));

        /// <summary>
        /// Gets the list of columns to populate in the datwindow generated tables.
        /// </summary>
        /// <returns>A list of details for a datawindow as a list of <see cref="PBDataWindowDetailData"/>.</returns>
        public List<PBDataWindowDetailData> DataSourceDetails => _dataSourceDetails ?? (_dataSourceDetails = GetData<PBDataWindowDetailData>("PB_GetDataSourceDetails"));

        #endregion
    }
}
