/*
 * Plain data holders for project analysis tests: each AnalyzeProjectData carries a path, language,
 * analyzed flag and result, and links to other entries through Referencing.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests
{
    public class AnalyzeResultData
    {
        public string AppName { get; set; }
        public string ResultString { get; set; }
        public object ResultObject { get; set; }
    }

    public class AnalyzeProjectData
    {
        public bool IsAnalyzed { get; set; }
        public VELanguage Language { get; set; }
        public List<AnalyzeProjectData> Referencing { get; set; }
        public AnalyzeResultData Result { get; set; }
        public string ProjectPath { get; set; }

        /// <summary>
        /// Starts unanalyzed with a non-null, empty Referencing list and Result, so callers can add
        /// to them without null checks.
        /// </summary>
        public AnalyzeProjectData()
        {
            IsAnalyzed = false;
            Referencing = new List<AnalyzeProjectData>();
            Result = new AnalyzeResultData();
        }
    }
}
