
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
    /// This class provides the development methods of a DBView page Html report
    /// </summary>
    internal class DBViewHtmlReport : VEHtmlReportBase, VEIReport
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
            return new DBViewHtmlReport();
        }

        /// <summary>
        /// This method provides the report type Id
        /// </summary>
        public override VEReportType ReportTypeId { get { return VEReportType.DBViewReport; } }

        /// <summary>
        /// This method provides the data template type Id 
        /// </summary>
        public override VEDataTemplateType DataTemplateId { get { return VEDataTemplateType.DBViewData; } }
        
        /// <summary>
        /// This method sets the report data 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            // The base class is set up before the typed data is stored.
            base.SetData(node, data);
            // This cast throws InvalidCastException if the data is not DBViewData.
            this.DataReport = (DBViewData)data;
        }

        /// <summary>
        /// Stays null until SetData runs, and Generate reads it without a null check.
        /// </summary>
        private DBViewData DataReport { get; set; }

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
            // DBViewSetting.
            this.Settings = (DBViewSetting)dd;
        }

        /// <summary>
        /// Stays null until SetSetting runs, and Generate checks its flags for every section.
        /// </summary>
        internal DBViewSetting Settings { get; set; }

        public SettingId SettingId { get { return SettingId.DBView; } }

        #endregion INTERFACE VEIReport IMPLEMENTATION
        
        /// <summary>
        /// Unlike the table page, the columns come before the script here. They are read from
        /// ViewColumns and tagged VEItemType.DBView, so that the shared column listing renders them
        /// as view columns.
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

                //Add Clearfix
                strBuilderHtmlPage.Append(htmlCreator.AddClearfix());

                // Add Columns
                if (this.Settings.ShowColumns)strBuilderHtmlPage.Append(htmlCreator.CreateColumnListing(this.DataReport.ViewColumns, VEItemType.DB_View));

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
