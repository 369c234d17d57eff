using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.UI.Managers;
using Xunit;

namespace Talmerex.VisualExpert.CommandLineConsole.Tests
{
    /// <summary>
    /// The step after the last completed analysis is read: the report writers that -R/-F pick
    /// (DefectSummaryBased: JSON default or XML; CodeRuleBased: JUNIT default or JSON) write the report data.
    /// The data comes from the engine's repository (EF model, stops on WPF types here), so it is built here
    /// and handed to each writer's own output method.
    /// </summary>
    public class ReportWriterTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cli-report-" + Guid.NewGuid().ToString("N"));
            return folder;
        }

        private static string Write(ReportExportManager manager, string method, object data)
        {
            MethodInfo output = manager.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            return (string)output.Invoke(manager, new[] { data });
        }

        private static DefectReport Defects()
        {
            return new DefectReport
            {
                AnalysisId = 12,
                ReportType = ReportType.DefectSummaryBased.ToString(),
                AnalysisDate = new DateTime(2026, 12, 1, 10, 30, 0),
                ProjectName = "SQL Server Sample Project",
                Summary = new DefectReportSummary
                {
                    LinesOfCode = 4200,
                    ActiveDefects = new DefectCountInfo { Count = 17, Url = "" },
                    NewDefects = new DefectCountInfo { Count = 3, Url = "" },
                },
                DefectsBySeverity = new List<DefectReportBySeverity>
                {
                    new DefectReportBySeverity { Severity = "Critical", ActiveDefects = new DefectCountInfo { Count = 2 }, NewDefects = new DefectCountInfo { Count = 1 } },
                },
                DefectsByStatus = new List<DefectReportByStatus>(),
                DefectsByType = new List<DefectReportByType>(),
            };
        }

        private static List<CodeInspectionReport> CodeRules()
        {
            var report = new CodeInspectionReport
            {
                AnalysisId = 12,
                AnalysisDate = new DateTime(2026, 12, 1, 10, 30, 0),
                ProjectName = "SQL Server Sample Project",
                SourceName = "Sample DB",
                SourceDescription = "SQL Server",
                LineOfCode = "4200",
                ReliabilityValue = "5",
                SecurityValue = "1",
                MaintainabilityValue = "11",
                CommentsPercentage = 12.5,
                CodeReviewProfile = "Default",
            };
            report.CodeRuleResults.Add(new VECodeRuleResult { VECodeRuleId = "TSQL-001", VECodeRuleName = "Avoid SELECT *", ActiveIssues = 9, Severity = "Major", Type = "CodeSmell", CodeReviewQualityLevel = "Standard", IsRuleSucceed = false, Message = "Found 9 issues", Url = "" });
            report.CodeRuleResults.Add(new VECodeRuleResult { VECodeRuleId = "TSQL-002", VECodeRuleName = "Missing primary key", ActiveIssues = 0, Severity = "Critical", Type = "Bug", IsRuleSucceed = true, Url = "" });
            return new List<CodeInspectionReport> { report };
        }

        /// <summary>
        /// -R DefectSummaryBased (default -F JSON): an output without extension gets ".json"; the summary is written
        /// with the engine's output settings (camel case, nulls left out).
        /// </summary>
        [Fact]
        public void DefectSummary_Json_IsWritten()
        {
            string target = Path.Combine(NewFolder(), "defects");

            string path = Write(new DefectExportManager(null, target, ReportFormat.JSON), "GenerateJsonOutput", Defects());

            Assert.Equal(target + ".json", path);
            JObject json = JObject.Parse(File.ReadAllText(path));
            Assert.Equal("SQL Server Sample Project", (string)json["projectName"]);
            Assert.Equal(17, (int)json["summary"]["activeDefects"]["count"]);
            Assert.Equal("Critical", (string)json["defectsBySeverity"][0]["severity"]);
            Assert.False(((JObject)json["defectsBySeverity"][0]["activeDefects"]).ContainsKey("url"));
        }

        /// <summary>-R DefectSummaryBased -F XML: the whole report is written with XmlSerializer and reads back.</summary>
        [Fact]
        public void DefectSummary_Xml_IsWritten()
        {
            string target = Path.Combine(NewFolder(), "defects.xml");

            string path = Write(new DefectExportManager(null, target, ReportFormat.XML), "GenerateXMLOutput", Defects());

            Assert.Equal(target, path);
            using var reader = File.OpenText(path);
            var back = (DefectReport)new XmlSerializer(typeof(DefectReport)).Deserialize(reader);
            Assert.Equal((12, 4200L, 3), (back.AnalysisId, back.Summary.LinesOfCode, back.Summary.NewDefects.Count));
        }

        /// <summary>-R CodeRuleBased (default -F JUNIT): one testsuite a source, one testcase a rule, a failure for each failed rule.</summary>
        [Fact]
        public void CodeRules_JUnit_IsWritten()
        {
            string target = Path.Combine(NewFolder(), "rules");

            string path = Write(new CodeInspectionExportManager(null, target, ReportFormat.JUNIT), "GenerateJUnitXMLOutput", CodeRules());

            Assert.Equal(target + ".xml", path);
            XElement suites = XDocument.Load(path).Root;
            Assert.Equal(("testsuites", "SQL Server Sample Project", "12"), (suites.Name.LocalName, (string)suites.Attribute("projectName"), (string)suites.Attribute("analysisId")));
            XElement suite = suites.Element("testsuite");
            Assert.Equal(("Sample DB", "2", "1", "12.5 %"), ((string)suite.Attribute("name"), (string)suite.Attribute("tests"), (string)suite.Attribute("failures"), (string)suite.Attribute("comments")));
            XElement[] cases = suite.Elements("testcase").ToArray();
            Assert.Equal("Found 9 issues", (string)cases[0].Element("failure").Attribute("message"));
            Assert.Null(cases[1].Element("failure"));
            Assert.Equal("", (string)cases[1].Attribute("codeReviewQualityLevel"));
        }

        /// <summary>-R CodeRuleBased -F JSON: the reports as indented JSON, null properties left out.</summary>
        [Fact]
        public void CodeRules_Json_IsWritten()
        {
            string target = Path.Combine(NewFolder(), "rules.json");

            string path = Write(new CodeInspectionExportManager(null, target, ReportFormat.JSON), "GenerateJsonOutput", CodeRules());

            JArray json = JArray.Parse(File.ReadAllText(path));
            JObject passed = (JObject)json[0]["CodeRuleResults"][1];
            Assert.Equal("TSQL-002", (string)passed["VECodeRuleId"]);
            Assert.False(passed.ContainsKey("CodeReviewQualityLevel"));
            Assert.False(passed.ContainsKey("Message"));
        }
    }
}
