/*
 * Builds the HTML page documenting one PowerBuilder menu. Generate reads both the PBMenuData from
 * SetData and the PBMenuSetting from SetSetting, so both calls must come first. The title, general
 * information, ancestor hierarchy and instance variables always appear. Events, functions,
 * controls and the menu architecture are each added only when the matching setting is on, in that
 * order. The markup is assembled in a StringBuilder and written to the stream once at the end.
 */
using System.Linq;
using System.Text;
using System.IO;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    class PBMenuHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            // The clone has neither data nor settings; both SetData and SetSetting must be called
            // on it before Generate.
            return new PBMenuHtmlReport();
        }

        /// <summary>
        /// Get the report Term identifier.
        /// </summary>
        public override Common.Model.VEReportType ReportTypeId
        {
            get
            {
                return VisualExpert.Common.Model.VEReportType.PBMenuReport;
            }
        }

        public override Common.Model.VEDataTemplateType DataTemplateId
        {
            get { return Common.Model.VEDataTemplateType.PBMenuData; }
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
            this.DataReport = (PBMenuData)data;
        }

        private PBMenuData DataReport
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
            // The cast fails for any setting object that is not a PBMenuSetting, so the caller
            // must pass one of that type.
            this.Settings = (PBMenuSetting)dd;
        }

        internal PBMenuSetting Settings { get; set; }


        /// <summary>
        /// Return the setting key for this type.
        /// </summary>
        public SettingId SettingId
        {
            get
            {
                return Talmerex.VisualExpert.DocumentationV3.Settings.SettingId.PB_Menu;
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

                sb.Append(vecrea.CreateVariablesAndConstants(this.DataReport.InstanceAttributes));

                // Each optional section is tested on its own, so turning one off drops just that
                // block and keeps the order of the rest.
                if (this.Settings.EventSettings.EventsRequired)
                    sb.Append(vecrea.CreateEventsListing(this.DataReport.Events));

                if (this.Settings.FunctionSettings.FunctionsRequired)
                    sb.Append(vecrea.CreateFunctionsListing(this.DataReport.Functions));

                if (this.Settings.ControlDetails.ControlsRequired)
                    sb.Append(vecrea.CreateControlsListing(this.DataReport.Controls));

                // The architecture block reads MenuArchitecture and comes last before the page is
                // closed.
                if (Settings.Architecture)
                    sb.Append(vecrea.GenerateArchitecture(DataReport.MenuArchitecture));

                sb.Append(vecrea.EndHtmlPage(false));
            }

            // Written in one call once the page is complete.
            htmlPage.Write(sb.ToString());
        }
        #endregion
    }
}
