/*
 * Carries earlier analysis results between analysis setups. Load collects PowerBuilder, SQL Server
 * and Oracle results from a setup into three dictionaries keyed by parser id, ignoring case.
 * SetAnalyseSetup merges them into a setup's cross-application previous results and application
 * lists. Load clears the SQL Server and Oracle AnalyzeResult fields it takes over, and Dispose
 * only drops the three dictionaries.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    internal class VEResultStorage : System.IDisposable
    {

        public Dictionary<string, string> PowerBuilderResult { get; set; }

        public Dictionary<string, object> SqlServerResult { get; set; }

        public Dictionary<string, object> PLServerResult { get; set; }

        /// <summary>
        /// Returns without touching any property when the setup has no cross-application data.
        /// PowerBuilderResult and SqlServerResult are replaced only when the new collection is
        /// non-empty, so an empty load keeps what an earlier Load stored, while PLServerResult
        /// keeps growing across calls.
        /// </summary>
        public void Load(AnalyzeSetup analyseSetup)
        {
            var crossAppInfo = analyseSetup.CommonInfo.CrossAppAnalysisData;
            if (crossAppInfo == null)
                return;

            //PowerBuilder
            var resultPowerBuilder = new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
            if ((analyseSetup.PowerBuilderInfo.ApplicationRootBase != null) && !string.IsNullOrEmpty(crossAppInfo.PowerBuilderAnalysisResult))
            {
                resultPowerBuilder.Add(analyseSetup.PowerBuilderInfo.ApplicationRootBase.ParserId, crossAppInfo.PowerBuilderAnalysisResult);
            }
            if (0 < crossAppInfo.PowerBuilderPreviousAnalysisResults.Count)
            {
                // Dictionary.Add throws ArgumentException if a previous result has the same parser
                // id as the current root, comparing ignoring case.
                foreach (var item in crossAppInfo.PowerBuilderPreviousAnalysisResults)
                {
                    resultPowerBuilder.Add(item.Key, item.Value);
                }
            }
            if (0 < resultPowerBuilder.Count)
                PowerBuilderResult = resultPowerBuilder;

            //SqlServer
            var resultSqlServer = new Dictionary<string, object>(System.StringComparer.OrdinalIgnoreCase);
            if ((analyseSetup.SqlServerInfo.ServerRootNode != null) && (analyseSetup.SqlServerInfo.AnalyzeResult != null))
            {
                resultSqlServer[analyseSetup.SqlServerInfo.ServerRootNode.ParserId] = analyseSetup.SqlServerInfo.AnalyzeResult;
            }
            // When both results exist, the cross-application text is written second under the same
            // key and replaces the object result.
            if ((analyseSetup.SqlServerInfo.ServerRootNode != null) && !string.IsNullOrEmpty(crossAppInfo.SqlAnalysisResult))
            {
                resultSqlServer[analyseSetup.SqlServerInfo.ServerRootNode.ParserId] = crossAppInfo.SqlAnalysisResult;
            }
            if (0 < resultSqlServer.Count)
                SqlServerResult = resultSqlServer;

            // If the block above already stored a result under this parser id, ContainsKey skips
            // the add and this step only clears AnalyzeResult on the setup.
            if (analyseSetup.SqlServerInfo.AnalyzeResult != null)
            {
                if (SqlServerResult == null)
                {
                    SqlServerResult = new Dictionary<string, object>(System.StringComparer.OrdinalIgnoreCase);
                }
                if (!SqlServerResult.ContainsKey(analyseSetup.SqlServerInfo.ServerRootNode.ParserId))
                    SqlServerResult.Add(analyseSetup.SqlServerInfo.ServerRootNode.ParserId, analyseSetup.SqlServerInfo.AnalyzeResult);

                analyseSetup.SqlServerInfo.AnalyzeResult = null;
            }

            // Oracle results are added only under a new parser id, and the setup's AnalyzeResult
            // is cleared in either case.
            if (analyseSetup.OracleInfo.AnalyzeResult != null)
            {
                if (PLServerResult == null)
                {
                    PLServerResult = new Dictionary<string, object>(System.StringComparer.OrdinalIgnoreCase);
                }
                if (!PLServerResult.ContainsKey(analyseSetup.OracleInfo.ServerRootNode.ParserId))
                    PLServerResult.Add(analyseSetup.OracleInfo.ServerRootNode.ParserId, analyseSetup.OracleInfo.AnalyzeResult);

                analyseSetup.OracleInfo.AnalyzeResult = null;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when the setup has no cross-application data. Parser
        /// ids already in the setup's previous-result dictionaries are skipped, so a second call
        /// adds nothing new to them.
        /// </summary>
        public void SetAnalyseSetup(AnalyzeSetup analyseSetup)
        {
            var crossAppInfo = analyseSetup.CommonInfo.CrossAppAnalysisData;
            if (crossAppInfo == null)
                throw new System.InvalidOperationException("The cross application is not configured");

            //PowerBuilder
            if (PowerBuilderResult != null)
            {
                if (0 < PowerBuilderResult.Count)
                {
                    foreach (KeyValuePair<string, string> pair in PowerBuilderResult)
                    {
                        if (crossAppInfo.PowerBuilderPreviousAnalysisResults.ContainsKey(pair.Key))
                            continue;
                        crossAppInfo.PowerBuilderPreviousAnalysisResults.Add(pair.Key, pair.Value);
                        analyseSetup.PowerBuilderInfo.Applications.Add(pair.Key);
                    }
                }
            }

            //SqlServer

            if (SqlServerResult != null)
            {
                if (0 < SqlServerResult.Count)
                {
                    if (analyseSetup.SqlServerInfo.PreviousAnalyzeResults == null) 
                        analyseSetup.SqlServerInfo.PreviousAnalyzeResults = new List<object>();
                    foreach (KeyValuePair<string, object> pair in SqlServerResult)
                    {
                        if (crossAppInfo.SqlPreviousAnalysisResults.ContainsKey(pair.Key))
                            continue;
                        crossAppInfo.SqlPreviousAnalysisResults.Add(pair.Key, pair.Value);
                        // Here a parser id is added to Applications only if missing, whereas the
                        // PowerBuilder loop adds it whenever its result is new.
                        if (!analyseSetup.SqlServerInfo.Applications.Contains(pair.Key))
                            analyseSetup.SqlServerInfo.Applications.Add(pair.Key);
                    }
                }
            }

            //Oracle
            if (PLServerResult != null)
            {
                if (0 < PLServerResult.Count)
                {
                    if (analyseSetup.OracleInfo.PreviousAnalyzeResults == null)
                        analyseSetup.OracleInfo.PreviousAnalyzeResults = (new List<object>());

                    // Every Oracle pair is appended as a KeyValuePair, regardless of the duplicate
                    // check below, so calling this twice appends the pairs twice.
                    foreach (KeyValuePair<string, object> pair in PLServerResult)
                    {
                        analyseSetup.OracleInfo.PreviousAnalyzeResults.Add(pair);
                    }
                    foreach (KeyValuePair<string, object> pair in PLServerResult)
                    {
                        if (crossAppInfo.PlSqlPreviousAnalysisResults.ContainsKey(pair.Key))
                            continue;
                        crossAppInfo.PlSqlPreviousAnalysisResults.Add(pair.Key, pair.Value);
                        if (!analyseSetup.OracleInfo.Applications.Contains(pair.Key))
                            analyseSetup.OracleInfo.Applications.Add(pair.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Only drops references; a later SetAnalyseSetup finds all three null and changes nothing
        /// beyond its cross-application check.
        /// </summary>
        public void Dispose()
        {
            PowerBuilderResult = null;
            SqlServerResult = null;
            PLServerResult = null;
        }
    }
}
