/*
 * Builds the HTML page documenting one PowerBuilder window. Generate reads both the PBWindowData
 * from SetData and the PBWindowSetting from SetSetting, so both calls must come first. The title,
 * general information, ancestor hierarchy and variables and constants always appear. Events,
 * functions, controls and the window architecture are each added only when the matching setting is
 * on, in that order. The markup is assembled in a StringBuilder and written to the stream once at
 * the end.
 */
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    class PBWindowsHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            // The clone has neither data nor settings; both SetData and SetSetting must be called
            // on it before Generate.
            return new PBWindowsHtmlReport();
        }

        /// <summary>
        /// Get the report Term identifier.
        /// </summary>
        public override VisualExpert.Common.Model.VEReportType ReportTypeId
        {
            get
            {
                return VisualExpert.Common.Model.VEReportType.PBWindowReport;
            }
        }

        public override VisualExpert.Common.Model.VEDataTemplateType DataTemplateId
        {
            get { return VisualExpert.Common.Model.VEDataTemplateType.PBWindowData; }
        }

        /// <summary>
        /// Set data for report generation.
        /// </summary>
        /// <param name="node">The data node link to report</param>
        /// <param name="data">Data</param>
        public virtual void SetData(Engine.API.Common.VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);

            // A data template of another type makes this cast throw InvalidCastException.
            this.DataReport = (PBWindowData)data;
        }

        private PBWindowData DataReport
        {
            get;
            set;
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        #region VEIReportSetting Members

        /// <summary>
        /// Specify common settings for generation
        /// </summary>
        /// <param name="dd"></param>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // The cast fails for any setting object that is not a PBWindowSetting, so the caller
            // must pass one of that type.
            this.Settings = (PBWindowSetting)dd;
        }

        internal PBWindowSetting Settings { get; set; }


        /// <summary>
        /// Return the setting key for this type.
        /// </summary>
        public SettingId SettingId
        {
            get
            {
                return Talmerex.VisualExpert.DocumentationV3.Settings.SettingId.PB_Window;
            }
        }

        #endregion
        #region HTML generation

        /// <summary>
        /// Generate html pages into HTML folder of XmlExtractionResult.
        /// </summary>
        /// <param name="htmlPage">The html page being generated.</param>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder sb = new StringBuilder();

            using (VECommonHtmlCreator vecrea = new VECommonHtmlCreator(docExporter))
            {
                sb.Append(vecrea.StartHtmlPage());

                sb.Append(vecrea.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));

                sb.Append(vecrea.AddClearfix());

                // Only the first GeneralInformation entry is used, here and for the ancestor
                // hierarchy below; any later entries are ignored.
                sb.Append(vecrea.CreateGeneralInformation(this.DataReport.GeneralInformation.FirstOrDefault(), string.Empty));

                sb.Append(vecrea.CreateAncestorHierarchy(this.DataReport.GeneralInformation.FirstOrDefault().Ancestors));

                // Windows take their variables from VariableConstants, where the menu and user
                // object pages read InstanceAttributes.
                sb.Append(vecrea.CreateVariablesAndConstants(this.DataReport.VariableConstants));

                // Each optional section is tested on its own, so turning one off drops just that
                // block and keeps the order of the rest.
                if (this.Settings.EventSettings.EventsRequired)
                    sb.Append(vecrea.CreateEventsListing(this.DataReport.Events));

                if (this.Settings.FunctionSettings.FunctionsRequired)
                    sb.Append(vecrea.CreateFunctionsListing(this.DataReport.Functions));

                if (this.Settings.ControlDetails.ControlsRequired)
                    sb.Append(vecrea.CreateControlsListing(this.DataReport.Controls));

                // The architecture block reads WindowArchitecture and comes last before the page
                // is closed.
                if (Settings.Architecture)
                    sb.Append(vecrea.GenerateArchitecture(DataReport.WindowArchitecture));

                sb.Append(vecrea.EndHtmlPage(false));
            }

            // Written in one call once the page is complete.
            htmlPage.Write(sb.ToString());
        }
        #endregion
    }
}
