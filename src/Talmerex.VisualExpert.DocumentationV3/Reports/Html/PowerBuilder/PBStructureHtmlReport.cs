/*
 * Builds the HTML page for one PowerBuilder structure from the PBStructureData given to SetData,
 * which Generate reads and so needs first. The page holds the title, a clearfix and the
 * structure's member details, gathered in a StringBuilder and written to the stream once. Settings
 * play no part: SetSetting ignores its argument and Generate reads none.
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
    class PBStructureHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting
    {
        public override VEIReport Clone()
        {
            // The clone has no data; SetData must be called on it before Generate.
            return new PBStructureHtmlReport();
        }

        /// <summary>
        /// Get the report Term identifier.
        /// </summary>
        public override VisualExpert.Common.Model.VEReportType ReportTypeId
        {
            get
            {
                return VisualExpert.Common.Model.VEReportType.PBStructureReport;
            }
        }

        public override VisualExpert.Common.Model.VEDataTemplateType DataTemplateId
        {
            // Pairs the report with the PBStructureData template that SetData casts to.
            get { return VisualExpert.Common.Model.VEDataTemplateType.PBStructureData; }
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
            this.DataReport = (PBStructureData)data;
        }

        private PBStructureData DataReport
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
        }

        /// <summary>
        /// Return the setting key for this type.
        /// </summary>
        public SettingId SettingId
        {
            get
            {
                // SettingId is still reported as PB_Structure although SetSetting stores nothing,
                // so every structure page comes out the same whatever setting is passed.
                return Talmerex.VisualExpert.DocumentationV3.Settings.SettingId.PB_Structure;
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

                // Unlike the library page, the title here gets the item's location containers.
                sb.Append(vecrea.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));

                sb.Append(vecrea.AddClearfix());

                // Members is the only content section; no general information or ancestor data is
                // read.
                sb.Append(vecrea.CreateStructureDetails(this.DataReport.Members));

                sb.Append(vecrea.EndHtmlPage(false));
            }

            // Written in one call once the page is complete.
            htmlPage.Write(sb.ToString());
        }
        #endregion
    }
}
