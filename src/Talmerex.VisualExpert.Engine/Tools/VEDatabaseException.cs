using System;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// A database operation refused by the server (e.g. creating the performance event session):
    /// the session status, the script the user could run with the rights needed, and the server
    /// version when it is the cause.
    /// </summary>
    public class VEDatabaseException : Exception
    {
        public VEDatabaseException(string message, VEEventSessionStatus eventSessionStatus, string query, string sqlVersion)
            : base(message)
        {
            EventSessionStatus = eventSessionStatus;
            Query = query;
            SqlVersion = sqlVersion;
        }

        public VEEventSessionStatus EventSessionStatus { get; private set; }

        public string Query { get; private set; }

        public string SqlVersion { get; private set; }
    }
}
