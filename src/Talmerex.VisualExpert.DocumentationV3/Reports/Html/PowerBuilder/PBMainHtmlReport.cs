/*
 * Renders the top-level HTML index for a PowerBuilder documentation run from a PBMainData template
 * and ReferenceDocumentationSettings. SetData and SetSetting must be called first, since Generate
 * reads both without null checks. Generate writes the title with no location containers, then up
 * to ten item listings in a fixed order, from PBLs through global functions. Each listing is
 * included only if its matching settings group is Selected. Every listing goes through
 * CreateVeItemListing with a section id and a visible heading.
 */
using System.IO;
using System.Text;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.Documentation.Reports;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Tools;

using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html.PowerBuilder
{
    internal class PBMainHtmlReport : VEHtmlReportBase, VEIReport, VEIReportSetting 
    {
        public override VEIReport Clone()
        {
            // The copy has no data or settings until they are set again.
            return new PBMainHtmlReport();
        }

        public override VEReportType ReportTypeId
        {
            get { return VEReportType.PBMainReport; }
        }

        public override VEDataTemplateType DataTemplateId
        {
            get { return VEDataTemplateType.PBMainData; }
        }

        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data)
        {
            base.SetData(node, data);
            DataReport = (PBMainData)data;
        }

        private PBMainData DataReport { get; set; }

        public override void Dispose()
        {
            base.Dispose();
        }

        public void SetSetting(VEDocumentationSettingBase dd)
        {
            // Unlike the object reports, this one takes the shared ReferenceDocumentationSettings,
            // whose per-type groups decide which listings appear.
            Settings = (ReferenceDocumentationSettings)dd;
        }

        internal ReferenceDocumentationSettings Settings { get; set; }

        public SettingId SettingId
        {
            get { return SettingId.ReferenceDocumentationSettings; }
        }

        internal override void Generate(VEExporterBase docExporter, StreamWriter htmlPage)
        {
            var htmlCode = new StringBuilder();

            using (var htmlCreator = new VECommonHtmlCreator(docExporter))
            {
                htmlCode.Append(htmlCreator.StartHtmlPage());

                // Null is passed for the location containers, where the other reports pass
                // ItemLocationContainers.
                htmlCode.Append(htmlCreator.CreatePageTitle(DataReport.Name, DataReport.VEItem.DisplayIcon, null));
                htmlCode.Append(htmlCreator.AddClearfix());
                // Each listing gets a section id with the VED_ prefix and a display heading, both
                // fixed strings here.
                if (Settings.PBLContentsSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.PBLListing, "VED_PBLs", "PBLs"));

                if (Settings.WindowObjSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.WindowListing, "VED_Windows", "Windows"));

                if (Settings.UserObjSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.UserObjectListing, "VED_UserObjects", "User Objects"));

                if (Settings.DatawindowSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.DataWindowListing, "VED_Datawindows", "Datawindows"));

                if (Settings.MenuObjSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.MenuListing, "VED_Menus", "Menus"));

                if (Settings.FunctionObjSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.FunctionObjectListing, "VED_FunctionObjects", "Function Objects"));

                if (Settings.StructureSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.StructureListing, "VED_Structures", "Structures"));

                if (Settings.ApplicationObjSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.ApplicationObjectListing, "VED_ApplicationObjects", "Application Objects"));

                if (Settings.GlobalVarSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.GlobalVariableListing, "VED_GlobalVariables", "Global Variables"));

                // Example: with only WindowObjSettings and MenuObjSettings selected, the page
                // holds the title, the Windows listing and the Menus listing, in that order, and
                // nothing else between start and end.
                if (Settings.GlobalFuncSettings.Selected)
                    htmlCode.Append(htmlCreator.CreateVeItemListing(DataReport.GlobalFunctionListing, "VED_GlobalFunctions", "Global Functions"));

                htmlCode.Append(htmlCreator.EndHtmlPage());
            }
            // Nothing reaches the stream until every section has been built.
            htmlPage.Write(htmlCode.ToString());
        }
    }
}
