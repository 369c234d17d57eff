/*
 * Base class for the HTML reports. A subclass declares its report type and the data template it
 * expects, receives its data through SetData, and writes its page in Generate. Clone supplies a
 * fresh instance of the same report.
 */
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.IO;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Html
{
    internal abstract class VEHtmlReportBase:VEIReport, IDisposable
    {
        public abstract VEIReport Clone();

        public abstract VEReportType ReportTypeId { get; }
        public abstract VEDataTemplateType DataTemplateId { get; }


        internal abstract void Generate(VEExporterBase docExporter,StreamWriter htmlPage);


        public VEReportConfiguration Config { get; set; }

        public object Data { get; set; }

        /// <summary>
        /// Subclasses that override this call the base method first, so Data always holds the
        /// template that was most recently passed in.
        /// </summary>
        public virtual void SetData(VEDocNode node, VEIDocDataTemplate data) { Data = data; }

        /// <summary>
        /// Releases only the reference to the data and does not dispose the template itself.
        /// </summary>
        public virtual void Dispose()
        {
            Data = null; 
        }
    }
}
