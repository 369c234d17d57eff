/*
 * Renders the HTML page for a PowerBuilder event from a PBEventData template, with optional
 * sections governed by a PBEventSetting. SetData and SetSetting must both run before Generate,
 * which reads DataReport and Settings directly. Generate always emits the title, the method
 * general information, the parameters and the local variables. It then appends source code,
 * functions and events referencing, functions and events referenced, referenced classes,
 * referenced attributes and SQL statements, each only if its own flag is set. The whole page is
 * built in memory and written to the stream in one call.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    internal class PBEventHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // Returns an empty report; the clone shares no data or settings with this instance.
            return new PBEventHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBEventReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBEventData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // The cast fails with an exception for any template other than PBEventData.
            DataReport = (PBEventData)data;
        }

        private PBEventData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            Settings = (PBEventSetting)dd;
        }

        internal PBEventSetting Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.PB_Event; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());

                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());                                                                               
                // The event report passes ExtendOf in the slot where the function report passes
                // OverrideOf, and it uses the PBEvent icon type.
                htmlCode.Append(htmlCreator.CreateGeneralInformationForMethods(VEDisplayIconType.PBEvent, DataReport.FullName, DataReport.Access, DataReport.ExtendOf, DataReport.ReturnValue, DataReport.Prototype));
                htmlCode.Append(htmlCreator.CreateMethodParameters(DataReport.Parameters));
                htmlCode.Append(htmlCreator.CreateMethodLocalVariable(DataReport.LocalVariables));
                if (Settings.SourceCode)     
                    htmlCode.Append(htmlCreator.CreateSourceCode(DataReport.SourceCode, "lang-pb"));
                // The reference and SQL sections receive VEItem along with their lists; the source
                // code section does not.
                if (Settings.FuncEveReferencing)
                    htmlCode.Append(htmlCreator.CreateMethodsReferencing(DataReport.FunctionsAndEventsReferencing, DataReport.VEItem));
                if (Settings.FuncEveReferenced)
                    htmlCode.Append(htmlCreator.CreateMethodsReferenced(DataReport.FunctionsAndEventsReferenced, DataReport.VEItem)); 
                if (Settings.ReferencedClasses)
                    htmlCode.Append(htmlCreator.CreateMethodReferencedClasses(DataReport.ReferencedClasses, DataReport.VEItem));
                if (Settings.ReferencedAttributes)
                    htmlCode.Append(htmlCreator.CreateMethodReferencedAttributes(DataReport.ReferencedAttributes, DataReport.VEItem));
                // Example: with SourceCode and SqlStatements on and the rest off, the page is
                // title, general information, parameters, local variables, source code, then SQL
                // statements.
                if (Settings.SqlStatements)
                    htmlCode.Append(htmlCreator.CreateSQLStatementsUsed(DataReport.SqlStatements, DataReport.VEItem)); 
                   
                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
