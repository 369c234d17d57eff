using System;
using System.IO;
using System.Text;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database
{
    /// <summary>
    /// This class provides the development methods of a Type page Html report
    /// </summary>
    internal class DBTypeHtmlReport : VEHtmlReportBase, VEIReport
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
            return new DBTypeHtmlReport();
        }

        /// <summary>
        /// This method provides the report type Id
        /// </summary>
        public override VEReportType ReportTypeId { get { return VEReportType.DBTypeReport; } }

        /// <summary>
        /// This method provides the data template type Id 
        /// </summary>
        public override VEDataTemplateType DataTemplateId { get { return VEDataTemplateType.DBTypeData; } }
        
        /// <summary>
        /// This method sets the report data 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            // The base class is set up before the typed data is stored.
            base.SetData(node, data);
            // This cast throws InvalidCastException if the data is not DBTypeData.
            this.DataReport = (DBTypeData)data;
        }

        /// <summary>
        /// Stays null until SetData runs, and Generate dereferences it directly.
        /// </summary>
        private DBTypeData DataReport { get; set; }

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
            // DBTypeSetting.
            this.Settings = (DBTypeSetting)dd;
        }

        /// <summary>
        /// Stays null until SetSetting runs, and Generate reads the script and impact flags from
        /// it.
        /// </summary>
        internal DBTypeSetting Settings { get; set; }

        public SettingId SettingId { get { return SettingId.DBType; } }

        #endregion INTERFACE VEIReport IMPLEMENTATION
        
        /// <summary>
        /// The ancestor hierarchy has no setting flag, so it is always shown. Only the script and
        /// impact analysis can be switched off.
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

                // Add Ancestor Hierarchy
                strBuilderHtmlPage.Append(htmlCreator.CreateAncestorHierarchy(this.DataReport.AncestorHierarchy));

                // Add Plsql Script
                if (this.Settings.ShowPlSqlScript)strBuilderHtmlPage.Append(htmlCreator.CreateSourceCode(DataReport.PlSqlScript, "lang-sql"));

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
