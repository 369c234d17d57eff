/*
 * Renders the HTML page for a PowerBuilder function from a PBFunctionData template, using a
 * PBFunctionSetting to choose the optional sections. The report takes its data through SetData and
 * its setting through SetSetting; both have to be called before Generate, which reads them without
 * checks. Generate follows the same section order as the event report. The title, general
 * information, parameters and local variables are always present; after them come source code and
 * the four reference sections and the SQL section in a fixed order, each gated by one flag.
 * Everything is collected in a StringBuilder and written to the stream after the HTML creator is
 * disposed.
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
    internal class PBFunctionHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // The copy starts without data or settings and must be configured again before
            // Generate.
            return new PBFunctionHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBFunctionReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBFunctionData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            // DataReport is the only source Generate uses; a template of another type makes this
            // cast throw.
            DataReport = (PBFunctionData)data;
        }

        private PBFunctionData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // Throws if the setting is not a PBFunctionSetting; this object is the one whose flags
            // Generate checks.
            Settings = (PBFunctionSetting)dd;
        }

        internal PBFunctionSetting Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.PB_Function; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();
            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());
                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon,
                                                            DataReport.ItemLocationContainers));
                htmlCode.Append(htmlCreator.AddClearfix());
                // OverrideOf fills the slot that carries ExtendOf in the event report, next to the
                // PBFunction icon type.
                htmlCode.Append(
                    htmlCreator.CreateGeneralInformationForMethods(VEDisplayIconType.PBFunction,
                                                                   DataReport.FullName, DataReport.Access,
                                                                   DataReport.OverrideOf, DataReport.ReturnValue,
                                                                   DataReport.Prototype));
                htmlCode.Append(htmlCreator.CreateMethodParameters(DataReport.Parameters));
                htmlCode.Append(htmlCreator.CreateMethodLocalVariable(DataReport.LocalVariables));

                if (Settings.SourceCode)
                    htmlCode.Append(htmlCreator.CreateSourceCode(DataReport.SourceCode, "lang-pb"));

                if (Settings.FuncEveReferencing)
                    htmlCode.Append(
                        htmlCreator.CreateMethodsReferencing(DataReport.FunctionsAndEventsReferencing, DataReport.VEItem));

                if (Settings.FuncEveReferenced)
                    htmlCode.Append(
                        htmlCreator.CreateMethodsReferenced(DataReport.FunctionsAndEventsReferenced, DataReport.VEItem));

                if (Settings.ReferencedClasses)
                    htmlCode.Append(htmlCreator.CreateMethodReferencedClasses(DataReport.ReferencedClasses, DataReport.VEItem));

                if (Settings.ReferencedAttributes)
                    htmlCode.Append(htmlCreator.CreateMethodReferencedAttributes(DataReport.ReferencedAttributes, DataReport.VEItem));

                // If every flag is off, the page still has the title, general information,
                // parameters and local variables, and ends there.
                if (Settings.SqlStatements)
                    htmlCode.Append(htmlCreator.CreateSQLStatementsUsed(DataReport.SqlStatements, DataReport.VEItem));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
