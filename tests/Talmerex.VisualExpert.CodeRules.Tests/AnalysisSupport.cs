using System.Diagnostics;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.CodeRules.Tests
{
    /// <summary>
    /// What an analysis needs around the parsers in a test: an engine that keeps the log and what
    /// the parsers record in the project database (items and links, code-rule links among them),
    /// the source text of each location and a progress reporter.
    /// </summary>
    internal sealed class AnalysisSupport : IVEProvider, IVEDBManagerV2, ISourceCodeProvider, IVEProgressInformationReporter
    {
        private readonly Dictionary<int, string> sources = new Dictionary<int, string>();

        public List<string> Log { get; } = new List<string>();

        public IVEDBManager DB => null;

        public IVEDBManagerV2 DB2 => this;

        public List<VEDBItem> Items { get; } = new List<VEDBItem>();

        public List<VEDBLink> Links { get; } = new List<VEDBLink>();

        public List<VEParserLinkBase> ParserLinks { get; } = new List<VEParserLinkBase>();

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

        public void Record(List<VEParserItemBase> allItems)
        {
        }

        public void Record(VEDataContainer container)
        {
        }

        public void Record(List<VEDataContainer> containers)
        {
        }

        public void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links) => this.ParserLinks.AddRange(links);

        public void Record(List<VEParserLinkBase> links) => this.ParserLinks.AddRange(links);

        public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
        {
            lock (this.Log)
            {
                this.Log.Add(title + ": " + message + (ex == null ? "" : " " + ex));
            }
        }

        public string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation) => this.sources[sourceCodeLocation.SourceCodeExtractedId];

        public IVEProgress Primary { get; } = new Progress();

        public IVEProgress Secondary { get; } = new Progress();

        public string ProjectName => "tests";

        public bool IsAnalyse => true;

        public List<VEProgressInformation> Infos { get; } = new List<VEProgressInformation>();

        public void AddInfo(VEProgressInformation info) => this.Infos.Add(info);

        /// <summary>A source location of <paramref name="language"/> holding <paramref name="text"/>.</summary>
        public VESourceCodeParserLocation AddSource(VELanguage language, int id, string text)
        {
            this.sources[id] = text;
            return new VESourceCodeParserLocation(language, id, VEParserType.Unknown);
        }

        /// <summary>
        /// The code-rule tree of the analysis as the engine builds it when code rules are on
        /// (VEAnalysisV3.CreateCodeRuleItems): the root and one node per rule selected, carrying the
        /// rule id the processors filter by.
        /// </summary>
        public static VEParserItemBase CodeRuleRoot(params string[] ruleIds)
        {
            var root = new VESqlServerItem { Name = "Code Rule Items", ParserId = "CodeRuleItems", Type = VEItemType.CodeRuleRoot, HierarchyId = "/9/" };
            for (int i = 0; i < ruleIds.Length; i++)
            {
                var rule = new VESqlServerItem { Name = ruleIds[i], ParserId = ruleIds[i], Type = VEItemType.CodeRule, HierarchyId = "/9/" + i + "/" };
                rule.Attributes.Add(new VEItemAttribute { AttributeType = VEAttributeType.CodeRuleUniqueID, Value = ruleIds[i] });
                root.Children.Add(rule.ParserId, rule);
            }
            return root;
        }

        private sealed class Progress : IVEProgress
        {
            public int CurrentStep { get; set; }

            public int TotalStep { get; set; }

            public string Title { get; set; }
        }
    }
}
