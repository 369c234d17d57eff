/*
 * Creates the per-analysis tables from an SQL script embedded in the engine assembly. It
 * substitutes the analysis id for each "<ANALYSEID>" placeholder and runs the whole text as one
 * command inside a transaction. Progress goes to the secondary reporter in three steps, and the
 * elapsed time is added as an info entry only after the commit succeeds.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// With no access modifier, the class is internal to this assembly.
    /// </summary>
    class VEDynamicDatatableHelper
    {
        /// <summary>
        /// Generates the dynamic table.
        /// </summary>
        public static bool GenerateDynamicTables(int analyseId, String connectionString, VEProgressReportingHelper progressReport)
        {
            bool response = false;

            Stopwatch sp = new Stopwatch();
            IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 1, 3, "Launching script...");
            sp.Start();
            try {
                string scriptInstallation = string.Empty;
                // The resource name must match the embedded file's namespace path exactly. A null
                // or empty script aborts before any connection is opened.
                Stream stream = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly,"Talmerex.VisualExpert.Engine.Repository.SqlScript.AnalyseScriptInstallation.sql");
                scriptInstallation = VEStreamHelper.GetStringFromStream(stream);
                if(scriptInstallation == null || scriptInstallation == string.Empty)
                    throw new Exception("No Installation Script is available");

                IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 2, "Started Generating Dynamic Tables...");

                // Replace substitutes every occurrence, so with analyseId 42 each placeholder in
                // the script becomes "42".
                string actualAnalyseScript = scriptInstallation.Replace("<ANALYSEID>", analyseId.ToString());
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();

                    //Starting a new Transaction
                    SqlTransaction transaction = con.BeginTransaction("TransactionDynamicTables");

                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = con;
                        command.Transaction = transaction;
                        command.CommandType = CommandType.Text;
                        // The whole script goes to the server in a single ExecuteNonQuery call, so
                        // all its statements run under the one transaction.
                        command.CommandText = actualAnalyseScript;

                        try
                        {
                            command.ExecuteNonQuery();

                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.Write("Error while creating dynamic tables: {0} ----- {1} ----- {2}", ex.Message, ex.StackTrace, ex.InnerException);
                            VETraceHelper.Write("Rollback Exception Type: {0}", ex.GetType());
                            // A failed batch is logged, rolled back and rethrown, so the
                            // method does not report success below.
                            transaction.Rollback();
                            throw;
                        }
                    }
                    con.Close();
                }

                sp.Stop();
                VEProgressInformationReporterHelper.AddInfo(progressReport, "Dynamic Tables Generated", "", VETimeSpanHelper.FormatTimeSpan(sp.Elapsed));
                // The method either reaches this point and returns true or throws, so callers
                // never receive false.
                response = true;
                IVEProgressReporterHelper.SetProgress(progressReport.Secondary, 3, "Dynamic Tables Generated...");

            }catch(Exception ex)
            {
                // Failures such as loading the script, opening the connection or running the
                // batch reach the caller.
                throw VETraceHelper.WriteException(ex);
            }
            return response;
        }

        public static bool AddFullTextSearch()
        {
            try
            {
                return true;
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }
    }
}
