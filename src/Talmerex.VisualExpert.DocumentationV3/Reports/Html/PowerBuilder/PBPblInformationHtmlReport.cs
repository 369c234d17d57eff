/*
 * Builds the HTML page describing one PowerBuilder library from PBPblInformationData and
 * PBLSettings, so Generate needs SetData and SetSetting to have run first. Unlike the object
 * pages, the title gets no location containers, and the general section receives the library's
 * CompletePath. When ObjectsSummary is set, seven listings follow, one per object kind, each with
 * its own section id and heading. Otherwise the page ends after the general information. All
 * output is gathered in a StringBuilder and written once.
 */
using System.Linq;
using System.Text;
using System.IO;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    class PBPblInformationHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            // The clone starts without data or settings; SetData and SetSetting must both be
            // called on it before Generate.
            return new PBPblInformationHtmlReport();
        }

        /// <summary>
        /// Get the report Term identifier.
        /// </summary>
        public override Common.Model.VEReportType ReportTypeId
        {
            get
            {
                return VisualExpert.Common.Model.VEReportType.PBPblInformation;
            }
        }

        /// <summary>
        /// Pairs the report with the PBPblInformationData template that SetData casts to.
        /// </summary>
        public override Common.Model.VEDataTemplateType DataTemplateId
        {
            get { return Common.Model.VEDataTemplateType.PBPblInformationData; }
        }

        /// <summary>
        /// Set data for report generation.
        /// </summary>
        /// <param name="node">The data node link to report</param>
        /// <param name="data">Data</param>
        public virtual void SetData(Engine.API.Common.VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);

            // Data of any other template type makes this cast throw InvalidCastException.
            this.DataReport = (PBPblInformationData)data;
        }

        private PBPblInformationData DataReport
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
            // Any setting object other than PBLSettings makes this cast throw
            // InvalidCastException.
            this.Settings = (PBLSettings)dd;
        }

        internal PBLSettings Settings { get; set; }


        /// <summary>
        /// Return the setting key for this type.
        /// </summary>
        public SettingId SettingId
        {
            get
            {
                return Talmerex.VisualExpert.DocumentationV3.Settings.SettingId.PB_PblContent;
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

                // Null is passed for the location containers, so none are given to the title here.
                sb.Append(vecrea.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));

                sb.Append(vecrea.AddClearfix());

                 // The first GeneralInformation entry is paired with the library's full path;
                 // other entries are ignored.
                 sb.Append(vecrea.CreateGeneralInformation(this.DataReport.GeneralInformation.FirstOrDefault(), DataReport.CompletePath));

                // One flag controls all seven listings together; they cannot be turned on one by
                // one here.
                if (this.Settings.ObjectsSummary)
                {
                    // Listings appear in this fixed order; each takes a collection, an id and a
                    // heading, for example DataWindows with VED_DWObjects and Datawindow Objects.
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.DataWindows, "VED_DWObjects", "Datawindow Objects"));
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.Windows, "VED_WindowObjects", "Window Objects"));
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.UserObjects, "VED_UserObjects", "User Objects"));
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.FunctionObjects, "VED_FunctionObjects", "Function Objects"));
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.Menus, "VED_Menus", "Menus"));
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.ApplicationObjects, "VED_ApplicationObjects", "Application Objects"));
                    sb.Append(vecrea.CreatePblComponentListing(this.DataReport.Structures, "VED_Structures", "Structures"));
                }

                sb.Append(vecrea.EndHtmlPage(false));
            }

            // Written in one call once the page is complete.
            htmlPage.Write(sb.ToString());
        }
        #endregion
    }
}
