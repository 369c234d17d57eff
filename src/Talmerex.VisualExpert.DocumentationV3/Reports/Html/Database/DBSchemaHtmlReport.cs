using System.IO;
using System.Text;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Documentation.Reports;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.Database
{
    /// <summary>
    /// This class provides the development methods of a Schema page Html report
    /// </summary>
    internal class DBSchemaHtmlReport : VEHtmlReportBase, VEIReport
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
            return new DBSchemaHtmlReport();
        }

        /// <summary>
        /// This method provides the report type Id
        /// </summary>
        public override VEReportType ReportTypeId { get { return VEReportType.DBSchemaReport; } }

        /// <summary>
        /// This method provides the data template type Id 
        /// </summary>
        public override VEDataTemplateType DataTemplateId { get { return VEDataTemplateType.DBSchemaData; } }
        
        /// <summary>
        /// This method sets the report data 
        /// </summary>
        /// <param name="node"></param>
        /// <param name="data"></param>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            // The base class is set up before the typed data is stored.
            base.SetData(node, data);
            // This cast throws InvalidCastException if the data is not DBSchemaData.
            this.DataReport = (DBSchemaData)data;
        }

        /// <summary>
        /// Stays null until SetData runs, and Generate dereferences it directly.
        /// </summary>
        private DBSchemaData DataReport { get; set; }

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
            // The schema page takes the full ReferenceDocumentationSettings rather than a per-type
            // setting, because it needs to read the Selected flag of every child object type. This
            // cast throws InvalidCastException for any other settings type.
            this.Settings = (ReferenceDocumentationSettings)dd;
        }

        /// <summary>
        /// Stays null until SetSetting runs. Each listing in Generate reads one of its child
        /// settings.
        /// </summary>
        internal ReferenceDocumentationSettings Settings { get; set; }

        /// <summary>
        /// This id must identify ReferenceDocumentationSettings, because SetSetting casts to that
        /// type.
        /// </summary>
        public SettingId SettingId { get { return SettingId.ReferenceDocumentationSettings; } } 
        #endregion INTERFACE VEIReport IMPLEMENTATION

        /// <summary>
        /// A listing is shown only when its object type is selected for documentation. For example,
        /// with tables selected and views not selected, the page lists tables but has no Views
        /// section. The listings always appear in the same fixed order.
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
                strBuilderHtmlPage.Append(htmlCreator.CreatePageTitle(this.DataReport.Name, this.DataReport.VEItem.DisplayIcon));

                //Add Clearfix
                strBuilderHtmlPage.Append(htmlCreator.AddClearfix());
            
                // Add listing : List of Tables
                if (this.Settings.DBTableSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.TableListing, "VED_Tables", "Tables")); 

                // Add listing : List of Views
                if (this.Settings.DBViewSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.ViewListing, "VED_Views", "Views"));

                // Add listing : List of Triggers
                if (this.Settings.DBTriggerSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.TriggerListing, "VED_Triggers", "Triggers"));

                // Add Sequences: List of Sequences
                if (this.Settings.DBSequenceSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.SequenceListing, "VED_Sequences", "Sequences"));

                // Add Packages: List of packages
                if (this.Settings.PlSqlPackageSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.PackageListing, "VED_Packages", "Packages"));
                
                // Add listing : List of Procedures
                if (this.Settings.DBProcedureSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, DataReport.ProcedureListing, "VED_Procedures", "Procedures"));

                // Add listing : List of Functions
                if (this.Settings.DBFunctionSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.FunctionListing, "VED_Functions", "Functions"));

                // Add listing : List of Types
                if (this.Settings.DBTypeSettings.Selected) strBuilderHtmlPage.Append(htmlCreator.CreateSchemaComponentsListing(docExporter, this.DataReport.TypeListing, "VED_Types", "Types"));

                // Add the END template
                strBuilderHtmlPage.Append(htmlCreator.EndHtmlPage(false));
                
            }

            // This is the single write to the stream. The page is closed with EndHtmlPage(false),
            // unlike the other database pages, which call it with no argument.
            htmlPage.Write(strBuilderHtmlPage.ToString());
        }
    }
}
