using System;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;

namespace Talmerex.VisualGuard.Security.SQLServer.Repository
{
    /// <summary>
    /// Members of VGRepositoryConnectionBase that the SQL Server connection supplies.
    /// </summary>
    internal sealed partial class VGSQLServerRepositoryConnection
    {
        /// <summary>Rows are changed in place by UPDATE statements.</summary>
        public override bool UseUpdateMethod
        {
            get { return true; }
        }

        /// <summary>The repository is checked when it is opened (IsValidRepository holds for every open connection).</summary>
        public override bool IsValidityChecked
        {
            get { return true; }
        }

        /// <summary>
        /// Writes a log entry read from another storage into vg_Log with its own date, its title and message formatted by
        /// the formatter.
        /// </summary>
        public override void ImportLog(VGLogEntry log, VGILogFormatter formatter)
        {
            VGArgumentValidation.CheckForNullReference(log, "log");
            VGArgumentValidation.CheckForNullReference(formatter, "formatter");

            string title = log.Title;
            string message = log.Message;
            try
            {
                log.Title = formatter.Format(log, title);
                log.Message = formatter.Format(log);
                using (GetNewConnectionChecker())
                {
                    this.VGEntitiesManager.LogEvent.WriteLog(log);
                }
            }
            finally
            {
                log.Title = title;
                log.Message = message;
            }
        }
    }
}
