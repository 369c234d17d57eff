/*
 * Writes the current project's code inspection results to a file, either as indented JSON or as a
 * JUnit-style XML document, and then reports the file path on the trace log and the console.
 * GenerateReport gets the data from the engine and picks a writer by ReportFormat. Each writer
 * works out its own output path from ReportOutput, creates the target folder, writes the file, and
 * returns the path, or an empty string when the write fails. The caller checks that returned path
 * with File.Exists, so only a file that really exists is reported.
 */
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// CodeInspectionExportManager for model the code inspection export data
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.UI.Managers.ReportExportManager" />
    public class CodeInspectionExportManager : ReportExportManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CodeInspectionExportManager"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        /// <param name="reportOutput">The report output.</param>
        /// <param name="reportFormat">The report format.</param>
        public CodeInspectionExportManager(VEEngine engine, string reportOutput = "", ReportFormat reportFormat = ReportFormat.XML) : base(engine, reportOutput, reportFormat)
        {
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        public override void GenerateReport()
        {
            // Any failure here, including one raised while fetching the data, is traced and
            // printed and never reaches the caller.
            try
            {
                List<CodeInspectionReport> codeInspectionData = Engine.CurrentProject.GetCodeInspectionData();

                // With no data, nothing is written and no message is shown, so any earlier output
                // file is left as it was.
                if (codeInspectionData == null || codeInspectionData.Count == 0)
                {
                    return;
                }

                string outputPath = string.Empty;
                // XML and JUNIT share the JUnit writer. Any other format leaves outputPath empty,
                // so File.Exists returns false and the method ends without a message.
                switch (ReportFormat)
                {
                    case ReportFormat.XML:
                    case ReportFormat.JUNIT:
                        outputPath = GenerateJUnitXMLOutput(codeInspectionData);
                        break;

                    case ReportFormat.JSON:
                        outputPath = GenerateJsonOutput(codeInspectionData);
                        break;
                }

                if (File.Exists(outputPath))
                {
                    string message = string.Format("\nOutput file generated at {0}", outputPath);
                    VETraceHelper.Write(message);
                    VEConsoleOutputHelper.WriteLine(message, needToWriteConsole: true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Generates the json output.
        /// </summary>
        /// <param name="codeInspectionData">The code inspection data.</param>
        /// <returns>output path</returns>
        private string GenerateJsonOutput(List<CodeInspectionReport> codeInspectionData)
        {
            // With no ReportOutput, the file goes into the projects folder under a name stamped
            // down to hundredths of a second, so successive runs get separate files. A given path
            // keeps any extension it already has, and only a path without one gets .json. For
            // example, C:\out\report becomes C:\out\report.json, while C:\out\report.txt is kept
            // as it is and receives JSON.
            string outputPath = this.ReportOutput;
            if (string.IsNullOrEmpty(ReportOutput))
            {
                string folderPath = VEFileSystemHelper.GetProjectsFolder();
                string fileName = "Output_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ff") + ".json";
                outputPath = Path.Combine(folderPath, fileName);
            }
            else
            {
                string extenstion = Path.GetExtension(this.ReportOutput).Trim();
                if (string.IsNullOrEmpty(extenstion))
                {
                    outputPath = this.ReportOutput + ".json";
                }
            }

            // The folder is created before the write, so a ReportOutput that points into a
            // directory that does not exist yet can still be written.
            VEFileSystemHelper.CreateFolder(Path.GetDirectoryName(outputPath));

            try
            {
                // Null properties are left out of the JSON, and the output is indented for
                // reading.
                JsonSerializerSettings setting = new JsonSerializerSettings()
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    Formatting = Newtonsoft.Json.Formatting.Indented
                };
                string jsonResult = JsonConvert.SerializeObject(codeInspectionData, setting);
                File.WriteAllText(outputPath, jsonResult);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Console.WriteLine(ex);
                return string.Empty;
            }

            // A failed write returns an empty path, so the caller announces no file.
            return outputPath;
        }

        /// <summary>
        /// Generates the JUNIT XML output.
        /// </summary>
        /// <param name="codeInspectionData">The code inspection data.</param>
        /// <returns>output path</returns>
        private string GenerateJUnitXMLOutput(List<CodeInspectionReport> codeInspectionData)
        {
            // The path rules are the same as in the JSON writer, but the default name is fixed, so
            // each run without ReportOutput replaces the earlier Output.xml in the projects
            // folder.
            string outputPath = this.ReportOutput;
            if (string.IsNullOrEmpty(ReportOutput))
            {
                string folderPath = VEFileSystemHelper.GetProjectsFolder();
                string fileName = "Output.xml";
                outputPath = Path.Combine(folderPath, fileName);
            }
            else
            {
                string extenstion = Path.GetExtension(this.ReportOutput).Trim();
                if (string.IsNullOrEmpty(extenstion))
                {
                    outputPath = this.ReportOutput + ".xml";
                }
            }

            VEFileSystemHelper.CreateFolder(Path.GetDirectoryName(outputPath));

            try
            {
                string totalTest = string.Empty, failureCount = string.Empty;

                // Nesting follows the order of the WriteStartElement and WriteEndElement calls:
                // testsuites holds one testsuite for each non-null report, and each testsuite
                // holds one testcase for each non-null rule result. Disposing the writer flushes
                // the file.
                using (XmlWriter writer = XmlWriter.Create(outputPath))
                {
                    // The project name, analysis id and date on the root come from the first
                    // non-null report only; the list is known to be non-empty here.
                    writer.WriteStartElement("testsuites");
                    CodeInspectionReport firstReport = codeInspectionData.FirstOrDefault(r => r != null);
                    writer.WriteAttributeString("projectName", firstReport?.ProjectName);
                    writer.WriteAttributeString("analysisId", firstReport?.AnalysisId.ToString());
                    writer.WriteAttributeString("analysisDate", firstReport?.AnalysisDate.ToString());

                    // Null reports are skipped, so they produce no testsuite element.
                    codeInspectionData.ForEach(x =>
                    {
                        if (x != null)
                        {
                            writer.WriteStartElement("testsuite");
                            writer.WriteAttributeString("name", x.SourceName);
                            writer.WriteAttributeString("description", x.SourceDescription);
                            writer.WriteAttributeString("size", x.LineOfCode);
                            writer.WriteAttributeString("reliability", x.ReliabilityValue);
                            writer.WriteAttributeString("security", x.SecurityValue);
                            writer.WriteAttributeString("maintainability", x.MaintainabilityValue);
                            // For example, a CommentsPercentage of 12.5 is written as "12.5 %".
                            writer.WriteAttributeString("comments", x.CommentsPercentage.ToString() + " %");
                            writer.WriteAttributeString("codeReviewProfile", x.CodeReviewProfile);

                            // tests counts every entry in CodeRuleResults, nulls included, while
                            // failures counts only non-null results whose IsRuleSucceed is false.
                            // With 5 entries, one of them null and two failed, the suite shows
                            // tests 5 and failures 2 and holds 4 testcase elements. Both variables
                            // are overwritten for each report.
                            totalTest = x.CodeRuleResults.Count.ToString();
                            failureCount = x.CodeRuleResults.Count(a => a != null && a.IsRuleSucceed == false).ToString();
                            writer.WriteAttributeString("tests", totalTest);
                            writer.WriteAttributeString("failures", failureCount);

                            x.CodeRuleResults.ForEach(y =>
                            {
                                if (y != null)
                                {
                                    writer.WriteStartElement("testcase");
                                    writer.WriteAttributeString("name", y.VECodeRuleName);
                                    writer.WriteAttributeString("coderuleId", y.VECodeRuleId);
                                    writer.WriteAttributeString("activeIssues", y.ActiveIssues.ToString());

                                    string value = string.Empty;
                                    // A missing quality level is written as an empty attribute
                                    // rather than left out.
                                    if (y.CodeReviewQualityLevel != null)
                                    {
                                        value = y.CodeReviewQualityLevel.ToString();
                                    }
                                    writer.WriteAttributeString("codeReviewQualityLevel", value);
                                    writer.WriteAttributeString("severity", y.Severity);
                                    writer.WriteAttributeString("type", y.Type);
                                    writer.WriteAttributeString("url", y.Url);

                                    // Only a failed rule gets a nested failure element carrying
                                    // its message, which matches the failures count written on the
                                    // suite.
                                    if (!y.IsRuleSucceed)
                                    {
                                        writer.WriteStartElement("failure");
                                        writer.WriteAttributeString("message", y.Message);
                                        writer.WriteEndElement();
                                    }

                                    writer.WriteEndElement();
                                }
                            });

                            writer.WriteEndElement();
                        }
                    });

                    // This closes testsuites. An exception before this point goes to the catch
                    // below, and the method returns an empty path.
                    writer.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Console.WriteLine(ex);
                return string.Empty;
            }

            return outputPath;
        }
    }
}
