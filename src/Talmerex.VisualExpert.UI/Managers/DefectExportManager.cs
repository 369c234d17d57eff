/*
 * Writes the engine's defect report to a file as JSON or XML and reports the path on the trace log
 * and the console. GenerateReport takes the data from Engine.Defect and picks a writer by
 * ReportFormat. Each writer works out the output path from ReportOutput, creates the folder,
 * writes the whole text in one call, and returns the path, or an empty string on failure. Only a
 * path that File.Exists confirms is reported, and exceptions are traced and printed instead of
 * thrown.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.IO;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// DefectExportManager for model the defect export data
    /// </summary>
    /// <seealso cref="Talmerex.VisualExpert.UI.Managers.ReportExportManager" />
    public class DefectExportManager : ReportExportManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DefectExportManager"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        /// <param name="reportOutput">The report output.</param>
        /// <param name="reportFormat">The report format.</param>
        public DefectExportManager(VEEngine engine, string reportOutput = "", ReportFormat reportFormat = ReportFormat.JSON) : base(engine, reportOutput, reportFormat)
        {
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        public override void GenerateReport()
        {
            try
            {
                DefectReport defectReport = Engine.Defect.GetDefectReportData();

                string outputPath = string.Empty;
                // JUNIT is handled exactly like XML: the report is serialized by XmlSerializer in
                // its own shape, not in a test-suite layout. Any other format leaves the path
                // empty, so no message is written.
                switch (ReportFormat)
                {
                    case ReportFormat.XML:
                    case ReportFormat.JUNIT:
                        outputPath = GenerateXMLOutput(defectReport);
                        break;
                    case ReportFormat.JSON:
                        outputPath = GenerateJsonOutput(defectReport);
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
        /// <param name="defectReport">The defect report.</param>
        /// <returns>output path</returns>
        private string GenerateJsonOutput(DefectReport defectReport)
        {
            // With no ReportOutput, the file goes to the projects folder as "Output_" plus a
            // timestamp down to hundredths of a second, then ".json". A given path gets .json only
            // when it has no extension; for example, reports\defects becomes reports\defects.json,
            // while a path with any extension is kept as it is.
            string outputPath = this.ReportOutput;
            if (string.IsNullOrEmpty(ReportOutput))
            {
                string folderPath = VEFileSystemHelper.GetProjectsFolder();
                string fileName = "Output_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_ff") + ".json";
                outputPath = Path.Combine(folderPath, fileName);
            }
            else
            {
                string extension = Path.GetExtension(this.ReportOutput).Trim();
                if (string.IsNullOrEmpty(extension))
                {
                    outputPath = this.ReportOutput + ".json";
                }
            }

            VEFileSystemHelper.CreateFolder(Path.GetDirectoryName(outputPath));

            try
            {
                // Serialization uses the shared JsonOutputSetting from VESerializeHelper rather
                // than settings built in this method.
                string jsonResult = VESerializeHelper.JsonSerialize(defectReport, VESerializeHelper.JsonOutputSetting);
                File.WriteAllText(outputPath, jsonResult);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                Console.WriteLine(ex);
                return string.Empty;
            }

            return outputPath;
        }

        /// <summary>
        /// Generates the XML output.
        /// </summary>
        /// <param name="defectReport">The defect report.</param>
        /// <returns>output path</returns>
        private string GenerateXMLOutput(DefectReport defectReport)
        {
            // The default XML name is fixed, so each run without ReportOutput overwrites
            // Output.xml in the projects folder. Extension handling matches the JSON writer.
            string outputPath = this.ReportOutput;
            if (string.IsNullOrEmpty(ReportOutput))
            {
                string folderPath = VEFileSystemHelper.GetProjectsFolder();
                string fileName = "Output.xml";
                outputPath = Path.Combine(folderPath, fileName);
            }
            else
            {
                string extension = Path.GetExtension(this.ReportOutput).Trim();
                if (string.IsNullOrEmpty(extension))
                {
                    outputPath = this.ReportOutput + ".xml";
                }
            }

            VEFileSystemHelper.CreateFolder(Path.GetDirectoryName(outputPath));

            try
            {
                string totalTest = string.Empty, failureCount = string.Empty;

                // The whole document is built in memory in a StringWriter and only then written,
                // so a serialization error never reaches File.WriteAllText and leaves the target
                // file untouched. The catch below turns that error into an empty path.
                XmlSerializer serializer = new XmlSerializer(typeof(DefectReport));
                using (StringWriter sw = new StringWriter())
                {
                    serializer.Serialize(sw, defectReport);
                    string xmlResult = sw.ToString();

                    File.WriteAllText(outputPath, xmlResult);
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
