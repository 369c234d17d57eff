using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.VERuleEngine;
using Xunit;

namespace Talmerex.VisualExpert.Tests
{
    /// <summary>
    /// The code-rule engine's own pieces (040 VERuleEngine): the rule tree a parser records, its
    /// storage and the link index the PowerBuilder global rules read.
    /// </summary>
    public class RuleEngineTests
    {
        /// <summary>
        /// A rule the parser left open (no Pop) holds a closed rule of the same name: the search
        /// skips the open one and still finds the text in the closed one inside it.
        /// </summary>
        [Fact]
        public void FindRule_SearchesTheRulesInsideARuleLeftOpen()
        {
            var ast = new GrammarRuleASTBuilder();
            ast.Push("block", new RuleToken(0, 4, 1, 0));
            ast.Push("block", new RuleToken(6, 6, 1, 6));
            ast.Pop(new RuleToken(12, 12, 1, 12));

            List<SearchResult> results = ast.FindRule("begin x := 1; end", new SearchRule("assign", "block", ":=", VEMatchType.Text, false));

            Assert.Single(results);
            Assert.Equal(2, results[0].Matches[0].StartIndex);
        }

        /// <summary>
        /// A component's links to one item, some resolved (Destination set) and some still by
        /// hierarchy id only, are indexed together under that item's id.
        /// </summary>
        [Fact]
        public void Fill_IndexesResolvedAndUnresolvedLinksToOneItemTogether()
        {
            var window = new VEPowerBuilderObjectItem { Name = "w_main", ParserId = "W_MAIN", HierarchyId = "/1/1/2/" };
            var data = new PowerBuilderStorageDataContainer
            {
                Links = new List<VEParserLinkBase>
                {
                    new VEPowerBuilderLink { Destination = window },
                    new VEPowerBuilderLink { DestinationHierarchyId = "/1/1/2/" },
                },
            };

            Dictionary<string, List<VEParserLinkBase>> index = data.Fill();

            Assert.Equal(data.Links, index["/1/1/2/"]);
        }

        /// <summary>
        /// A rule tree of one level with more rules than one file holds is stored in several files
        /// and reads back with each rule once.
        /// </summary>
        [Fact]
        public void SplitRuleTreeOfOneLevel_ReadsBackEachRuleOnce()
        {
            var ast = new GrammarRuleASTBuilder { SourceCodeExtractedId = 7 };
            int count = VECodeRulesRecorder.TotalNodesPerFileLimit + 1;
            for (int i = 0; i < count; i++)
            {
                ast.Push("statement", new RuleToken(i, i, 1, i));
                ast.Pop(new RuleToken(i, i, 1, i));
            }
            string directory = Path.Combine(Path.GetTempPath(), "rule-ast-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);

            Assert.True(new VEASTStorageManager(ast, directory).WriteToMultipleFiles());
            GrammarRuleASTBuilder read = new VEASTStorageManager(Path.Combine(directory, "7-m")).ReadFromMultipleFiles();

            Assert.Equal(count, read.Root.Children.Count);
        }
    }
}
