using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    public partial class VESourceCodeLocationASEDatabase
    {
        /// <summary>
        /// Opens a connection to the server; throws when it can't be reached.
        /// </summary>
        public override void CheckConnection()
        {
            using (Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString))
            {
                connection.Open();
            }
        }

        public override DbConnectionStringBuilder GetDbConnectionString()
        {
            return new DbConnectionStringBuilder { ConnectionString = ConnectionString };
        }

        /// <summary>
        /// Splits each script into Transact-SQL batches (ASE speaks Transact-SQL) and runs the
        /// non-blank ones in order. Returns false when nothing remains to run.
        /// </summary>
        public override bool SaveEditedSourceCode(List<string> queries)
        {
            if (queries == null || queries.Count == 0)
                return false;

            List<string> batches = new List<string>();
            foreach (string query in queries)
            {
                string[] split = VETSQLCommandsSeparator.Split(query);
                if (split != null)
                    batches.AddRange(split.Where(q => !string.IsNullOrWhiteSpace(q)));
            }
            if (batches.Count == 0)
                return false;

            using (Sybase.Data.AseClient.AseConnection connection = new Sybase.Data.AseClient.AseConnection(ConnectionString))
            {
                connection.Open();
                foreach (string batch in batches)
                {
                    using (Sybase.Data.AseClient.AseCommand command = connection.CreateCommand())
                    {
                        command.CommandText = batch;
                        command.ExecuteNonQuery();
                    }
                }
            }
            return true;
        }
    }
}
