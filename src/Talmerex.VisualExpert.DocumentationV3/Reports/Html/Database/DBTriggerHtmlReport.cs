
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System.IO;
using System.Text;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database
{
    /// <summary>
    /// This class provides the development methods of a Trigger page Html report
    /// </summary>
    internal class DBTriggerHtmlReport : VEHtmlReportBase, VEIReport
    {
        #region INTERFACE VEIReport IMPLEMENTATION

        /// <summary>
        /// This method provides a deep copy of the Html Report Model 
        /// </summary>
        /// <returns></returns>
        public override VEIReport Clone()
        {
            // Returns a fresh instance with no data or settings. SetData and SetSetting must both
            // be called before Generate.
            return new DBTriggerHtmlReport();
        }

        /// <summary>
        /// This method provides the report type Id
        /// </summary>
        public override VEReportType ReportTypeId { get { return VEReportType.DBTriggerReport; } }

        /// <summary>
        /// This method provides the data template type Id 
        /// </summary>
        public override VEDataTemplateType DataTemplateId { get { return VEDataTemplateType.DBTriggerData; } }
        
        /// <summary>
        /// This method sets the report data 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            // The base class is set up before the typed data is stored.
            base.SetData(node, data);
            // This cast throws InvalidCastException if the data is not DBTriggerData.
            this.DataReport = (DBTriggerData)data;
        }

        /// <summary>
        /// Stays null until SetData runs, and Generate reads it without a null check.
        /// </summary>
        private DBTriggerData DataReport { get; set; }

        /// <summary>
        /// This method release the memory used by the object 
        /// </summary>
        public override void Dispose()
        {
            // Only the base class holds resources to release.
            base.Dispose();
        }

        /// <summary>
        /// This method sets the report settings
        /// </summary>
        /// <param name="dd"> the report settings</param>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // This cast throws InvalidCastException if the setting passed in is not a
            // DBTriggerSetting.
            this.Settings = (DBTriggerSetting)dd;
        }

        /// <summary>
        /// Stays null until SetSetting runs, and Generate reads its section flags.
        /// </summary>
        internal DBTriggerSetting Settings { get; set; }

        public SettingId SettingId { get { return SettingId.DBTrigger; } }

        #endregion INTERFACE VEIReport IMPLEMENTATION
        
        /// <summary>
        /// Like the procedure page but with no parameters section. The description is always
        /// included, and the remaining sections follow their flags.
        /// </summary>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder strBuilderHtmlPage = new StringBuilder();
            // The creator is disposed before the page is written, so all of its output must be
            // appended inside this block.
            using (VECommonHtmlCreator htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                // Add the HTML START to build the report header in HTML
                strBuilderHtmlPage.Append(htmlCreator.StartHtmlPage());
                
                // Add the page title
                strBuilderHtmlPage.Append(htmlCreator.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon, this.DataReport.ItemLocationContainers));
                // Add clearfix
                strBuilderHtmlPage.Append(htmlCreator.AddClearfix());

                // Add description
                strBuilderHtmlPage.Append(htmlCreator.CreateDescription(this.DataReport.Description));

                // Add Variables and Constants
                if (this.Settings.ShowVariableConstants)strBuilderHtmlPage.Append(htmlCreator.CreateVarsConstsWithImpactAnalysis(this.DataReport.VariableConstants));
                // Add Cursors
                if (this.Settings.ShowCursors)strBuilderHtmlPage.Append(htmlCreator.CreateCursorListing(this.DataReport.Cursors));

                // Add Plsql Script
                if (this.Settings.ShowPlSqlScript)strBuilderHtmlPage.Append(htmlCreator.CreateSourceCode(DataReport.PlSqlScript, "lang-sql"));

                // Add References
                if (this.Settings.ShowReferences)strBuilderHtmlPage.Append(htmlCreator.CreateDBReferences(this.DataReport.References, this.DataReport.VEItem));

                // Add Impacted Items
                if (this.Settings.ShowImpactAnalysis)strBuilderHtmlPage.Append(htmlCreator.CreateDBImpactAnalysis(this.DataReport.ImpactAnalysis, this.DataReport.VEItem));

                // Add the END template
                strBuilderHtmlPage.Append(htmlCreator.EndHtmlPage());

            }

            // This is the single write to the stream, after the creator has been disposed.
            htmlPage.Write(strBuilderHtmlPage.ToString());
        }
    }
}
