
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
    /// This class provides the development methods of a DBFunction page Html report
    /// </summary>
    internal class DBFunctionHtmlReport : VEHtmlReportBase, VEIReport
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
            return new DBFunctionHtmlReport();
        }

        /// <summary>
        /// This method provides the report type Id
        /// </summary>
        public override VEReportType ReportTypeId { get { return VEReportType.DBFunctionReport; } }

        /// <summary>
        /// This method provides the data template type Id 
        /// </summary>
        public override VEDataTemplateType DataTemplateId { get { return VEDataTemplateType.DBFunctionData; } }
        
        /// <summary>
        /// This method sets the report data 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            // The base class is set up before the typed data is stored.
            base.SetData(node, data);
            // This cast throws InvalidCastException if the data is not DBFunctionData.
            this.DataReport = (DBFunctionData)data;
        }

        /// <summary>
        /// Stays null until SetData runs, and Generate dereferences it without a check.
        /// </summary>
        private DBFunctionData DataReport { get; set; }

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
            // This cast throws InvalidCastException if any setting type other than
            // DBFunctionSetting is passed in.
            this.Settings = (DBFunctionSetting)dd;
        }

        /// <summary>
        /// Stays null until SetSetting runs. Every section flag in Generate reads it, so a missing
        /// call fails inside Generate.
        /// </summary>
        internal DBFunctionSetting Settings { get; set; }

        public SettingId SettingId { get { return SettingId.DBFunction; } }

        #endregion INTERFACE VEIReport IMPLEMENTATION
        
        /// <summary>
        /// Each optional section is appended only when its flag is set, and the order of the
        /// appends is the order on the page. The description is always included. The page is
        /// written only if every step succeeds.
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

                // Add Parameters
                if (this.Settings.ShowParameters)strBuilderHtmlPage.Append(htmlCreator.CreateParametersListing(this.DataReport.Parameters));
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
