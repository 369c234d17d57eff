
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
    /// This class provides the development methods of a Database (Oracle instance) page Html report
    /// </summary>
    internal class DBDatabaseHtmlReport : VEHtmlReportBase, VEIReport
    {
        #region INTERFACE VEIReport IMPLEMENTATION

        /// <summary>
        /// This method provides a deep copy of the Html Report Model 
        /// </summary>
        /// <returns></returns>
        public override VEIReport Clone()
        {
            // Returns a fresh instance with no data or settings, so SetData must be called on the
            // copy before Generate.
            return new DBDatabaseHtmlReport();
        }

        /// <summary>
        /// This method provides the report type Id
        /// </summary>
        public override VEReportType ReportTypeId { get { return VEReportType.DBDatabaseReport; } }

        /// <summary>
        /// This method provides the data template type Id 
        /// </summary>
        public override VEDataTemplateType DataTemplateId { get { return VEDataTemplateType.DBDatabaseData; } }
        
        /// <summary>
        /// This method sets the report data 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            // The base class receives the node and data first; only then is the typed reference
            // kept for Generate.
            base.SetData(node, data);
            // This cast throws InvalidCastException if the template is not DBDatabaseData, so the
            // data template type must match DataTemplateId.
            this.DataReport = (DBDatabaseData)data;
        }

        /// <summary>
        /// Stays null until SetData runs, and Generate reads it without a null check.
        /// </summary>
        private DBDatabaseData DataReport { get; set; }

        /// <summary>
        /// This method release the memory used by the object 
        /// </summary>
        public override void Dispose()
        {
            // This class holds no resources of its own, so all cleanup is left to the base class.
            base.Dispose();
        }

        /// <summary>
        /// This method sets the report settings
        /// </summary>
        /// <param name="dd"> the report settings</param>
        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // No setting for DBDatabase data report model
        }
        
        /// <summary>
        /// SetSetting ignores its argument, so this page's content never depends on the settings
        /// this id selects.
        /// </summary>
        public SettingId SettingId {get{return SettingId.DBFunction;}}

        #endregion INTERFACE VEIReport IMPLEMENTATION
        
        /// <summary>
        /// Builds the whole page in memory and writes it in one call. If any step throws, nothing
        /// is written to htmlPage. There are no settings here, so the schema listing is always
        /// included.
        /// </summary>
        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            StringBuilder strBuilderHtmlPage = new StringBuilder();
            // The creator is disposed before the page text is written, so everything it produces
            // must already be in the builder by then.
            using (VECommonHtmlCreator htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                
                // Add the HTML START to build the report header in HTML
                strBuilderHtmlPage.Append(htmlCreator.StartHtmlPage());
                // Add the page title
                strBuilderHtmlPage.Append(htmlCreator.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon));
                //Add Clearfix
                strBuilderHtmlPage.Append(htmlCreator.AddClearfix());

                // Add Schemas: List of VE_Db_Schema
                strBuilderHtmlPage.Append(htmlCreator.CreateVeItemListing(this.DataReport.SchemaListing, "VED_Schemas", "Schemas"));    

                // Add the END template
                strBuilderHtmlPage.Append(htmlCreator.EndHtmlPage());

            }

            // This is the only write to the stream, and it happens after the creator has been
            // disposed.
            htmlPage.Write(strBuilderHtmlPage.ToString());
        }
    }
}
