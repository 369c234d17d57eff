/*
 * Gives a SQL driver under test every engine service it asks for from one object. AddSource stores
 * a script under an id and returns the location the driver is handed, and GetSourceCode reads the
 * text back by that id. The driver's writes of VEDBItem and VEDBLink lists land in Items and
 * Links. Record calls with parser-model lists or containers throw, attributes are dropped, and
 * progress values are only stored.
 */
using System.Diagnostics;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Parser;

namespace Talmerex.VisualExpert.Tests.TSql
{
    /// <summary>
    /// What a SQL language driver needs around it to run in a test: an engine that collects the log
    /// (parser errors go there) and keeps what the driver records in the project database (the
    /// items and links it produced), the source text of each location and a progress reporter.
    /// </summary>
    internal sealed class SqlDriverTestSupport : IVEProvider, IVEDBManagerV2, ISourceCodeProvider, IVEProgressInformationReporter
    {
        /// <summary>
        /// Filled by AddSource and read by GetSourceCode, keyed by SourceCodeExtractedId.
        /// </summary>
        private readonly Dictionary<int, string> sources = new Dictionary<int, string>();

        public List<string> Log { get; } = new List<string>();

        public IVEDBManager DB => null;

        public IVEDBManagerV2 DB2 => this;

        public List<VEDBItem> Items { get; } = new List<VEDBItem>();

        public List<VEDBLink> Links { get; } = new List<VEDBLink>();

        /// <summary>
        /// Keeps no text, since the source already sits in sources; the id comes back unchanged.
        /// </summary>
        public int RecordCodeSourceExtracted(string source, int extractedCodeSourceID) => extractedCodeSourceID;

        public void Record(List<VEDBItem> items) => this.Items.AddRange(items);

        public void Record(List<VEDBLink> links) => this.Links.AddRange(links);

        public void Record(List<VEDBItem> virtualItems, List<VEDBLink> links)
        {
            this.Items.AddRange(virtualItems);
            this.Links.AddRange(links);
        }

        public void Record(List<VEDBAttribute> attributes)
        {
        }

        /// <summary>
        /// Raises an exception rather than silently dropping parser-model items that Items and
        /// Links would never show.
        /// </summary>
        public void Record(List<VEParserItemBase> allItems) => throw new NotSupportedException("the drivers record VEDBItem lists");

        public void Record(VEDataContainer container) => throw new NotSupportedException();

        public void Record(List<VEDataContainer> containers) => throw new NotSupportedException();

        public void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links) => throw new NotSupportedException();

        public void Record(List<VEParserLinkBase> links) => throw new NotSupportedException();

        public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
        {
            // List<T> is not safe for concurrent writes, so the lock keeps simultaneous WriteLog
            // calls from corrupting Log. Only title and message are kept; the exception is not.
            lock (this.Log)
            {
                this.Log.Add(title + ": " + message);
            }
        }

        /// <summary>
        /// An id never passed to AddSource throws KeyNotFoundException.
        /// </summary>
        public string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation) => this.sources[sourceCodeLocation.SourceCodeExtractedId];

        public IVEProgress Primary { get; } = new Progress();

        public IVEProgress Secondary { get; } = new Progress();

        public List<VEProgressInformation> Infos { get; } = new List<VEProgressInformation>();

        public string ProjectName => "tests";

        public bool IsAnalyse => true;

        public void AddInfo(VEProgressInformation info) => this.Infos.Add(info);

        /// <summary>A source location of <paramref name="language"/> holding <paramref name="text"/>.</summary>
        public VESourceCodeParserLocation AddSource(VELanguage language, int id, string text)
        {
            // Adding the same id again replaces the earlier text.
            this.sources[id] = text;
            return new VESourceCodeParserLocation(language, id, VEParserType.Unknown);
        }

        /// <summary>
        /// A plain property bag: values set on it are kept and nothing reacts to them.
        /// </summary>
        private sealed class Progress : IVEProgress
        {
            public int CurrentStep { get; set; }

            public int TotalStep { get; set; }

            public string Title { get; set; }
        }
    }
}
