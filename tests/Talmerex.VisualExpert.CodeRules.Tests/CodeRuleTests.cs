using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.VERuleEngine;
using Xunit;

namespace Talmerex.VisualExpert.CodeRules.Tests
{
    /// <summary>
    /// Job 1: a code rule run over a parsed source reports the source that breaks it, at its
    /// location, and nothing for a clean source; a rule with parameters reads them.
    /// </summary>
    public class CodeRuleTests
    {
        private static List<SearchMatch> Run(VERule rule, string contents, SourceTree tree)
        {
            var data = new VERuleData(contents, tree.Builder, 7, null);
            rule.Process(data);
            return data.FailResults;
        }

        private static SourceTree TSqlLike(string contents, string pattern)
        {
            return new SourceTree(contents).Rule("whereClause", "WHERE name LIKE " + pattern, w => w
                .Rule("searchCondition", "name LIKE " + pattern, s => s
                    .Rule("expression", "name LIKE " + pattern, e => e
                        .Rule("subExpression", "name")
                        .Rule("operators", "LIKE", o => o.Rule("logicalOperator", "LIKE"))
                        .Rule("subExpression", pattern))));
        }

        [Fact]
        public void TSqlLikeStartingWithWildcardIsReportedAtTheLiteral()
        {
            string bad = "SELECT name FROM dbo.Person\nWHERE name LIKE '%son'";
            string clean = "SELECT name FROM dbo.Person\nWHERE name LIKE 'son%'";

            List<SearchMatch> found = Run(new VETSQLRule32(), bad, TSqlLike(bad, "'%son'"));

            SearchMatch match = Assert.Single(found);
            Assert.Equal("VETSQLRULE32", match.RuleId);
            Assert.Equal(bad.IndexOf("'%son'"), match.StartIndex);
            Assert.Equal(2, match.LineNumber);
            Assert.Equal(7, match.SourceCodeExtractedId);
            Assert.Empty(Run(new VETSQLRule32(), clean, TSqlLike(clean, "'son%'")));
        }

        private static SourceTree PlSqlProcedure(string contents, bool withReturn)
        {
            return new SourceTree(contents).Rule("create_procedure_spec_body", contents.TrimEnd(';'), p => p
                .Rule("body", withReturn ? "BEGIN\n  x := 1;\n  RETURN;\nEND" : "BEGIN\n  x := 1;\nEND", b => b
                    .Rule("seq_of_statements", withReturn ? "x := 1;\n  RETURN;" : "x := 1;", s =>
                    {
                        s.Rule("statement", "x := 1", st => st.Rule("assignment_statement", "x := 1"));
                        if (withReturn)
                        {
                            s.Rule("statement", "RETURN", st => st.Rule("return_statement", "RETURN"));
                        }
                    })));
        }

        [Fact]
        public void PlSqlProcedureWithReturnIsReportedAtTheReturn()
        {
            string bad = "CREATE PROCEDURE p IS\nBEGIN\n  x := 1;\n  RETURN;\nEND;";
            string clean = "CREATE PROCEDURE p IS\nBEGIN\n  x := 1;\nEND;";

            SearchMatch match = Assert.Single(Run(new VEPLSQLRule131(), bad, PlSqlProcedure(bad, true)));
            Assert.Equal("VEPLSQLRULE131", match.RuleId);
            Assert.Equal(bad.IndexOf("RETURN"), match.StartIndex);
            Assert.Equal(4, match.LineNumber);
            Assert.Empty(Run(new VEPLSQLRule131(), clean, PlSqlProcedure(clean, false)));
        }

        private static SourceTree PlSqlType(string contents, string name)
        {
            return new SourceTree(contents).Rule("table_type_dec", contents.TrimEnd(';'), t => t.Rule("type_name", name));
        }

        [Fact]
        public void RuleParametersSetFromProtobufDriveTheCheck()
        {
            var rule = new VEPLSQLRule119();
            rule.SetParameters(new VEPLSQLRule119Parameters { RegexPattern = "^t_", IsIgnoreCase = true }.ProtobufSerialize<object>());

            Assert.Equal("^t_", ((VEPLSQLRule119Parameters)rule.Parameters).RegexPattern);
            string bad = "TYPE customers IS TABLE OF NUMBER;";
            Assert.Single(Run(rule, bad, PlSqlType(bad, "customers")));
            string clean = "TYPE t_customers IS TABLE OF NUMBER;";
            Assert.Empty(Run(rule, clean, PlSqlType(clean, "t_customers")));
        }
    

        /// <summary>
        /// A PowerBuilder component as the PB parser leaves it for the code rules: its comment items
        /// (as the PB lexer records them) in the component container.
        /// </summary>
        private static VEPBRuleData PowerBuilderComponent(string contents, params string[] comments)
        {
            var container = new PowerBuilderStorageDataContainer { Comments = new List<VEPowerBuilderObjectItem>() };
            foreach (string comment in comments)
            {
                int start = contents.IndexOf(comment);
                container.Comments.Add(new VEPowerBuilderObjectItem
                {
                    Name = "COMMENT#C",
                    Type = VEItemType.PBComment,
                    StartIndex = start,
                    EndIndex = start + comment.Length - 1,
                    LineNumber = contents.Substring(0, start).Count(c => c == '\n') + 1,
                });
            }
            var tree = new SourceTree(contents).Rule("body_rule", contents.TrimEnd());
            // PowerBuilderRulesProcessor fills these; its constructor also takes the PB resolver of a
            // whole analysis, which this rule does not read, so the data is filled here directly.
            var data = (VEPBRuleData)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(VEPBRuleData));
            data.Contents = contents;
            data.ASTBuilder = tree.Builder;
            data.SourceCodeExtractedId = 7;
            data.FailResults = new List<SearchMatch>();
            data.DataAttributes = new Dictionary<string, Dictionary<VEAttributeType, List<DataAttribute>>>();
            data.ComponentData = new VEPBComponentData(container, new List<VEParserLinkBase>(), new List<VEPowerBuilderObjectItem>());
            data.PBSystemTypes = new Dictionary<string, VEPowerBuilderSystemType> { ["powerobject"] = new VEPowerBuilderSystemType { Name = "powerobject" } };
            return data;
        }

        [Fact]
        public void PowerBuilderCommentAtTheEndOfACodeLineIsReportedAtTheComment()
        {
            string source = "integer li_count // rows read\nli_count = 1\n// a comment on its own line\n";
            VEPBRuleData data = PowerBuilderComponent(source, "// rows read", "// a comment on its own line");

            new VEPBRule70().Process(data);

            VEParserLinkBase finding = Assert.Single(data.ComponentData.ComponentLinks);
            Assert.Equal("COMMENT#C-VEPBRULE70", finding.Name);
            Assert.Equal(source.IndexOf("// rows read"), finding.StartIndex);
            Assert.Equal(1, finding.LineNumber);
            Assert.Equal(VELinkType.CodeRule, finding.TypeOfLink);
        }
    }
}
