/*
 * Reads the stored parsed source text for one analysis from the project database, with one query
 * per request.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    public class VESourceCodeProvider : ISourceCodeProvider
    {
        private object LOCK = new object();
        internal VESourceCodeProvider(VEEngine engine, int analyseId)
        {
            Engine = engine;
            AnalyseId = analyseId;
        }
        public VEEngine Engine { get; private set; }
        public int AnalyseId { get; private set; }

        /// <summary>
        /// Calls on the same instance run one at a time under LOCK, each on a new connection to
        /// Engine.ProjectDatabaseCS. AnalyseId goes into the table name, for example 42 gives
        /// SourceCodeExtracted_42, while the row id is a parameter. No matching row returns null,
        /// and a NULL column value makes the string cast throw InvalidCastException.
        /// </summary>
        public string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation)
        {
            lock (LOCK)
            {
                string result = string.Empty;
                using (var dbConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    string sqlCommand = "SELECT SourceCodeParsed FROM [dbo].[SourceCodeExtracted_{0}] WHERE Id = @SourceCodeExtractedId";
                    sqlCommand = string.Format(sqlCommand, AnalyseId);
                    dbConnection.Open();
                    using (var command = dbConnection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = sqlCommand;
                        command.Parameters.AddWithValue("@SourceCodeExtractedId", sourceCodeLocation.SourceCodeExtractedId);
                        result = (string)command.ExecuteScalar();
                    }
                }
                return result;
            }
        }
    }
}
