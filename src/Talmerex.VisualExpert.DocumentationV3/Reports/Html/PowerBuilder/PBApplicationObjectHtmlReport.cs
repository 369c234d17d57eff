/*
 * Renders the HTML documentation page for a PowerBuilder application object. Data arrives through
 * SetData and options through SetSetting, each cast from the base type passed in. Generate uses
 * both to build the whole page in a StringBuilder through a VECommonHtmlCreator: header, title,
 * general information, ancestor hierarchy, variables and constants, events when the settings ask
 * for them, and the page end. The result is then written to the stream in one call.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System.IO;
using System.Linq;
using System.Text;
using IVEDocNode = Talmerex.VisualExpert.Engine.API.Common.VEDocNode;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    internal class PBApplicationObjectHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        #region VEReportBase Members

        /// <summary>
        /// Returns a fresh report with no data or settings, so SetData and SetSetting must be
        /// called on it again before Generate.
        /// </summary>
        public override VEIReport Clone()
        {
            // Create a new instance
            return new PBApplicationObjectHtmlReport();
        }


        public override Common.Model.VEReportType ReportTypeId
        {
            get { return Common.Model.VEReportType.PBApplicationObjectReport; }
        }


        public override Common.Model.VEDataTemplateType DataTemplateId
        {
            get { return Common.Model.VEDataTemplateType.PBApplicationObjectData; }
        }

        /// <summary>
        /// Keeps the base-class handling and also stores the template cast to
        /// PBApplicationObjectData; the explicit cast throws if a different template type is
        /// passed.
        /// </summary>
        public virtual void SetData(IVEDocNode node, DataTemplate.VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PBApplicationObjectData)data;
        }

        private PBApplicationObjectData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        #endregion

        internal PBApplicationObjSetting Settings { get; set; }

        #region VEIReportSetting Members

        /// <summary>
        /// Stores the setting cast to PBApplicationObjSetting; Generate reads its event settings,
        /// so this must run before Generate.
        /// </summary>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
            this.Settings = (PBApplicationObjSetting)dd;
        }

        public SettingId SettingId
        {
            get { return SettingId.PB_ApplicationObject; }
        }

        #endregion

        #region VEReportBase Members

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder htmlContent = new StringBuilder();
            // The order of the appends below fixes the section order on the page, and every
            // section is appended while the creator is still alive inside the using block.
            using (VECommonHtmlCreator htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                // Add HTML header
                htmlContent.Append(htmlCreator.StartHtmlPage());

                // Title
                htmlContent.Append(htmlCreator.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon, this.DataReport.ItemLocationContainers));
                htmlContent.Append(htmlCreator.AddClearfix());

                // General information
                htmlContent.Append(htmlCreator.CreateGeneralInformation(DataReport.GeneralInformation.FirstOrDefault(), ""));

                // Ancestors
                htmlContent.Append(htmlCreator.CreateAncestorHierarchy(DataReport.GeneralInformation.FirstOrDefault().Ancestors));

                // Variables and constants
                htmlContent.Append(htmlCreator.CreateVariablesAndConstants(DataReport.VariableConstant));
               
                // Events
                if (Settings.EventSettings.EventsRequired) htmlContent.Append(htmlCreator.CreateEventsListing(DataReport.Events));

                // End HTML page
                htmlContent.Append(htmlCreator.EndHtmlPage(false));
            }

            // The stream is written only after the builder holds the full page, so a section that
            // throws leaves nothing of this page in the stream.
            htmlPage.Write(htmlContent.ToString());
        }


        #endregion
    }
}
