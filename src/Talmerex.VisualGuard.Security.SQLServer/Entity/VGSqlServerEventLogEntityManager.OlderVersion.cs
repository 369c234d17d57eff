/*
 * Reads, writes, updates and purges rows of the vg_Log table in SQL Server for the event log.
 * GetFindLogsCommand turns a VGEventLogArgs into a WHERE clause, bound parameters and an ORDER BY
 * text. FindLogEvents wraps these in a paged ROW_NUMBER query, while FindMonitoringEntries wraps
 * them in a timestamp-only query; each sets CommandText on the returned command before executing
 * it. AddToCollection and GetTotalCount then turn each reader row into a VGLogEntry and pick up
 * the total match count. WriteLog, UpdateLog and the two ClearLog overloads each run a single
 * statement on their own command, and every command comes from the connection held in _conn.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Common.Exceptions;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Holds no state besides the connection. Each public call builds its own command and reader
    /// and disposes them before returning; the command from GetFindLogsCommand is disposed by its
    /// caller.
    /// </summary>
    internal class VGSqlServerEventLogEntityManager : VGSqlServerEntityManagerBase, VGILogEventEntityManager
    {
        /// <summary>
        /// Source of every SqlCommand created here; the same connection is also handed to the base
        /// constructor.
        /// </summary>
        private VGSQLServerRepositoryConnection _conn;

        /// <summary>
        /// Insert text that leaves out the Data column and, like WriteLog, stores UserName
        /// lowercased through LOWER.
        /// </summary>
        private const string importLogCommandText = "INSERT INTO [dbo].[vg_Log] ([EventId], [ApplicationId], [UserId], [UserName], [MachineName], [Title], [Message], [Severity],[DBTimeStamp]) VALUES ( @EventId, @ApplicationId, @UserId, LOWER(@UserName), @MachineName, @Title, @Message, @Severity,@TimeStamp)";

        public VGSqlServerEventLogEntityManager(VGSQLServerRepositoryConnection sqlConnection) :
            base(sqlConnection, false)
        {
            _conn = sqlConnection;
        }

        #region Pagination Command

        private string GetQueryForPagination(int pageindex, int pagesize, string wherePattern)
        {
            // Passing an empty sort text makes the four-argument overload fall back to its default
            // ordering.
            return GetQueryForPagination(pageindex, pagesize, wherePattern, string.Empty);
        }

        /// <summary>
        /// get query based on pagination logic.
        /// </summary>
        /// <param name="pageindex"></param>
        /// <param name="pagesize"></param>
        /// <param name="wherePattern"></param>
        /// <returns></returns>
        private string GetQueryForPagination(int pageindex, int pagesize, string wherePattern, string sortby)
        {
            // The page index is zero-based and both bounds are inclusive row numbers: pageindex 2
            // with pagesize 10 gives rows 21 through 30.
            int lowerBound = (pageindex * pagesize) + 1;
            int upperBound = (pageindex + 1) * pagesize;

            if (string.IsNullOrEmpty(sortby))
            {
                // Used only when no sort text is given; FindLogEvents always passes the pattern
                // built by GetFindLogsCommand, which is never empty.
                sortby = "Order By LastModification Desc";
            }

            string query = string.Empty;

            // The CTE numbers the filtered rows by the sort pattern ({3}) and repeats the total
            // filtered count on every row through COUNT(Id) Over(). The outer query joins back on
            // Id to fetch full columns for the requested window only. Filter {0} must begin with
            // WHERE, as GetFindLogsCommand produces it. The column order here is what
            // AddToCollection reads by ordinal: Data at 9, Id at 10, VGTotalCount at 11.
            query = string.Format(";WITH X AS" + "\r\n" + "(" + "\r\n" + "\tSelect " + "\r\n" + "\t\tCOUNT(Id) Over() [VGTotalCount], " + "\r\n" + "\t\tId,"
                  + "\r\n" + "\t\trownumber = ROW_NUMBER() Over ({3})" +
                  "\r\n" + "\t\tFrom  [dbo].[vg_Log] {0} " + "\r\n" + ")" +
                  "\r\n" + "Select L.[EventId],L.[ApplicationId],L.[UserId],L.[UserName],L.[MachineName],L.[Title],L.[Message],L.[Severity],L.[DBTimeStamp], L.[Data],  L.[Id], X.VGTotalCount, X.rownumber  " + "\r\n" +
                  " from  [dbo].[vg_Log] as L  Inner join X" + "\r\n" +
                  "on " + "\r\n" +
                  "X.id = L.Id" + "\r\n" +
                  "Where X.rownumber >= {1} and X.rownumber <= {2} Order By X.rownumber ", wherePattern, lowerBound, upperBound, sortby).ToString();

            return query;

        }
        #endregion

        #region Monitoring Command

        /// <summary>
        /// get query for monitoring entries.
        /// </summary>
        /// <param name="wherePattern"></param>
        /// <returns></returns>
        private string GetQueryForMonitoringeEntries(string wherePattern)
        {
            string query = string.Empty;

            // Selects only DBTimeStamp with the caller's filter and no ORDER BY or paging, so
            // every matching row comes back in whatever order the server yields it.
            query = string.Format("\tSelect    " + "\r\n" + "        DBTimeStamp" +
                                  "\r\n" + "\t\tFrom  [dbo].[vg_Log] {0} ", wherePattern).ToString();

            return query;
        }
        #endregion

        #region Find Method

        /// <summary>
        /// Find logs
        /// </summary>
        /// <param name="eventLogArgs"></param>
        /// <returns></returns>
        public VGCraftList<VGLogEntry> FindLogEvents (VGEventLogArgs eventLogArgs)
        {
            List<VGLogEntry> entries = new List<VGLogEntry>();
            int totalCount = 0;
            string queryOrderBy = string.Empty;
            int pageIndex = 0;
            int pageSize = 0;
            string strWherePattern=string.Empty;
            // The command comes back with parameters bound but no text; paging values and the
            // WHERE and ORDER BY fragments return through the ref arguments and are stitched into
            // the query on the next line.
            using (SqlCommand cmd = GetFindLogsCommand(eventLogArgs, ref pageIndex, ref pageSize, ref strWherePattern, ref queryOrderBy))
            {
                cmd.CommandText = this.GetQueryForPagination(pageIndex, pageSize, strWherePattern, queryOrderBy);
                bool totalCountExist = false;

                // get data
                using (SqlDataReader logReader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // SequentialAccess requires columns to be read in rising ordinal order within
                    // a row. AddToCollection reads 0 to 10 before GetTotalCount reads 11, so
                    // swapping those two calls would break the reads.
                    if (logReader.HasRows)
                    {
                        while (logReader.Read())
                        {
                            AddToCollection(entries, logReader);
                            // The count is identical on every row, so it is read only once.
                            // GetTotalCount returns false on failure, and the next row then tries
                            // again. With no rows, totalCount stays 0.
                            if (!totalCountExist)
                                totalCountExist = GetTotalCount(logReader, out totalCount);
                        }
                    }
                }
            }

            // totalCount is the number of all filtered rows, not the length of this page.
            return new VGCraftList<VGLogEntry>(entries, totalCount);
        }


        /// <summary>
        /// Get Find Logs Command
        /// </summary>
        /// <param name="eventLogArgs"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="strWherePattern"></param>
        /// <param name="sortingPattern"></param>
        /// <returns></returns>
        private SqlCommand GetFindLogsCommand(VGEventLogArgs eventLogArgs,ref int pageIndex, ref int pageSize,ref string strWherePattern, ref string sortingPattern)
        {
            // get values
            Guid eventApplicationId = Guid.Empty;
            // -1 only marks "no event id"; EventId is filtered further down only when it is zero
            // or more.
            int eventId = -1;
            
            // Paging values are copied out to the caller and validated by CheckParameters before
            // any SQL is built.
            pageIndex = eventLogArgs.PageIndex;
            pageSize = eventLogArgs.PageSize;

            VGSQLServerRepositoryConnection.CheckParameters(pageIndex, pageSize);

            // get severity
            VGLogCategory category = VGLogCategory.Any;
            string userId, strUserName;

            // get dates
            DateTime dtStartDate = DateTime.MinValue;
            DateTime dtEndDate = DateTime.MaxValue;

            // dynamic where pattern
            StringBuilder strWhere = new StringBuilder();

            // set command 
            SqlCommand command = this._conn.CreateCommand();
            // Only parameters are bound on this command; callers set CommandText and dispose the
            // command.
            command.CommandType = CommandType.Text;

                // get dates
                dtStartDate = eventLogArgs.StartDate;
                // Both date bounds are always applied and are inclusive. As a result, strWhere
                // always opens with WHERE and every later condition can start with And.
                dtEndDate = eventLogArgs.EndDate;

                // add cond
                strWhere.Append(" WHERE [dbo].[vg_Log].[DBTimeStamp] >= @StartDate And [vg_Log].[DBTimeStamp] <= @EndDate ");
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@StartDate",
                    SqlDbType.DateTime, VGSQLServerRepositoryConnection.GetSqlDate(dtStartDate)));
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@EndDate",
                    SqlDbType.DateTime, VGSQLServerRepositoryConnection.GetSqlDate(dtEndDate)));

                // sorting
                string strSortByColumnName = eventLogArgs.SortBy.ToString();
                // Any SortOrder other than Asc sorts descending.
                string strSortOrder = eventLogArgs.SortOrder == VGSortOrderType.Asc ? "Asc" : "Desc";


                //Work around for TimeStamp that is renamed DBTimeStamp in the DB because Timestamp is reserved in sql server
                if (eventLogArgs.SortBy == VGEventLogSortByColumnType.TimeStamp)
                {
                    strSortByColumnName = "DBTimeStamp";
                }


                //since order by column name come direct into the strSql do not change it into @varaiablename
                string strSortingPattern = String.Format(" Order By {0} {1}", strSortByColumnName, strSortOrder.ToUpper());
                // A zero TimeSpan on either side means there is no time-of-day window, so a window
                // starting or ending exactly at midnight is not applied. Only the Hours, Minutes
                // and Seconds parts are used, so any days part is dropped.
                if (eventLogArgs.AttendanceHoursStartTimespan != TimeSpan.Zero && eventLogArgs.AttendacneHoursEndTimespan != TimeSpan.Zero)
                {
                    //new HH:MM:SS with a leading 0
                    string hhmmssFormat = "00";
                    // Two-digit padding makes these strings order like times, which the ordinal
                    // comparison below relies on: "22:00:00" compares greater than "06:00:00".
                    string startTime = string.Format("{0}:{1}:{2}", eventLogArgs.AttendanceHoursStartTimespan.Hours.ToString(hhmmssFormat), eventLogArgs.AttendanceHoursStartTimespan.Minutes.ToString(hhmmssFormat), eventLogArgs.AttendanceHoursStartTimespan.Seconds.ToString(hhmmssFormat));
                    string endTime = string.Format("{0}:{1}:{2}", eventLogArgs.AttendacneHoursEndTimespan.Hours.ToString(hhmmssFormat), eventLogArgs.AttendacneHoursEndTimespan.Minutes.ToString(hhmmssFormat), eventLogArgs.AttendacneHoursEndTimespan.Seconds.ToString(hhmmssFormat));

                    // When the window starts later in the day than it ends, it crosses midnight,
                    // so it is split into two ranges: start to 23:59:59, then 00:00:00 to the end
                    // time. A single BETWEEN would match nothing because start > end.
                    if (string.CompareOrdinal(startTime, endTime) > 0)
                    {
                        string sql1Start = startTime;
                        // For example, start 22:00:00 and end 06:00:00 yield 22:00:00 to 23:59:59
                        // or 00:00:00 to 06:00:00, with both ranges inclusive.
                        string sql1End = string.Format("{0}:{1}:{2}", new TimeSpan(23, 59, 59).Hours.ToString(hhmmssFormat), new TimeSpan(23, 59, 59).Minutes.ToString(hhmmssFormat), new TimeSpan(23, 59, 59).Seconds.ToString(hhmmssFormat));
                        // TimeSpan.ToString() of a zero span is "00:00:00", which matches the
                        // padded format used for the other bounds.
                        string sql2Start = new TimeSpan(0, 0, 0).ToString();
                        string sql2End = string.Format("{0}:{1}:{2}", eventLogArgs.AttendacneHoursEndTimespan.Hours.ToString(hhmmssFormat), eventLogArgs.AttendacneHoursEndTimespan.Minutes.ToString(hhmmssFormat), eventLogArgs.AttendacneHoursEndTimespan.Seconds.ToString(hhmmssFormat));
                        strWhere.Append("And (");
                        strWhere.Append("( CAST([dbo].[vg_Log].DBTimeStamp AS time) >= CAST(@start1 AS time) and  CAST([dbo].[vg_Log].DBTimeStamp AS time) <= CAST(@end1 AS time) )");
                        strWhere.Append(" Or ");
                        strWhere.Append(" ( CAST([dbo].[vg_Log].DBTimeStamp AS time) >= CAST(@start2 AS time) and  CAST([dbo].[vg_Log].DBTimeStamp AS time) <= CAST(@end2 AS time) )");
                        strWhere.Append(")");

                        // The times travel as NVarChar strings and are cast to time inside SQL, so
                        // only the time-of-day part of DBTimeStamp is compared.
                        command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@start1", SqlDbType.NVarChar, 50, sql1Start.ToString()));
                        command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@end1", SqlDbType.NVarChar, 50, sql1End.ToString()));
                        command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@start2", SqlDbType.NVarChar, 50, sql2Start.ToString()));
                        command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@end2", SqlDbType.NVarChar, 50, sql2End.ToString()));
                    }
                    else
                    {
                        // add range for attendace hours
                        strWhere.Append(" And  CAST([dbo].[vg_Log].DBTimeStamp AS time) >= CAST(@startTime AS time) and  CAST([dbo].[vg_Log].DBTimeStamp AS time) <= CAST(@endTime AS time) ");
                        // Equal start and end times also land in this branch and match only
                        // timestamps at exactly that time of day.
                        command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@startTime", SqlDbType.NVarChar, 50, startTime.ToString()));
                        command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@endTime", SqlDbType.NVarChar, 50, endTime.ToString()));
                    }
                }

            // Keeps only rows that carry serialized Data.
            if (eventLogArgs.IsFindLogsWithDataNotNull)
            {
                // add condition for data not null
                strWhere.Append(" And [dbo].[vg_Log].[Data] is Not NULL ");
            }

            // Guid.Empty means no application filter. The Guid is compared as text, and
            // AddToCollection likewise reads ApplicationId back with GetString.
            if (eventLogArgs.ApplicationId != Guid.Empty)
            {
                // application Id parameter
                eventApplicationId = eventLogArgs.ApplicationId;
                strWhere.Append(" And [dbo].[vg_Log].[ApplicationId] = @ApplicationId ");
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ApplicationId",
                    SqlDbType.NVarChar, 50, eventApplicationId.ToString()));
            }
            if (eventLogArgs.EventId >= 0)
            {
                // event id parameter
                eventId = eventLogArgs.EventId;
                strWhere.Append(" And [dbo].[vg_Log].[EventId] = @EventId ");
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@EventId",
                    SqlDbType.Int, eventId));
            }
            // Machine name is matched exactly; an empty or null name adds no condition.
            if (!string.IsNullOrEmpty(eventLogArgs.MachineName))
            {
                // machine name parameter
                strWhere.Append(" And [dbo].[vg_Log].[MachineName] = @MachineName ");
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@MachineName",
                    SqlDbType.NVarChar, 255, eventLogArgs.MachineName));
            }

            // -1 means any severity. Otherwise the value is a bit combination of TraceEventType
            // flags, expanded into the single values it contains. For example, Severity 6 gives
            // Error (2) and Warning (4), so the clause becomes Severity IN (2,4).
            if (eventLogArgs.Severity != -1)
            {
                // event log parameter
                TraceEventType severity = (TraceEventType)Enum.Parse(typeof(TraceEventType), eventLogArgs.Severity.ToString());

                // get severity array
                List<string> severityArray = new List<string>();

                // Walks every defined TraceEventType member and keeps a member when all of its
                // bits are set in the requested value.
                foreach (TraceEventType traceEventType in Enum.GetValues(typeof(TraceEventType)))
                {
                    if ((severity & traceEventType) == traceEventType)
                    {
                        severityArray.Add(((int)traceEventType).ToString());
                    }
                }

                string inValues = string.Join(",", severityArray.ToArray());

                // The values are integers produced just above, so they go straight into the SQL
                // text rather than through parameters.
                strWhere.Append(string.Format(" And [dbo].[vg_Log].[Severity] IN ({0}) ", inValues));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.UserId))
            {
                // get user id
                userId = eventLogArgs.UserId;
                // add condition
                strWhere.Append(" And [dbo].[vg_Log].[UserId] = @UserId ");
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@UserId",
                    SqlDbType.NVarChar, 255, userId));
            }

            // The mask uses a regex-like syntax translated to LIKE: ".*" becomes "%" and "?"
            // becomes "_", so "jo.*n?" turns into "jo%n_". A name that trims to empty matches
            // every user.
            if (!string.IsNullOrEmpty(eventLogArgs.UserName))
            {
                // get user name
                strUserName = eventLogArgs.UserName;
                // search mask
                if (strUserName == null)
                    strUserName = "%";
                strUserName = strUserName.Trim();
                if (strUserName.Length == 0)
                    strUserName = "%";
                else
                    strUserName = strUserName.Replace(".*", "%").Replace('?', '_');
                // add condition
                strWhere.Append(" And [dbo].[vg_Log].[UserName] LIKE LOWER(@ValueToMatch) ");
                // WriteLog lowers UserName on insert and the pattern is lowered here as well, so
                // matching ignores case. LOWER leaves the % and _ wildcards unchanged.
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ValueToMatch",
                    SqlDbType.NVarChar, strUserName));
            }

            // A category maps to an EventId band whose lower bound is inclusive and upper bound
            // exclusive. Error uses bands of 1000 and other categories use bands of 10000. A
            // category whose integer value is 3 covers 30000 to 39999, or 3000 to 3999 if it is
            // Error.
            if (eventLogArgs.Category != VGLogCategory.Any)
            {
                // get category
                category = eventLogArgs.Category;
                // get event ids
                int startEventId, endEventId;
                if (category == VGLogCategory.Error)
                {
                    startEventId = (int)category * 1000;
                    endEventId = ((int)category + 1) * 1000;
                }
                else
                {
                    startEventId = (int)category * 10000;
                    endEventId = ((int)category + 1) * 10000;
                }
                if (category == VGLogCategory.Access)
                {
                    // Access gets a fixed exclusive upper bound of 69999, whatever its own integer
                    // value.
                    endEventId = 69999;
                }
                // add condition
                strWhere.Append(" And [dbo].[vg_Log].[EventId] >= @EventIdMin AND [dbo].[vg_Log].[EventId] < @EventIdMax ");
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@EventIdMin",
                    SqlDbType.Int, startEventId));
                command.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@EventIdMax",
                    SqlDbType.Int, endEventId));
            }

            // set out params
            strWherePattern =strWhere.ToString();
            // Both ref values are set last. Callers must put the WHERE fragment into their SELECT
            // text, because the parameters bound above are referenced only there.
            sortingPattern = strSortingPattern;

            // no set parameters
            return command;
        }


        /// <summary>
        /// add to internal cache
        /// </summary>
        /// <param name="col"></param>
        /// <param name="reader"></param>
        private void AddToCollection(List<VGLogEntry> col, SqlDataReader reader)
        {
            // get values
            int      eventId       = reader.GetInt32 (0);
            // Ordinals follow the SELECT list of GetQueryForPagination. Only Data (ordinal 9) is
            // checked for DBNull; the typed getters used for the other columns require non-null
            // values.
            string   applicationId = reader.GetString(1);
            string   userId        = reader.GetString(2);
            string   userName      = reader.GetString(3);
            string   machineName   = reader.GetString(4);
            string   title         = reader.GetString(5);
            string   message       = reader.GetString(6);
            // Severity is stored as the integer of a TraceEventType, as WriteLog writes it.
            TraceEventType severity= (TraceEventType)reader.GetInt32 (7);
            DateTime timestamp     = reader.GetDateTime(8);

            object dataAsObj     = reader[9];

            // Id is a uniqueidentifier kept in string form; UpdateLog later sends it back as text.
            string id            = Convert.ToString(reader.GetGuid(10));

            VGEventLogData data = null;


            // data can be null in case of VGADMIN Or VGARMED audits
            if (!(dataAsObj is System.DBNull))
            {
                // Data is a VGEventLogData blob written through the base Serialize by WriteLog or
                // UpdateLog; Deserialize is its counterpart.
                if ((System.DBNull.Value != dataAsObj) || (dataAsObj != null))
                {
                    // deserialize
                    byte[] dataAsByteArray = (byte[])dataAsObj;
                    data = Deserialize<VGEventLogData>(dataAsByteArray);
                }
            }
            // update object

            VGLogEntry logEntry = new VGLogEntry(userId, userName, applicationId, machineName, timestamp, eventId, title, message, severity, null, data);
            // Id is not a constructor argument, so it is assigned after construction.
            logEntry.Id = id;
            col.Add(logEntry);
        }

        /// <summary>
        /// Get total count
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        private bool GetTotalCount(SqlDataReader reader, out int totalCount)
        {
            // init return value
            totalCount = 0;

            try
            {
                // VGTotalCount sits at ordinal 11 in the paged SELECT. GetOrdinal throws if the
                // column is absent, and that lands in the catch below.
                int pos = reader.GetOrdinal("VGTotalCount");
                if (0 < pos)
                {
                    totalCount = reader.GetInt32(pos);
                }
            }
            catch (Exception e)
            {
                // error processing
                VGTrace.TraceException(e);
                // Returning false tells FindLogEvents to try again on the next row, with
                // totalCount left at 0.
                return false;
            }
            return true;
        }


        #endregion
        /// <summary>
        /// Delete entries up to the specified date for an application
        /// </summary>
        /// <param name="applicationId">Id of the application</param>
        /// <param name="olderThan">The oldest day acceptable</param>
        public void ClearLog(Guid applicationId, DateTime olderThan)
        {
            // Deletes only rows of the given application. Rows stamped exactly at olderThan are
            // kept, because the comparison is strict.
            using (SqlCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_Log] WHERE [ApplicationId] = @ApplicationId AND [DBTimeStamp] < @OlderThan";
                // The application id is compared in its string form, the same form FindLogEvents
                // uses.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@ApplicationId", SqlDbType.NVarChar, 50, applicationId.ToString()));

                // handle "DateTime.MaxValue" case
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@OlderThan",
                    SqlDbType.DateTime, (
                    olderThan == DateTime.MaxValue ? System.Data.SqlTypes.SqlDateTime.MaxValue : (System.Data.SqlTypes.SqlDateTime)olderThan)));

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Delete entries up to the specified date
        /// </summary>
        /// <param name="olderThan">The oldest day acceptable</param>
        public void ClearLog(DateTime olderThan)
        {
            // Works like the overload above but across all applications: every row with
            // DBTimeStamp strictly before olderThan is removed. DateTime.MaxValue is sent as
            // SqlDateTime.MaxValue.
            using (SqlCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_Log] WHERE [DBTimeStamp] < @OlderThan";

                // handle "DateTime.MaxValue" case
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@OlderThan",
                    SqlDbType.DateTime, (
                    olderThan == DateTime.MaxValue ? System.Data.SqlTypes.SqlDateTime.MaxValue : (System.Data.SqlTypes.SqlDateTime)olderThan)));

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Write an entry in the log history
        /// </summary>
        /// <param name="log">Log entry to record</param>
        public void WriteLog(VGLogEntry log)
        {
            // Inserts one row per call. UserName is lowercased by SQL, which lets the lowered LIKE
            // pattern in FindLogEvents match it regardless of case.
            using (SqlCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandText = "INSERT INTO [dbo].[vg_Log] ([EventId], [ApplicationId], [UserId], [UserName], [MachineName], [Title], [Message], [Severity], [Data],[DBTimeStamp]) VALUES ( @EventId, @ApplicationId, @UserId, LOWER(@UserName), @MachineName, @Title, @Message, @Severity, @Data, @TimeStamp)";
                cmd.CommandType = CommandType.Text;

                // parameters
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("EventId", SqlDbType.Int, log.EventId));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("ApplicationId", SqlDbType.NVarChar, 50, log.ApplicationId));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("UserId", SqlDbType.NVarChar, 256, log.UserId));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("UserName", SqlDbType.NVarChar, 256, log.UserName));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("TimeStamp", SqlDbType.DateTime, log.TimeStamp));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("MachineName", SqlDbType.NVarChar, 32, log.MachineName));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("Title", SqlDbType.NVarChar, 256, log.Title));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("Message", SqlDbType.NVarChar, 2000, log.Message));
                // Severity is stored as the TraceEventType integer, which FindLogEvents filters
                // with IN and AddToCollection casts back.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("Severity", SqlDbType.Int, (int)log.Severity));

                // added optional properties

                // serialize
                byte[] dataAsByteArray = null;
                // Without LogData, the Data parameter is built from a null array.
                if (null != log.LogData)
                {
                    dataAsByteArray = base.Serialize(log.LogData);
                }

                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("Data", SqlDbType.Image, dataAsByteArray));

                // execute
                cmd.ExecuteNonQuery();
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // The log table provides no statistic table info, so every call throws
            // NotSupportedException.
            throw new NotSupportedException();
        }


        /// <summary>
        /// Reuses the find filters but drops paging and sorting. Page values are still validated by
        /// CheckParameters, yet every matching timestamp is returned, and the count handed to the
        /// list is 0.
        /// </summary>
        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            List<VGMonitoringEntry> monitoringEntries = new List<VGMonitoringEntry>();
            string queryOrderBy = string.Empty;
            int pageIndex = 0;
            int pageSize = 0;
            string strWherePattern = string.Empty;
            int totalCount = 0;

            using (SqlCommand cmd = GetFindLogsCommand(eventLogArgs, ref pageIndex, ref pageSize, ref strWherePattern, ref queryOrderBy))
            {
                cmd.CommandText =
                    this.
                    GetQueryForMonitoringeEntries(
                    strWherePattern);
                // get data

                using (SqlDataReader monitoringReader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (monitoringReader.HasRows)
                    {
                        while (monitoringReader.Read())
                        {
                            // Column 0 is the only column the monitoring query selects.
                            VGMonitoringEntry entry = new VGMonitoringEntry(monitoringReader.GetDateTime(0));
                            monitoringEntries.Add(entry);
                        }
                    }
                }
            }

            return new VGCraftList<VGMonitoringEntry>(monitoringEntries, totalCount);
        }


        /// <summary>
        /// Overwrites only the Data column of the row whose Id matches; all other columns keep
        /// their stored values. The entry passed in is returned as is, not re-read from the table.
        /// </summary>
        public VGLogEntry UpdateLog(VGLogEntry log)
        {
            using (SqlCommand cmd = _conn.CreateCommand())
            {
                cmd.CommandText = "Update [dbo].[vg_Log] Set [Data] = @Data Where [Id]= @Id";
                // Id is sent as text, the same form AddToCollection produced from the Guid.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, 50, log.Id));
                cmd.CommandType = CommandType.Text;

                // serialize
                byte[] dataAsByteArray = null;
                // A null LogData leaves the array null, so the Data parameter is built from null,
                // as in WriteLog.
                if (null != log.LogData)
                {
                    dataAsByteArray = base.Serialize(log.LogData);
                }
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("Data", SqlDbType.Image, dataAsByteArray));
                // execute
                cmd.ExecuteNonQuery();
            }
            return log;
        }
    }
}
