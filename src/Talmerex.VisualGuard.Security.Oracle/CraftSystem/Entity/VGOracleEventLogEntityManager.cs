/*
 * Writes, queries, updates, prunes and indexes event-log rows in an Oracle table, using
 * parameterized commands created from one shared repository connection. WriteLog inserts an entry
 * whose Id comes from a sequence, and UpdateLog rewrites only the serialized Data blob of an
 * existing row. FindLogEvents and FindMonitoringEntries both start from GetFindLogsCommand, which
 * binds the filter parameters on a new command and returns the matching WHERE text; the caller
 * then sets the command text to a paged ROW_NUMBER query or a plain timestamp select.
 * AddToCollection reads paged rows by column position, so its ordinals must stay in step with the
 * select list in GetQueryForPagination. ClearLog deletes rows by age, and OptimizeLogSchema adds
 * an index on timestamp, application and event id, ignoring the case where it already exists.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Text;

    using global::Oracle.ManagedDataAccess.Client;
    using global::Oracle.ManagedDataAccess.Types;

    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Monitoring;
    using Talmerex.VisualGuard.Security.Oracle.Repository;

    internal partial class VGOracleEventLogEntityManager : VGOracleEntityManagerBase, VGILogEventEntityManager
    {
        /// <summary>
        /// Unquoted base name; ClearLog, the find queries and FormatSQlForLog pass it through
        /// PrepareSql or PrepareSqlForTableName, while WriteLog, UpdateLog and OptimizeLogSchema
        /// use the literal "vg_Log" instead of this field.
        /// </summary>
        private string TableName = "vg_Log";

        /// <summary>
        /// Every command in this class is created from the connection given here, through the
        /// Connection property of the base class.
        /// </summary>
        internal VGOracleEventLogEntityManager(VGOracleRepositoryConnection conn) : base(conn, false)
        {
        }

        /// <summary>
        /// Deletes one application's rows older than the cutoff; the Guid is bound as its string
        /// form, the same form GetFindLogsCommand uses when it filters by application.
        /// </summary>
        public void ClearLog(Guid applicationId, DateTime olderThan)
        {
            using (OracleCommand oleDbCommand = Connection.CreateCommand())
            {
                oleDbCommand.CommandType = CommandType.Text;
                // The comparison is strict, so a row stamped exactly at olderThan is kept.
                oleDbCommand.CommandText = this.PrepareSql("DELETE FROM {0} WHERE \"ApplicationId\" = :ApplicationId AND  \"DBTimeStamp\" < :OlderThan", this.TableName);
                oleDbCommand.Parameters.Add(CreateInputParam("ApplicationId", OracleDbType.NVarchar2, 50, applicationId.ToString()));
                // Here the cutoff is bound as the raw DateTime, while the overload below converts
                // it with GetSqlDate first.
                oleDbCommand.Parameters.Add(CreateInputParam("OlderThan", OracleDbType.TimeStamp, 50, olderThan));

                oleDbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes rows from every application whose DBTimeStamp is earlier than the cutoff.
        /// </summary>
        public void ClearLog(DateTime olderThan)
        {
            using (OracleCommand oleDbCommand = Connection.CreateCommand())
            {
                oleDbCommand.CommandType = CommandType.Text;
                oleDbCommand.CommandText = this.PrepareSql("DELETE FROM {0} WHERE \"DBTimeStamp\" < :OlderThan", this.TableName);
                oleDbCommand.Parameters.Add(CreateInputParam("OlderThan", OracleDbType.TimeStamp, 50, this.GetSqlDate(olderThan)));

                oleDbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a one-page query from a zero-based page index with inclusive row bounds; for
        /// example pageIndex 2 and pageSize 25 give lowerBound 51 and upperBound 75, so rows 51 to
        /// 75 of the sorted result are returned.
        /// </summary>
        private string GetQueryForPagination(int pageIndex, int pageSize, string wherePattern, string sortPattern, VGEventLogArgs args)
        {
            int lowerBound = (pageIndex * pageSize) + 1;
            int upperBound = (pageIndex + 1) * pageSize;
            string whereClause = string.Empty;
            // An empty pattern leaves the inner select unfiltered; GetFindLogsCommand always
            // returns text starting with " where ", so its callers always filter.
            if (!string.IsNullOrEmpty(wherePattern))
            {
                whereClause = wherePattern;
            }
            else
            {
                whereClause = string.Empty;
            }

            // This default is used only when an empty sort pattern is passed in;
            // GetFindLogsCommand always returns a non-empty one.
            if (string.IsNullOrEmpty(sortPattern))
            {
                sortPattern = "Order By \"LastModification\" Desc";
            }

            string queryData = string.Empty;

            // The Data column is added only on request, and it lands at ordinal 10 just before
            // VGTotalCount, which is where AddToCollection reads it.
            if (args.IsDataRequired)
            {
                queryData = "z.\"Data\",";
            }

            StringBuilder selectQuery = new StringBuilder();
            // COUNT(...) OVER() is computed before the rownumber filter, so VGTotalCount holds the
            // full number of matching rows and not the page size, and ROW_NUMBER follows the
            // caller's sort; placeholders are {0} table, {1} WHERE, {2} and {3} bounds, {4} sort,
            // {5} optional Data column.
            selectQuery.Append("WITH X AS (SELECT COUNT(u.\"Id\") OVER() VGTotalCount, u.\"Id\", ROW_NUMBER() OVER ({4}) rownumber FROM {0} u {1} ) ");
            // Joining back on Id fetches full rows only for the page window; the fixed column
            // order (EventId 0 up to Id 9, then optional Data) is the layout AddToCollection
            // depends on.
            selectQuery.Append("SELECT z.\"EventId\", z.\"ApplicationId\", z.\"UserId\", z.\"UserName\", z.\"MachineName\", z.\"Title\", z.\"Message\", z.\"Severity\",z.\"DBTimeStamp\", z.\"Id\", {5} X.VGTotalCount, X.rownumber FROM {0} z INNER JOIN X On X.\"Id\" = z.\"Id\" WHERE rownumber >= {2} and rownumber <= {3} Order by rownumber");

            // The WHERE and ORDER BY text is spliced in literally, while its :named values stay
            // bound on the command from GetFindLogsCommand.
            return string.Format(selectQuery.ToString(), this.PrepareSqlForTableName(this.TableName), whereClause, lowerBound, upperBound, sortPattern, queryData);
        }

        /// <summary>
        /// Finds VGTotalCount by name on the current row and returns false only when that lookup or
        /// read throws, after tracing it; the column sits at ordinal 10 or 11 in the pagination
        /// query, so the index &gt; 0 branch is taken for it.
        /// </summary>
        private bool GetTotalCount(OracleDataReader reader, out int totalCount)
        {
            totalCount = 0;

            try
            {
                int index = reader.GetOrdinal("VGTotalCount");

                if (index > 0)
                {
                    totalCount = reader.GetInt32(index);
                }

            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The timestamp comes from Connection.GetNow and is written back into the passed entry, so
        /// the caller sees the stored value; the sequence-generated Id is not written back.
        /// </summary>
        public void WriteLog(VGLogEntry eventLog)
        {
            DateTime dtNow = Connection.GetNow();
            eventLog.TimeStamp = dtNow;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                // vg_Log_SEQ.NEXTVAL supplies the numeric Id that AddToCollection later reads with
                // GetInt64 and UpdateLog matches on.
                cmd.CommandText = string.Format("INSERT INTO {0} (\"Id\", \"EventId\", \"ApplicationId\", \"UserId\", \"UserName\", \"MachineName\", \"Title\", \"Message\", \"Severity\",\"Data\", \"DBTimeStamp\") VALUES ({1}.NEXTVAL, :EventId, :ApplicationId, :UserId, :UserName, :MachineName, :Title, :Message, :Severity , :Data, :DBTimeStamp)", this.PrepareSqlForTableName("vg_Log"), this.PrepareSqlForTableName("vg_Log_SEQ"));

                cmd.CommandType = CommandType.Text;

                // Parameters are added in the same order as the placeholders in the INSERT text.
                cmd.Parameters.Add(CreateInputParam("EventId", OracleDbType.Int32, eventLog.EventId));
                cmd.Parameters.Add(CreateInputParam("ApplicationId", OracleDbType.NVarchar2, 50, eventLog.ApplicationId));

                // Store " " instead of an empty string in SQLServer. On Oracle, there is no difference between an empty string and NULL value,
                // so " " will be returned instead of an empty string.
                cmd.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, 256, (eventLog.UserId.Length == 0) ? " " : eventLog.UserId));
                // Size limits are 256 for UserName, 32 for MachineName, 256 for Title and 2000 for
                // Message; the last three are bound as Varchar2 rather than NVarchar2.
                cmd.Parameters.Add(CreateInputParam("UserName", OracleDbType.NVarchar2, 256, (eventLog.UserName.Length == 0) ? " " : eventLog.UserName));
                cmd.Parameters.Add(CreateInputParam("MachineName", OracleDbType.Varchar2, 32, (eventLog.MachineName.Length == 0) ? " " : eventLog.MachineName));
                cmd.Parameters.Add(CreateInputParam("Title", OracleDbType.Varchar2, 256, (eventLog.Title.Length == 0) ? " " : eventLog.Title));
                cmd.Parameters.Add(CreateInputParam("Message", OracleDbType.Varchar2, 2000, (eventLog.Message.Length == 0) ? " " : eventLog.Message));

                // Severity is stored as the integer value of the TraceEventType, which
                // AddToCollection casts back and the Severity filter compares against.
                cmd.Parameters.Add(CreateInputParam("Severity", OracleDbType.Int32, (int)eventLog.Severity));

                // With no LogData the Blob parameter gets null; AddToCollection treats a DBNull
                // Data column as having no data.
                byte[] eventLogData = null;
                if (eventLog.LogData != null)
                {
                    // Data is not null, so we must serialize it.
                    eventLogData = Serialize(eventLog.LogData);
                }
                cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, eventLogData));
                cmd.Parameters.Add(CreateInputParam("DBTimeStamp", OracleDbType.TimeStamp, eventLog.TimeStamp));

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads columns by ordinal in ascending order, matching the select list of
        /// GetQueryForPagination and the forward-only reading that CommandBehavior.SequentialAccess
        /// expects.
        /// </summary>
        private void AddToCollection(VGEventLogArgs eventLogArgs, List<VGLogEntry> col, OracleDataReader reader)
        {
            int eventId = reader.GetInt32(0);
            string applicationId = reader.GetString(1);
            string userId = reader.GetString(2);
            string userName = reader.GetString(3);
            string machineName = reader.GetString(4);
            string title = reader.GetString(5);
            string message = reader.GetString(6);
            TraceEventType severity = (TraceEventType)reader.GetInt32(7);
            DateTime timestamp = reader.GetDateTime(8);
            // Id is a number in the table and becomes a string on the entry; UpdateLog binds that
            // string back as NVarchar2.
            string id = Convert.ToString(reader.GetInt64(9));
            VGEventLogData logData = null;
            if (eventLogArgs.IsDataRequired)
            {
                // Ordinal 10 is Data only when IsDataRequired is set; otherwise it is
                // VGTotalCount, so this read must stay tied to the same flag used in
                // GetQueryForPagination.
                object dataObject = reader[10];

                // Only a value that is not DBNull is cast to a byte array and deserialized.
                if (!(dataObject is System.DBNull)
                    && (DBNull.Value != dataObject || dataObject != null))
                {
                    byte[] bytes = (byte[])dataObject;
                    logData = Deserialize<VGEventLogData>(bytes);
                }
            }

            VGLogEntry log = new VGLogEntry(userId, userName, applicationId, machineName, timestamp, eventId, title, message, severity, null, logData);
            log.Id = id;
            col.Add(log);
        }

        /// <summary>
        /// ROWNUM paging with an exclusive lower bound and an inclusive upper bound, always newest
        /// first; pageSize 25 and pageIndex 2 give MYROWNUM &gt; 50 and &lt;= 75, which is rows 51
        /// to 75, and {3} takes the WHERE text.
        /// </summary>
        private string FormatSQlForLog(string whereClause, int pageSize, int pageIndex)
        {
            return string.Format("SELECT Y.\"EventId\",Y.\"ApplicationId\",Y.\"UserId\",Y.\"UserName\",Y.\"MachineName\",Y.\"Title\",Y.\"Message\",Y.\"Severity\",Y.\"DBTimeStamp\" FROM (SELECT \"Id\", ROWNUM AS MYROWNUM FROM (SELECT \"Id\" FROM {0} {3} ORDER BY \"DBTimeStamp\" DESC)) X, {0} Y WHERE MYROWNUM > {1} AND MYROWNUM <= {2} AND X.\"Id\" = Y.\"Id\" ORDER BY Y.\"DBTimeStamp\" DESC",
                this.PrepareSqlForTableName(TableName),
                (pageSize * pageIndex).ToString(),
                ((pageSize * pageIndex) + pageSize).ToString(),
                whereClause);
        }

        /// <summary>
        /// Returns one page of entries along with the total match count; for example, 120 matches
        /// with pageIndex 2 and pageSize 25 give 25 entries and a count of 120, while a page past
        /// the end reads no rows and so reports a count of 0.
        /// </summary>
        public VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs)
        {
            List<VGLogEntry> result = new List<VGLogEntry>();
            int totalCount = 0;
            int pageIndex = 0;
            int pageSize = 0;
            string whereClause = string.Empty;
            string sortingPattern = string.Empty;
            // The returned command already carries every filter parameter; only its text is
            // replaced here, and the using below disposes it.
            OracleCommand command = GetFindLogsCommand(eventLogArgs, ref pageIndex, ref pageSize, ref whereClause, ref sortingPattern);
            command.CommandText = GetQueryForPagination(pageIndex, pageSize, whereClause.ToString(), sortingPattern, eventLogArgs);
            bool totalCountRetrieved = false;
            using (command)
            using (OracleDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        AddToCollection(eventLogArgs, result, reader);

                        // Every row carries the same windowed count, so it is read once; a failed
                        // read is retried on the next row.
                        if (!totalCountRetrieved)
                        {
                            totalCountRetrieved = GetTotalCount(reader, out totalCount);
                        }
                    }
                }
            }

            return new VGCraftList<VGLogEntry>(result, totalCount);
        }

        /// <summary>
        /// Uses the same filters as FindLogEvents but applies neither paging nor the sort pattern,
        /// so every matching timestamp is returned with no ORDER BY and the total is simply the
        /// list size.
        /// </summary>
        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            List<VGMonitoringEntry> result = new List<VGMonitoringEntry>();
            string sortingPattern = string.Empty;

            int pageIndex = 0;
            int pageSize = 0;
            string whereClause = string.Empty;

            using (OracleCommand command = GetFindLogsCommand(eventLogArgs, ref pageIndex, ref pageSize, ref whereClause, ref sortingPattern))
            {
                // Replacing the text keeps the bound parameters, whose names match the
                // placeholders inside whereClause.
                command.CommandText = this.GetQueryForMonitoringeEntries(whereClause);

                using (OracleDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VGMonitoringEntry monitoring = new VGMonitoringEntry(reader.GetDateTime(0));
                            result.Add(monitoring);
                        }
                    }
                }
            }

            return new VGCraftList<VGMonitoringEntry>(result, result.Count);
        }

        /// <summary>
        /// Creates a command the caller must dispose, binds one parameter per active filter, and
        /// returns through the ref arguments the paging values, the WHERE text and the ORDER BY
        /// text; the caller still has to set CommandText.
        /// </summary>
        private OracleCommand GetFindLogsCommand(VGEventLogArgs eventLogArgs, ref int pageIndex, ref int pageSize, ref string strWherePattern, ref string sortingPattern)
        {
            Guid applicationId = Guid.Empty;
            int eventId = -1;
            pageIndex = eventLogArgs.PageIndex;
            pageSize = eventLogArgs.PageSize;
            VGLogCategory category = VGLogCategory.All;
            string userId;
            string userName;
            DateTime minDate = DateTime.MinValue;
            DateTime maxDate = DateTime.MaxValue;
            StringBuilder wherePattern = new StringBuilder(" where ");

            OracleCommand command = this.Connection.CreateCommand();
            command.CommandType = CommandType.Text;

            minDate = eventLogArgs.StartDate;
            maxDate = eventLogArgs.EndDate;
            OracleTimeStamp startDate = this.GetSqlDate(minDate);
            OracleTimeStamp endDate = this.GetSqlDate(maxDate);
            // The date range is always applied with both ends inclusive, so every later clause can
            // begin with "And".
            wherePattern.Append(" \"DBTimeStamp\"  >= :StartDate And \"DBTimeStamp\" <= :EndDate ");
            command.Parameters.Add(CreateInputParam("StartDate", OracleDbType.TimeStamp, startDate));
            command.Parameters.Add(CreateInputParam("EndDate", OracleDbType.TimeStamp, endDate));

            // The SortBy enum name is used directly as a quoted column name, except for TimeStamp,
            // which maps to DBTimeStamp; TimeStamp with descending order gives " Order By
            // \"DBTimeStamp\"  DESC".
            string sortByPattern = eventLogArgs.SortBy.ToString();
            string sortOrderPattern = (eventLogArgs.SortOrder == VGSortOrderType.Ascending) ? "Asc" : "Desc";

            if (eventLogArgs.SortBy == VGEventLogSortByColumnType.TimeStamp)
            {
                sortByPattern = " \"DBTimeStamp\" ";
            }
            else
            {
                sortByPattern = string.Format(" \"{0}\" ", sortByPattern);
            }

            sortingPattern = string.Format(" Order By {0} {1}", sortByPattern, sortOrderPattern.ToUpper());

            // The time-of-day window applies only when both bounds are nonzero, so a window that
            // starts or ends exactly at 00:00:00 is not applied.
            if (eventLogArgs.AttendanceHoursStartTimespan != TimeSpan.Zero
                && eventLogArgs.AttendacneHoursEndTimespan != TimeSpan.Zero)
            {
                // Two-digit fields keep every value as fixed-width hh:mm:ss, such as 09:05:00, so
                // plain string comparison against to_char(..., 'hh24:mi:ss') orders correctly.
                string hrsDigits = "00";
                string startTime = string.Format("{0}:{1}:{2}", eventLogArgs.AttendanceHoursStartTimespan.Hours.ToString(hrsDigits), eventLogArgs.AttendanceHoursStartTimespan.Minutes.ToString(hrsDigits), eventLogArgs.AttendanceHoursStartTimespan.Seconds.ToString(hrsDigits));
                string endTime = string.Format("{0}:{1}:{2}", eventLogArgs.AttendacneHoursEndTimespan.Hours.ToString(hrsDigits), eventLogArgs.AttendacneHoursEndTimespan.Minutes.ToString(hrsDigits), eventLogArgs.AttendacneHoursEndTimespan.Seconds.ToString(hrsDigits));

                // A time-of-day window whose start is later than its end crosses midnight,
                // so it is split into two ranges. For example, 23:00:00 to 00:30:00 becomes
                // 23:00:00–23:59:59 or 00:00:00–00:30:00.
                if (eventLogArgs.AttendanceHoursStartTimespan > eventLogArgs.AttendacneHoursEndTimespan)
                {
                    string startTime1 = startTime;
                    string endTime1 = string.Format("{0}:{1}:{2}", new TimeSpan(23, 59, 59).Hours.ToString(hrsDigits), new TimeSpan(23, 59, 59).Minutes.ToString(hrsDigits), new TimeSpan(23, 59, 59).Seconds.ToString(hrsDigits));
                    // TimeSpan.ToString for zero yields "00:00:00", the same fixed-width form as
                    // the other bounds.
                    string startTime2 = new TimeSpan(0, 0, 0).ToString();
                    string endTime2 = string.Format("{0}:{1}:{2}", eventLogArgs.AttendacneHoursEndTimespan.Hours.ToString(hrsDigits), eventLogArgs.AttendacneHoursEndTimespan.Minutes.ToString(hrsDigits), eventLogArgs.AttendacneHoursEndTimespan.Seconds.ToString(hrsDigits));

                    wherePattern.Append("And (");
                    wherePattern.Append("( to_char( \"DBTimeStamp\", 'hh24:mi:ss') >= :start1 and  to_char( \"DBTimeStamp\", 'hh24:mi:ss') <= :end1 )");
                    wherePattern.Append(" Or ");
                    wherePattern.Append(" ( to_char( \"DBTimeStamp\", 'hh24:mi:ss') >= :start2 and  to_char( \"DBTimeStamp\", 'hh24:mi:ss') <= :end2 )");
                    wherePattern.Append(")");

                    command.Parameters.Add(CreateInputParam("start1", OracleDbType.NVarchar2, 50, startTime1.ToString()));
                    command.Parameters.Add(CreateInputParam("end1", OracleDbType.NVarchar2, 50, endTime1.ToString()));

                    command.Parameters.Add(CreateInputParam("start2", OracleDbType.NVarchar2, 50, startTime2.ToString()));
                    command.Parameters.Add(CreateInputParam("end2", OracleDbType.NVarchar2, 50, endTime2.ToString()));
                }
                else
                {
                    // Window that does not cross midnight, inclusive at both ends; for example
                    // 08:00:00 to 17:30:00 matches any row stamped within those hours on any day
                    // of the date range.
                    wherePattern.Append(" And  to_char( \"DBTimeStamp\", 'hh24:mi:ss') >= :startTime and  to_char( \"DBTimeStamp\", 'hh24:mi:ss') <= :endTime  ");
                    command.Parameters.Add(CreateInputParam("startTime", OracleDbType.NVarchar2, 50, startTime.ToString()));
                    command.Parameters.Add(CreateInputParam("endTime", OracleDbType.NVarchar2, 50, endTime.ToString()));
                }
            }

            if (eventLogArgs.IsFindLogsWithDataNotNull)
            {
                // Restricts results to rows that have a serialized Data blob.
                wherePattern.Append(" And \"Data\" is Not NULL ");
            }

            if (eventLogArgs.ApplicationId != Guid.Empty)
            {
                applicationId = eventLogArgs.ApplicationId;
                wherePattern.Append(" And \"ApplicationId\" = :ApplicationId ");
                command.Parameters.Add(CreateInputParam("ApplicationId", OracleDbType.NVarchar2, 50, applicationId.ToString()));
            }

            // A negative EventId means no event filter.
            if (eventLogArgs.EventId >= 0)
            {
                eventId = eventLogArgs.EventId;
                wherePattern.Append(" And \"EventId\" = :EventId ");
                command.Parameters.Add(CreateInputParam("EventId", OracleDbType.Int32, eventId));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.MachineName))
            {
                wherePattern.Append(" And \"MachineName\" = :MachineName ");
                command.Parameters.Add(CreateInputParam("MachineName", OracleDbType.NVarchar2, eventLogArgs.MachineName));
            }

            // -1 means any severity; otherwise the value is parsed as TraceEventType flags and
            // expanded to each enum member fully contained in it, for example 6 gives Error (2)
            // and Warning (4), which becomes IN (2,4).
            if (eventLogArgs.Severity != -1)
            {
                TraceEventType logType = (TraceEventType)Enum.Parse(typeof(TraceEventType), eventLogArgs.Severity.ToString());
                List<string> severityConverter = new List<string>();
                foreach (TraceEventType type in Enum.GetValues(typeof(TraceEventType)))
                {
                    if ((logType & type) == type)
                    {
                        severityConverter.Add(((int)type).ToString());
                    }
                }

                string severityLevelIDs = string.Join(",", severityConverter.ToArray());

                // The IDs are integers formatted from enum values, so they are inlined into the
                // SQL rather than bound.
                wherePattern.Append(string.Format(" And \"Severity\" IN ({0}) ", severityLevelIDs));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.UserId))
            {
                userId = eventLogArgs.UserId;
                wherePattern.Append(" And \"UserId\" = :UserId ");
                // UserId requires an exact match, unlike UserName below.
                command.Parameters.Add(CreateInputParam("UserId", OracleDbType.NVarchar2, userId));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.UserName))
            {
                userName = eventLogArgs.UserName;
                if (userName == null)
                {
                    userName = "%";
                }

                // Maps the user's wildcards to SQL LIKE wildcards, so "jo*" becomes "jo%" and
                // "a?b" becomes "a_b"; an input made only of spaces becomes "%" and matches all
                // names, and LOWER on both sides makes the match case-insensitive.
                userName = userName.Trim();
                if (userName.Length == 0)
                {
                    userName = "%";
                }
                else
                {
                    userName = userName.Replace('*', '%').Replace('?', '_');
                }
                wherePattern.Append(" And LOWER(\"UserName\") LIKE LOWER(:ValueToMatch) ");
                command.Parameters.Add(CreateInputParam("ValueToMatch", OracleDbType.NVarchar2, userName));
            }

            if (eventLogArgs.Category != VGLogCategory.All)
            {
                category = eventLogArgs.Category;
                int eventIdMin;
                int eventIdMax;

                // Each category owns a block of event IDs, with an inclusive lower bound and an
                // exclusive upper bound. Application and WorkFlowManagement use blocks of 1000, so
                // category n covers n*1000 up to n*1000+999 (WorkFlowManagement: 72000 to 72999).
                // The other categories use blocks of 10000, so category n covers n*10000 up to
                // n*10000+9999.
                if (category == VGLogCategory.Application || category == VGLogCategory.WorkFlowManagement)
                {
                    eventIdMin = (int)category * 1000;
                    eventIdMax = (((int)category) + 1) * 1000;
                }
                else
                {
                    eventIdMin = (int)category * 10000;
                    eventIdMax = (((int)category) + 1) * 10000;
                }

                // For ReportGeneration the exclusive upper bound is forced to 69999, so event ID 69999
                // itself is excluded.
                if (category == VGLogCategory.ReportGeneration)
                {
                    eventIdMax = 69999;
                }

                // The category range is half-open, with an inclusive minimum and an exclusive
                // maximum, and both bounds are bound as parameters.
                wherePattern.Append(" And \"EventId\" >= :EventIdMin AND \"EventId\" < :EventIdMax ");
                command.Parameters.Add(CreateInputParam("EventIdMin", OracleDbType.Int32, eventIdMin));
                command.Parameters.Add(CreateInputParam("EventIdMax", OracleDbType.Int32, eventIdMax));
            }

            // Only the text goes back to the caller; the matching parameters stay on the returned
            // command.
            strWherePattern = wherePattern.ToString();

            return command;
        }

        /// <summary>
        /// Selects only DBTimeStamp for the filtered rows, with no sort and no paging.
        /// </summary>
        private string GetQueryForMonitoringeEntries(string wherePattern)
        {
            return $" SELECT \"DBTimeStamp\" FROM {PrepareSqlForTableName(TableName)}  {wherePattern}  ";
        }

        /// <summary>
        /// Overwrites only the Data blob of the row whose Id equals log.Id, storing null when
        /// LogData is null; the affected-row count is ignored, so an Id that matches nothing
        /// produces no error here, and the same instance is returned.
        /// </summary>
        public VGLogEntry UpdateLog(VGLogEntry log)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = string.Format("Update {0} Set \"Data\" =:Data Where \"Id\"=:Id", GetTableName("vg_Log"));
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, log.Id.ToString()));
                cmd.CommandType = CommandType.Text;

                byte[] eventLogData = null;
                if (log.LogData != null)
                {
                    // Data is not null, so we must serialize it.
                    eventLogData = Serialize(log.LogData);
                }
                cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, eventLogData));

                cmd.ExecuteNonQuery();
            }

            return log;
        }

        public void OptimizeLogSchema()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                // Schema and table names are concatenated into the DDL text because identifiers
                // cannot be bound as parameters.
                string schema = Connection.Schema;
                string tableName = GetTableName("vg_Log");

                cmd.CommandType = CommandType.Text;
                // DDL has to run through EXECUTE IMMEDIATE inside PL/SQL; error -955 is bound to
                // ALREADY_CREATED and swallowed, so repeated calls succeed once the index exists,
                // while any other error propagates, and the index leads with DBTimeStamp, the
                // range every find query filters on.
                cmd.CommandText = @"
                                    DECLARE
                                       ALREADY_CREATED EXCEPTION;
                                       PRAGMA EXCEPTION_INIT(ALREADY_CREATED, -955);
                                    BEGIN
                                        BEGIN
                                            EXECUTE IMMEDIATE
                                                'CREATE INDEX """ + schema + "\".\"IX_VGLog_EvtID_AppID_TStamp\"" + @"
                                                 ON " + tableName + @"
                                                 (""DBTimeStamp"", ""ApplicationId"", ""EventId"")';
                                        EXCEPTION
                                            WHEN ALREADY_CREATED THEN
                                                NULL;
                                        END;
                                    END;";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
