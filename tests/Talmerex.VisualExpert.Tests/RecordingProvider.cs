/*
 * Stands in for the engine in tests. Log lines and source texts go into a list and a dictionary,
 * and every DB2 record call appends to the public lists that the test then inspects. Nothing is
 * persisted, and data containers are dropped.
 */
using System.Diagnostics;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;

namespace Talmerex.VisualExpert.Tests
{
    /// <summary>Engine provider whose project database is a list: what the parsers record through DB2 is kept for the test.</summary>
    internal sealed class RecordingProvider : IVEProvider, IVEDBManagerV2
    {
        /// <summary>
        /// Only DB2 is served; code that reads DB gets null.
        /// </summary>
        public IVEDBManager DB => null;
        public IVEDBManagerV2 DB2 => this;
        public List<string> Log { get; } = new List<string>();
        public List<VEDBItem> Items { get; } = new List<VEDBItem>();
        public List<VEDBLink> Links { get; } = new List<VEDBLink>();
        public List<VEDBAttribute> Attributes { get; } = new List<VEDBAttribute>();
        public List<VEParserItemBase> ParserItems { get; } = new List<VEParserItemBase>();
        public List<VEParserLinkBase> ParserLinks { get; } = new List<VEParserLinkBase>();
        /// <summary>
        /// Holds source texts keyed by the extracted id; a second record for the same id replaces
        /// the first.
        /// </summary>
        public Dictionary<int, string> Sources { get; } = new Dictionary<int, string>();

        public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
        {
            // Adds one line per call, as "title: message", with the exception's text after a space
            // when one is given; severity is ignored.
            Log.Add(title + ": " + message + (ex == null ? "" : " " + ex));
        }

        public int RecordCodeSourceExtracted(string source, int extractedCodeSourceID)
        {
            Sources[extractedCodeSourceID] = source;
            // Returns the id it was given unchanged, so callers get back the id they passed in.
            return extractedCodeSourceID;
        }

        public void Record(List<VEParserItemBase> allItems) => ParserItems.AddRange(allItems);
        /// <summary>
        /// Data containers are accepted and discarded, so nothing of them can be inspected
        /// afterwards.
        /// </summary>
        public void Record(VEDataContainer container) { }
        public void Record(List<VEDataContainer> containers) { }
        public void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links) { ParserItems.AddRange(virtualItems); ParserLinks.AddRange(links); }
        public void Record(List<VEParserLinkBase> links) => ParserLinks.AddRange(links);
        public void Record(List<VEDBItem> items) => Items.AddRange(items);
        public void Record(List<VEDBLink> links) => Links.AddRange(links);
        public void Record(List<VEDBAttribute> attributes) => Attributes.AddRange(attributes);
        public void Record(List<VEDBItem> virtualItems, List<VEDBLink> links) { Items.AddRange(virtualItems); Links.AddRange(links); }
    }
}
