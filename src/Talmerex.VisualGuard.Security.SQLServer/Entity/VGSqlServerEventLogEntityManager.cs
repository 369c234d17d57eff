/*
 * Stores, queries, updates and purges event log rows in the SQL Server table dbo.vg_Log.
 * FindLogEvents and FindMonitoringEntries both get a parameterized command from
 * GetFindLogsCommand, which turns the search arguments into a WHERE text, a sort text and the page
 * bounds. Each caller then sets the command text itself, so the same parameters serve a count
 * query, a paged query or a timestamp query. Rows come back through a sequential-access reader,
 * and AddToCollection maps them by column position, so the column list built in
 * GetQueryForPagination and the ordinals read there must stay in step. WriteLog and UpdateLog
 * serialize any attached log data into the Data column, and AddToCollection deserializes it only
 * when the caller asks for it. Every command is created from the one connection held in _conn.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    #region "VGSqlServerEventLogEntityManager"
    /// <summary>
    /// Implementation of the VGSqlServerEventLogEntityManager class
    /// </summary>
    internal partial class VGSqlServerEventLogEntityManager : VGSqlServerEntityManagerBase, VGILogEventEntityManager
    {
        /// <summary>
        /// Connection from which every command in this class is created; it is the same object
        /// handed to the base class constructor.
        /// </summary>
        private VGSQLServerRepositoryConnection _conn;

        /// <summary>
        /// Imports the log by using a sqlCommand
        /// </summary>
        #region "importLogCommandText"
        private const string importLogCommandText = "INSERT INTO [dbo].[vg_Log] ([EventId], [ApplicationId], [UserId], [UserName], [MachineName], [Title], [Message], [Severity],[DBTimeStamp]) VALUES ( @EventId, @ApplicationId, @UserId, LOWER(@UserName), @MachineName, @Title, @Message, @Severity,@TimeStamp)";
        #endregion

        #region Internal Properties
        /// <summary>
        /// Class name passed to VGTrace as the source when GetFindLogsCommand traces.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGSqlServerEventLogEntityManager";
            }
        }
        #endregion

        #region "Constructors"


        public VGSqlServerEventLogEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, false)
        {
            // Kept so commands can be created later; nothing in this constructor opens or checks
            // the connection.
            _conn = sqlConnection;
        }

        #endregion


        #region "GetQueryForPagination"

        /// <summary>
        /// Gets the query for pagination.
        /// </summary>
        /// <param name="pageindex">The pageindex.</param>
        /// <param name="pagesize">The pagesize.</param>
        /// <param name="wherePattern">The where pattern.</param>
        /// <returns></returns>
        private string GetQueryForPagination(int pageindex, int pagesize, string wherePattern, VGEventLogArgs args)
        {
            // Passes an empty sort string, so the five-argument overload falls back to its default
            // ordering by LastModification descending.
            return GetQueryForPagination(pageindex, pagesize, wherePattern, string.Empty,args);
        }

        //Gets the query for count
        private string GetCountQueryForPagination(string wherePattern)
        {
            // Counts matching rows with the same WHERE text the paged query uses, so the total and
            // the pages agree; an empty wherePattern counts the whole table.
            string countQueryForPagination = @"SELECT COUNT([dbo].[vg_Log].[Id]) From  [dbo].[vg_Log] " + wherePattern;
            return countQueryForPagination.ToString();
        }

        /// <summary>
        /// Gets the query for pagination . Extended to support sorting
        /// </summary>
        /// <param name="pageindex">The pageindex.</param>
        /// <param name="pagesize">The pagesize.</param>
        /// <param name="wherePattern">The where pattern.</param>
        /// <param name="sortby">To support sorting dynamically</param>
        /// <returns></returns>
        private string GetQueryForPagination(int pageindex, int pagesize, string wherePattern,string sortby,VGEventLogArgs args)
        {
            // Row numbers start at 1, so page indexes are zero based and both bounds are
            // inclusive: pageindex 2 with pagesize 20 gives rows 41 through 60.
            int LowerBond = ((pageindex * pagesize) + 1);
            int UpperBond = ((pageindex + 1) * pagesize);

            // GetFindLogsCommand always supplies a sort clause, so this default is reached only
            // through the four-argument overload.
            if (String.IsNullOrEmpty(sortby))
            {
                sortby = "Order By LastModification Desc";
            }

            string logData=string.Empty;
            // Data is selected only on request; when added it sits just before rownumber at
            // position 10, which is where AddToCollection reads it.
            if (args.IsDataRequired) {
                logData = "L.[Data],";
            }

            // The CTE numbers the Id of every matching row in the requested sort order, then joins
            // back to vg_Log to fetch full columns only for rows inside the page bounds, ordered
            // by that number so the page keeps the sort. The leading semicolon ends any prior
            // statement, which SQL Server requires before WITH. Where and sort texts are spliced
            // in as text, so any parameters they name must already be on the command.
            string query = string.Format(@";WITH X AS
            (
	            Select 
		            Id,
		            rownumber = ROW_NUMBER() Over ({3})
		            From  [dbo].[vg_Log]  
		            {0}
            )
            Select L.[EventId],L.[ApplicationId],L.[UserId],L.[UserName],L.[MachineName],L.[Title],L.[Message],L.[Severity],L.[DBTimeStamp], L.[Id], {4} X.rownumber  
             from  [dbo].[vg_Log] as L  Inner join X
            on 
            X.id = L.Id
            Where X.rownumber >= {1} and X.rownumber <= {2} Order By X.rownumber", wherePattern, LowerBond, UpperBond, sortby,logData).ToString();

            return query;                         
        }

        //Gets Query to find timestamps with where condition
        private string GetQueryForMonitoringeEntries(string wherePattern)
        {
            // Returns only the timestamp of each matching row, with no ORDER BY and no paging, so
            // row order is left to SQL Server and the page settings have no effect.
            string query = string.Format(@"	Select    
        DBTimeStamp
		From  [dbo].[vg_Log] {0} ", wherePattern).ToString();

            return query;
        }
        #endregion

        /// <summary>
        /// Determines whether [is min date] [the specified date time].
        /// Min Value for DATETIME in SQL Server database system, 
        /// always refer to http://msdn.microsoft.com/en-us/library/ms187819.aspx
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>
        ///   <c>true</c> if [is min date] [the specified date time]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsMinDate(DateTime dateTime)
        {
            //1. datetime in c#: DateTime.MinValue , value min date, value 1/1/1
            //2. datetime parse in c# in 1/1/1901 convert to 1/1/1 of sql datetime
            //3. datetime in sql server : 1/1/1753

            if (dateTime == DateTime.MinValue)
                return true;

            // These fixed dates are built as local midnight and converted to UTC before comparing;
            // DateTime equality compares ticks and ignores Kind, so an input matches only when it
            // holds that shifted instant.
            if (dateTime == new DateTime(1901, 1, 1).ToUniversalTime())
                return true;

            if(dateTime == new DateTime(1753,1,1).ToUniversalTime())
                return true;

            return false;
        }

        /// <summary>
        /// Determines whether [is max date] [the specified date time].
        /// Max Value for DATETIME in SQL Server database system, 
        /// always refer to http://msdn.microsoft.com/en-us/library/ms187819.aspx
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>
        ///   <c>true</c> if [is max date] [the specified date time]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsMaxDate(DateTime dateTime)
        {
            //1. datetime in c#: DateTime.Max , value max date.
            if (dateTime == DateTime.MaxValue)
                return true;

            //2. getting day , month, year alone to compare to avoid hours, minutes and seconds. IsMaxDate in VGDateTimeUtil class


            DateTime dateTimeWithDateAlone = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);

            // Any value falling on the current local calendar day also counts as the maximum,
            // whatever its time of day, so an end date of today paired with a minimum start date
            // adds no date filter.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            if (dateTimeWithDateAlone == now)
                return true;

            // Compared on the date part only, so any time of day on that fixed late date also
            // matches.
            DateTime maxDate = new DateTime(9998, 12, 31);
            if (dateTimeWithDateAlone == maxDate)
                return true;

            return false;
        }

        #region FindLogEvents

        /// <summary>
        /// Finds the log events.
        /// </summary>
        /// <param name="eventLogArgs">The search criteria.</param>
        /// <returns>A collection of log entries.</returns>
        public VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs)
        {

            var result = new List<VGLogEntry>();
            long itemCountToReturnAfterQuery = default(long);
            string sortingPattern = string.Empty;
            int pageIndex = 0;
            int pageSize = 0;
            string strWherePattern = string.Empty;

            #region QueryCode

            // GetFindLogsCommand fills the paging values, where text and sort text through its ref
            // arguments and returns a command already holding every parameter; both queries below
            // run on this one command, so only CommandText changes between them.
            using (SqlCommand findLogsCommand = GetFindLogsCommand(eventLogArgs, ref pageIndex, ref pageSize, ref strWherePattern, ref sortingPattern))
            {
                findLogsCommand.CommandText = GetCountQueryForPagination(strWherePattern);

                // The total across all pages comes from a separate scalar query before the page is
                // read; it is narrowed to int when the list is built.
                itemCountToReturnAfterQuery = Convert.ToInt64(findLogsCommand.ExecuteScalar());

                findLogsCommand.CommandText = GetQueryForPagination(pageIndex, pageSize, strWherePattern, sortingPattern, eventLogArgs);

                // SequentialAccess means columns must be read in increasing ordinal order, which
                // AddToCollection does.
                using (SqlDataReader reader = findLogsCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            AddToCollection(eventLogArgs, result, reader);
                        }
                    }
                }
            }

            #endregion

            // The returned list carries the page of entries together with the full match count
            // used for pagination.
            return new VGCraftList<VGLogEntry>(result, (int)itemCountToReturnAfterQuery);
        }

        /// <summary>
        /// Builds an unexecuted text command with one parameter per active filter and reports,
        /// through the ref arguments, the page index and size, the joined WHERE text and the sort
        /// text. The caller owns and disposes the returned command and must set its CommandText
        /// before running it.
        /// </summary>
        private SqlCommand GetFindLogsCommand(VGEventLogArgs eventLogArgs, ref int pageIndex, ref int pageSize, ref string strWherePattern, ref string sortingPattern)
        {

            Guid applicationId = Guid.Empty;
            int eventId = -1;

            pageIndex = eventLogArgs.PageIndex;
            pageSize = eventLogArgs.PageSize;
            // The page values go through CheckParameters before any SQL is built.
            VGSQLServerRepositoryConnection.CheckParameters(pageIndex, pageSize);
            VGLogCategory category = VGLogCategory.All;


            string userId;
            string userName;


            DateTime minDate = DateTime.MinValue;
            DateTime maxDate = DateTime.MaxValue;
            SqlCommand cmd = _conn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            minDate = eventLogArgs.StartDate;
            maxDate = eventLogArgs.EndDate;

            // Each active filter adds one predicate here; they are joined with AND at the end, so
            // the order of additions only affects the text.
            IList<string> whereColumns = new List<string>();

            // The date range is dropped only when both ends are sentinels; if just one is, both
            // parameters are still sent with their raw values.
            if (IsMinDate(minDate) && IsMaxDate(maxDate))//avoid shit calculations when all datetimes are max.
            {
                VGTrace.WriteVerbose("Considered as MinDate and MaxDate", ClassName, "GetFindLogsCommand");
            }
            else
            {
                whereColumns.Add("[dbo].[vg_Log].[DBTimeStamp] >= @StartDate AND [dbo].[vg_Log].[DBTimeStamp] <= @EndDate");
                cmd.Parameters.Add(CreateInputParam("@StartDate", SqlDbType.DateTime2, minDate));
                cmd.Parameters.Add(CreateInputParam("@EndDate", SqlDbType.DateTime2, maxDate));
            }

            //Dynamic Sorting 

            string sortBy = eventLogArgs.SortBy.ToString();
            // The SortBy enum name is used directly as the column name, except TimeStamp, which
            // maps to DBTimeStamp; TimeStamp with Ascending yields " Order By DBTimeStamp ASC".
            string sortOrder = eventLogArgs.SortOrder == VGSortOrderType.Ascending ? "Asc" : "Desc";

            if (eventLogArgs.SortBy == VGEventLogSortByColumnType.TimeStamp)
                sortBy = "DBTimeStamp";

            // This text becomes the OVER clause of ROW_NUMBER in the paged query rather than a
            // trailing ORDER BY.
            string sorted = string.Format(" Order By {0} {1}", sortBy, sortOrder.ToUpper());

            //L2011-1903 - Audit Viewer: Start & End time
            if (eventLogArgs.AttendanceHoursStartTimespan != TimeSpan.Zero && eventLogArgs.AttendacneHoursEndTimespan != TimeSpan.Zero)
            {
                // Times are formatted as zero-padded hh:mm:ss strings and compared after SQL casts
                // both sides to time; a span of 9 hours 5 minutes becomes 09:05:00. The filter is
                // added only when both bounds are nonzero, so a window starting at midnight adds
                // no time filter.
                string pad = "00";
                string startTime = string.Format("{0}:{1}:{2}", eventLogArgs.AttendanceHoursStartTimespan.Hours.ToString(pad), eventLogArgs.AttendanceHoursStartTimespan.Minutes.ToString(pad), eventLogArgs.AttendanceHoursStartTimespan.Seconds.ToString(pad));
                string endTime = string.Format("{0}:{1}:{2}", eventLogArgs.AttendacneHoursEndTimespan.Hours.ToString(pad), eventLogArgs.AttendacneHoursEndTimespan.Minutes.ToString(pad), eventLogArgs.AttendacneHoursEndTimespan.Seconds.ToString(pad));

                // A window whose start is later than its end crosses midnight, so a single range
                // cannot hold it. It is split into two ORed ranges. For example, 23:30 to 00:15 becomes
                // 23:30:00 to 23:59:59 plus 00:00:00 to 00:15:00.
                if (eventLogArgs.AttendanceHoursStartTimespan > eventLogArgs.AttendacneHoursEndTimespan)
                {
                    string start1 = startTime;
                    // The fixed end of the first range renders as 23:59:59; Replace and Substring
                    // leave that text as is and cap it at eight characters.
                    string end1 = new TimeSpan(23, 59, 59).ToString().Replace(".", "").Substring(0, 8);
                    // TimeSpan.ToString of zero gives 00:00:00, the start of the second range.
                    string start2 = new TimeSpan(0, 0, 0).ToString();
                    string end2 = string.Format("{0}:{1}:{2}", eventLogArgs.AttendacneHoursEndTimespan.Hours.ToString(pad), eventLogArgs.AttendacneHoursEndTimespan.Minutes.ToString(pad), eventLogArgs.AttendacneHoursEndTimespan.Seconds.ToString(pad));

                    whereColumns.Add("((CAST([dbo].[vg_Log].DBTimeStamp AS time) >= CAST(@start1 AS time) AND CAST([dbo].[vg_Log].DBTimeStamp AS time) <= CAST(@end1 AS time)) OR (CAST([dbo].[vg_Log].DBTimeStamp AS time) >= CAST(@start2 AS time) AND CAST([dbo].[vg_Log].DBTimeStamp AS time) <= CAST(@end2 AS time)))");
                    cmd.Parameters.Add(CreateInputParam("@start1", SqlDbType.NVarChar, 50, start1.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@end1", SqlDbType.NVarChar, 50, end1.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@start2", SqlDbType.NVarChar, 50, start2.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@end2", SqlDbType.NVarChar, 50, end2.ToString()));
                }
                else
                {
                    // A window that does not cross midnight is one inclusive range; 08:00:00 to
                    // 17:30:00 keeps entries whose time of day lies between the two.
                    whereColumns.Add("CAST([dbo].[vg_Log].DBTimeStamp AS time) >= CAST(@startTime AS time) AND CAST([dbo].[vg_Log].DBTimeStamp AS time) <= CAST(@endTime AS time)");
                    cmd.Parameters.Add(CreateInputParam("@startTime", SqlDbType.NVarChar, 50, startTime.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@endTime", SqlDbType.NVarChar, 50, endTime.ToString()));
                }
            }

            //Additional optimized man hours criteria
            if (eventLogArgs.IsFindLogsWithDataNotNull)
            {
                // Limits results to rows that carry serialized data.
                whereColumns.Add("[dbo].[vg_Log].[Data] is Not NULL");
            }

            // A negative EventId means no event filter; zero is a valid id.
            if (eventLogArgs.EventId >= 0)
            {
                eventId = eventLogArgs.EventId;
                whereColumns.Add("[dbo].[vg_Log].[EventId] = @EventId");
                cmd.Parameters.Add(CreateInputParam("@EventId", SqlDbType.Int, eventId));
            }

            if (eventLogArgs.ApplicationId != Guid.Empty)
            {
                applicationId = eventLogArgs.ApplicationId;
                whereColumns.Add("[dbo].[vg_Log].[ApplicationId] = @ApplicationId");
                // The application id is sent as its string form, the same form ClearLog uses for
                // this column.
                cmd.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, 50, applicationId.ToString()));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.MachineName))
            {
                whereColumns.Add("[dbo].[vg_Log].[MachineName] = @MachineName");
                cmd.Parameters.Add(CreateInputParam("@MachineName", SqlDbType.NVarChar, 255, eventLogArgs.MachineName));
            }

            // Severity is treated as a set of TraceEventType flags; -1 disables the filter.
            if (eventLogArgs.Severity != -1)
            {
                TraceEventType severity = (TraceEventType)Enum.Parse(typeof(TraceEventType), eventLogArgs.Severity.ToString());
                List<string> listOfSeverityToCompare = new List<string>();
                // Each defined TraceEventType value whose bits all lie inside the requested value
                // is kept. For 6, Error (2) and Warning (4) qualify but Critical (1) does not,
                // giving IN (2,4). The list holds only integers produced here, and it is spliced
                // into the SQL as text rather than sent as a parameter.
                foreach (TraceEventType ev in Enum.GetValues(typeof(TraceEventType)))
                {
                    if ((severity & ev) == ev)
                    {
                        listOfSeverityToCompare.Add(((int)ev).ToString());
                    }
                }

                string commaSeparatedStrFromSeverities = string.Join(",", listOfSeverityToCompare.ToArray());

                //FIND-7485- Audit Viewer: Filtering by Severity 'Critical'
                whereColumns.Add(string.Format("[dbo].[vg_Log].[Severity] IN ({0})", commaSeparatedStrFromSeverities));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.UserId))
            {
                userId = eventLogArgs.UserId;
                whereColumns.Add("[dbo].[vg_Log].[UserId] = @UserId");
                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, 255, userId));
            }

            if (!string.IsNullOrEmpty(eventLogArgs.UserName))
            {
                userName = eventLogArgs.UserName;

                if (userName == null)
                {
                    userName = "%";
                }

                // Trim leading and trailing blanks
                userName = userName.Trim();

                // If userName is blank, then just use '%'
                if (userName.Length == 0)
                {
                    userName = "%";
                }
                else
                {
                    // Otherwise, convert as required
                    userName = userName.Replace(".*", "%").Replace('?', '_');
                }

                //FIND-5016 -  Audit Viewer - Filtering make the Account Name mandatory 
                whereColumns.Add("[dbo].[vg_Log].[UserName] LIKE @ValueToMatch");
                // The translated pattern is matched with LIKE; "jo?n.*" is sent as "jo_n%". A name
                // of only blanks becomes "%", which matches every row whose UserName is not null.
                cmd.Parameters.Add(CreateInputParam("@ValueToMatch", SqlDbType.NVarChar, userName));
            }
            // Category filters by EventId range rather than by a stored column.
            if (eventLogArgs.Category != VGLogCategory.All)
            {
                category = eventLogArgs.Category;
                int minimumRange;
                int maximumRange;
                // EventId ranges per category have a lower bound that is inclusive and an upper
                // bound that is exclusive. Application and WorkFlowManagement use blocks of 1000
                // (WorkFlowManagement: EventIds 72000 to 72999), the others blocks of 10000. For
                // example, category value 3 gives EventIds 30000 to 39999.
                if (category == VGLogCategory.Application || category == VGLogCategory.WorkFlowManagement)
                {
                    minimumRange = ((int)category * 1000);
                    maximumRange = ((int)(category + 1) * 1000);
                }
                else
                {
                    minimumRange = ((int)category * 10000);
                    maximumRange = ((int)(category + 1) * 10000);
                }

                //ReportGeneration should contains all log for user access and permission management now
                if (category == VGLogCategory.ReportGeneration)
                    maximumRange = 69999;

                // With the exclusive upper bound, ReportGeneration, capped at 69999, keeps
                // EventIds up to 69998.
                whereColumns.Add("[dbo].[vg_Log].[EventId] >= @EventIdMin AND [dbo].[vg_Log].[EventId] < @EventIdMax");
                cmd.Parameters.Add(CreateInputParam("@EventIdMin", SqlDbType.Int, minimumRange));
                cmd.Parameters.Add(CreateInputParam("@EventIdMax", SqlDbType.Int, maximumRange));
            }

            // Predicates join with AND under one WHERE; with no filters the text is empty and
            // every row qualifies.
            strWherePattern = whereColumns.Count > 0 ? " WHERE " + string.Join(" AND ", whereColumns) : string.Empty;
            sortingPattern = sorted;
            return cmd;

        }

        /// <summary>
        /// Adds to collection.
        /// </summary>
        /// <param name="col">The col.</param>
        /// <param name="reader">The reader.</param>
        private void AddToCollection(VGEventLogArgs eventLogArgs, List<VGLogEntry> col, SqlDataReader reader)
        {
            // Columns are read by position in the exact order the paged query selects them, as
            // SequentialAccess needs: 0 EventId through 8 DBTimeStamp, then 9 Id. Any change to
            // that SELECT list has to be mirrored here.
            int eventId = reader.GetInt32(0);
            string applicationId = reader.GetString(1);
            string userId = reader.GetString(2);
            string userName = reader.GetString(3);
            string machineName = reader.GetString(4);
            string title = reader.GetString(5);
            string message = reader.GetString(6);
            // Severity is stored as the TraceEventType integer that WriteLog writes.
            TraceEventType severity = (TraceEventType)reader.GetInt32(7);
            DateTime timeStamp = reader.GetDateTime(8);
            // Id is read as a uniqueidentifier and kept as its string form.
            string vgLogId = Convert.ToString(reader.GetGuid(9));

            VGEventLogData vgLogData = null;

            if (eventLogArgs.IsDataRequired)
            {
                // Column 10 exists only when IsDataRequired added it to the SELECT list, which is
                // why it is read under the same flag.
                object tmpObj = reader[10];
                if (tmpObj is DBNull == false)
                {
                    //case null hard comparision
                    if (DBNull.Value != tmpObj || tmpObj != null)
                    {
                        byte[] logData = (byte[])tmpObj;
                        // These bytes are the ones produced by Serialize in WriteLog or UpdateLog.
                        vgLogData = Deserialize<VGEventLogData>(logData);
                    }

                }
            }
            // Entries built from the store carry no string dictionary; the data payload is null
            // unless it was requested and present.
            VGLogEntry vgLogEntry = new VGLogEntry(userId, userName, applicationId, machineName, timeStamp, eventId, title, message, severity, (StringDictionary)null, vgLogData);
            vgLogEntry.Id = vgLogId;
            col.Add(vgLogEntry);
        }

        /// <summary>
        /// Gets the total count of the number of log entries matching search criterias.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns>True if the count could be retrieved, false otherwise.</returns>
        private bool GetTotalCount(SqlDataReader reader, out int totalCount)
        {
            totalCount = 0;

            try
            {
                // GetOrdinal throws when the result has no VGTotalCount column, which lands in the
                // catch and returns false with totalCount left at 0. A column found at ordinal 0
                // is not read, so the method then returns true with 0.
                int index = reader.GetOrdinal("VGTotalCount");

                if (0 < index)
                {
                    totalCount = reader.GetInt32(index);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return false;
            }

            return true;
        }
        #endregion FindLogEvents

        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="applicationId">Application id.</param>
        /// <param name="olderThan">Older than.</param>
        public void ClearLog(Guid applicationId, DateTime olderThan)
        {
            using (SqlCommand deleteLogCommand = _conn.CreateCommand())
            {
                deleteLogCommand.CommandType = CommandType.Text;
                // Deletes rows of one application strictly older than the cutoff; a row stamped
                // exactly at olderThan stays.
                deleteLogCommand.CommandText = "DELETE FROM [dbo].[vg_Log] WHERE [ApplicationId] = @ApplicationId AND [DBTimeStamp] < @OlderThan";

                deleteLogCommand.Parameters.Add(CreateInputParam("@ApplicationId", SqlDbType.NVarChar, 50, applicationId.ToString()));
                // DateTime.MaxValue is replaced with SqlDateTime's maximum before sending, so
                // passing MaxValue removes every row of the application stamped below that value.
                deleteLogCommand.Parameters.Add(CreateInputParam("@OlderThan", SqlDbType.DateTime2,
                    (olderThan == DateTime.MaxValue) ? SqlDateTime.MaxValue.Value : olderThan));

                deleteLogCommand.ExecuteNonQuery();
            }
        }

        //This function has basically the same code as the above one, except that it
        //clears log across applications.
        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="olderThan">Older than.</param>
        public void ClearLog(DateTime olderThan)
        {
            using (SqlCommand deleteLogCommand = _conn.CreateCommand())
            {
                deleteLogCommand.CommandType = CommandType.Text;
                // Same cutoff rule as the overload above, applied to every application.
                deleteLogCommand.CommandText = "DELETE FROM [dbo].[vg_Log] WHERE [DBTimeStamp] < @OlderThan";

                deleteLogCommand.Parameters.Add(CreateInputParam("@OlderThan", SqlDbType.DateTime2,
                    (olderThan == DateTime.MaxValue) ? SqlDateTime.MaxValue.Value : olderThan));

                deleteLogCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="log">Log.</param>
        public void WriteLog(VGLogEntry log)
        {
            using (SqlCommand importLogCommand = _conn.CreateCommand())
            {
                // LOWER stores user names in lower case, and the UserName filter in
                // GetFindLogsCommand compares against those stored values.
                importLogCommand.CommandText = "INSERT INTO [dbo].[vg_Log] ([EventId], [ApplicationId], [UserId], [UserName], [MachineName], [Title], [Message], [Severity], [Data],[DBTimeStamp]) VALUES ( @EventId, @ApplicationId, @UserId, LOWER(@UserName), @MachineName, @Title, @Message, @Severity, @Data, @TimeStamp)";
                importLogCommand.CommandType = CommandType.Text;
                importLogCommand.Parameters.Add(CreateInputParam("EventId", SqlDbType.Int, log.EventId));
                importLogCommand.Parameters.Add(CreateInputParam("ApplicationId", SqlDbType.NVarChar, 50, log.ApplicationId));
                importLogCommand.Parameters.Add(CreateInputParam("UserId", SqlDbType.NVarChar, 256, log.UserId));
                importLogCommand.Parameters.Add(CreateInputParam("UserName", SqlDbType.NVarChar, 256, log.UserName));
                importLogCommand.Parameters.Add(CreateInputParam("TimeStamp", SqlDbType.DateTime2, log.TimeStamp));
                // The sizes fix the declared parameter lengths, for example 32 characters for the
                // machine name.
                importLogCommand.Parameters.Add(CreateInputParam("MachineName", SqlDbType.NVarChar, 32, log.MachineName));
                importLogCommand.Parameters.Add(CreateInputParam("Title", SqlDbType.NVarChar, 256, log.Title));
                importLogCommand.Parameters.Add(CreateInputParam("Message", SqlDbType.NVarChar, 2000, log.Message));
                importLogCommand.Parameters.Add(CreateInputParam("Severity", SqlDbType.Int, (int)log.Severity));

                // When LogData is null, the null array is passed on unchanged for the Data column;
                // otherwise it holds the serialized payload that AddToCollection deserializes.
                byte[] logData = null;

                if (log.LogData != null)
                {
                    logData = Serialize(log.LogData);
                }

                importLogCommand.Parameters.Add(CreateInputParam("Data", SqlDbType.Image, logData));
                importLogCommand.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Find Entries  only TimeStamp
        /// </summary>
        /// <param name="eventLogArgs"></param>
        /// <returns></returns>
        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            var result = new List<VGMonitoringEntry>();
            string sortingPattern = string.Empty;
            int pageIndex = 0;
            int pageSize = 0;
            string strWherePattern = string.Empty;
            int itemCount = 0;

            #region "FindMonitoringEntries"

            // Reuses the filter building of FindLogEvents but swaps in the timestamp-only query,
            // so the paging and sort outputs are computed but not used here.
            using (SqlCommand findLogsCommand = GetFindLogsCommand(eventLogArgs, ref pageIndex, ref pageSize, ref strWherePattern, ref sortingPattern))
            {
                findLogsCommand.CommandText = GetQueryForMonitoringeEntries(strWherePattern);

                using (SqlDataReader reader = findLogsCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Only column 0, DBTimeStamp, is selected, so each entry carries just
                            // a timestamp.
                            VGMonitoringEntry log = new VGMonitoringEntry(reader.GetDateTime(0));
                            result.Add(log);
                        }
                    }
                }
            }

            #endregion
            return new VGCraftList<VGMonitoringEntry>(result, itemCount); ;
        }

        /// <summary>
        /// Updates the log.
        /// </summary>
        /// <param name="log">The log.</param>
        /// <returns></returns>
        public VGLogEntry UpdateLog(VGLogEntry log)
        {
            using (SqlCommand importLogCommand = _conn.CreateCommand())
            {
                // Only the Data column changes; the row is found by its Id string, and an Id
                // matching no row updates nothing.
                importLogCommand.CommandText = @"Update [dbo].[vg_Log] Set [Data] = @Data Where [Id]= @Id";
                importLogCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, log.Id));
                importLogCommand.CommandType = CommandType.Text;

                byte[] logData = null;

                if (log.LogData != null)
                {
                    logData = Serialize(log.LogData);
                }

                // A null LogData passes a null array, as in WriteLog.
                importLogCommand.Parameters.Add(CreateInputParam("Data", SqlDbType.Image, logData));
                importLogCommand.ExecuteNonQuery();
            }

            // Returns the same object that was passed in.
            return log;
        }
        /// <summary>
        /// Creates the nonclustered index over DBTimeStamp, ApplicationId and EventId, including
        /// Id, when sys.indexes holds no index of that name on vg_Log.
        /// </summary>
        public void OptimizeLogSchema()
        {
            using (SqlCommand importLogCommand = _conn.CreateCommand())
            {
                importLogCommand.CommandType = CommandType.Text;
                importLogCommand.CommandText = @"SELECT * FROM sys.indexes WHERE object_id = OBJECT_ID(N'[dbo].[vg_Log]') AND name = N'IX_VGLog_EvtID_AppID_TStamp'";
                // ExecuteScalar returns null when the lookup finds no row, and only in that case
                // is the command text switched to CREATE INDEX.
                if (importLogCommand.ExecuteScalar() == null)
                {
                    // DBTimeStamp leads the key; it is the column used by the date range and
                    // time-of-day predicates.
                    importLogCommand.CommandText = @"CREATE NONCLUSTERED INDEX [IX_VGLog_EvtID_AppID_TStamp] ON [dbo].[vg_Log]
                                        (
                                            [DBTimeStamp] ASC,
                                            [ApplicationId] ASC,
                                            [EventId] ASC
                                        )
                                        INCLUDE
                                        (
                                            [Id]
                                        )";
                }
                importLogCommand.ExecuteNonQuery();
            }
        }
    }
    #endregion
}
