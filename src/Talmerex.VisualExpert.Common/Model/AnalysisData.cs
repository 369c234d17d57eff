/*
 * Holds the current analysis result and a dictionary of previous results for each of PowerBuilder,
 * SQL and PL/SQL. The constructor creates all three dictionaries, so they are non-null on a new
 * instance.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class AnalysisData
    {
        public Dictionary<string, string> PowerBuilderPreviousAnalysisResults { get; set; }

        public Dictionary<string, object> SqlPreviousAnalysisResults { get; set; }

        public Dictionary<string, object> PlSqlPreviousAnalysisResults { get; set; }

        public string PowerBuilderAnalysisResult { get; set; }

        public string SqlAnalysisResult { get; set; }

        public string PlSqlAnalysisResult { get; set; }

        public AnalysisData()
        {
            // Keys compare ordinally and ignore case, so "Item" and "ITEM" reach the same entry.
            // The PowerBuilder map stores strings, while the SQL and PL/SQL maps store objects.
            PowerBuilderPreviousAnalysisResults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            SqlPreviousAnalysisResults = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            PlSqlPreviousAnalysisResults = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }
    }
}
