/*
 * Implements the file-backed repository connection's change detection, repository existence and
 * version checks, a tab-separated text log kept in vg_Log.log, and pass-through methods that hand
 * token, domain, ADFS server, web portal, web user interface, permission and folder requests to
 * manager objects held in fields of the partial class. Change checks compare a file's last write
 * time with the timestamp stored on a cached item. While an update transaction is open, these
 * checks look at the uncommitted and pending-delete companion files first. Log writers append one
 * nine-column line per entry. Readers split those lines back into columns with the newest first,
 * then filter and page them, and ClearLogEntries rewrites the file without the expired lines.
 */
using System.IO;
using System.Text;
using System.Globalization;
using Talmerex.MelviBex.Security.Common;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
    using System.ComponentModel;
    using System.Data;
    using System;
    using System.Security.Principal;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.ADFS;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.Database;
    using Talmerex.VisualGuard.Security.Domain;
    using Talmerex.VisualGuard.Security.Files.Common;
    using Talmerex.VisualGuard.Security.Files.Model;
    using Talmerex.VisualGuard.Security.Folder;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Monitoring;
    using Talmerex.VisualGuard.Security.Permission;
    using Talmerex.VisualGuard.Security.UserInterface;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Token;
    using Talmerex.VisualGuard.Security.WebPortal;

    /// <summary>
    /// File repository connection class.
    /// </summary>
    sealed partial class VGFileRepositoryConnection
        : VGIRepositoryConnection, VGICraftConnectionClientProvider
    {
        #region VGIRepositoryConnection Members

        /// <summary>
        /// Decides whether the cached item still matches its file by comparing the file's
        /// LastWriteTimeUtc with item.TimeStamp, which must be exactly equal to count as unchanged.
        /// For example, when an update transaction is open and fileName plus the pending-delete
        /// suffix exists, the result is Deleted even though the committed file is still there. If
        /// only the uncommitted copy exists, that copy's time decides. If no file is visible at
        /// all, the item is reported as Deleted.
        /// </summary>
        internal VGInformationChangeAction IsItemChanged(VGIInformation item, string fileExtension)
        {
            var fileName = GetFileName(item.RepositoryId, fileExtension);
            var fileInfo = new FileInfo(fileName);
          
            // file exists
            if (fileInfo.Exists == true)
            {
                // If transaction for update is opened, UncommitedFileSuffxi and FileName can exists in same time, the file tobe read is the UncommitedFileSuffix file.
                if (this.IsTransactionForUpdateOpened)
                {
                    // The pending-delete marker is checked before the uncommitted copy, so a
                    // deletion in the open transaction outranks any pending update.
                    if (File.Exists(fileName + UncommitedDeletedFileSuffix))
                    {
                        return VGInformationChangeAction.Deleted;            
                    }
                    var uncommited = new FileInfo(fileName + UncommitedFileSuffix);
                    if (uncommited.Exists)
                    {
                        // Inside the transaction, the uncommitted copy replaces the committed file
                        // for the timestamp comparison, so this connection sees its own pending
                        // writes.
                        fileInfo = uncommited;
                    }
                }

                if (fileInfo.LastWriteTimeUtc != item.TimeStamp)
                {
                    return VGInformationChangeAction.Changed;
                }
                return VGInformationChangeAction.Unchanged;
            }

            // file exists but not viewable in the transaction.
            if (this.IsTransactionForUpdateOpened)
            {
                // This branch handles a committed file that is missing while the transaction has a
                // pending delete or a newly written uncommitted file for the item.
                if (File.Exists(fileName + UncommitedDeletedFileSuffix))
                {
                    return VGInformationChangeAction.Deleted;
                }
                
                var uncommited = new FileInfo(fileName + UncommitedFileSuffix);
                if (uncommited.Exists)
                {
                    if (uncommited.LastWriteTimeUtc != item.TimeStamp)
                    {
                        return VGInformationChangeAction.Changed;
                    }
                    return VGInformationChangeAction.Unchanged;
                }              
            }
            
            // This is reached when there is no committed file and either no update transaction or
            // no uncommitted copy.
            return VGInformationChangeAction.Deleted;  
        }

        private bool IsTransactionForUpdateOpened
        {
            // This is true only when a transaction exists and its isolation level is anything
            // other than ReadCommitted. A ReadCommitted transaction therefore never looks at
            // uncommitted companion files.
            get { return this.IsConnectionHavingTransaction() && !((this._connection.IsolationLevel == IsolationLevel.ReadCommitted)); }
        }

        /// <summary>
        /// Determines whether [is database objects exist].
        /// </summary>
        /// <returns></returns>
        public VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            // A missing repository directory means nothing has been created yet.
            if (!this.dirInfo.Exists)
            {
                return VGDatabaseExistenceStatus.DatabaseNotCreated;
            }

            // The directory exists, so the presence of the .vgr file named after repositoryId
            // separates a populated repository from a directory that was only partly set up.
            var repositoryFile = this.GetFileName(repositoryId, "vgr");

            return File.Exists(repositoryFile) ? VGDatabaseExistenceStatus.DatabaseCreatedWithData : VGDatabaseExistenceStatus.DatabasePartiallyCreated;
        }

        /// <summary>
        /// Changes the credentials to use with the connection.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="password">The password.</param>
        public void ChangeCredentials(string name, string password)
        {
            // This connection type always refuses to change credentials.
            throw new NotSupportedException(SR.ExceptionChangeCredentialsNotSupported);
        }

        /// <summary>
        /// Restores the orginal credentials used by the connection.
        /// </summary>
        public void RestoreOrginalCredentials()
        {
        }

        /// <summary>
        /// Executes the file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <param name="valuesToReplace">The values to replace.</param>
        /// <param name="newValues">The new values.</param>
        /// <param name="allowsInvalidCommand">if set to <c>true</c> [allows invalid command].</param>
        public void ExecuteFile(string file, string[] valuesToReplace, string[] newValues, bool allowsInvalidCommand)
        {
            // Running script files is not supported on a file repository and always throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Determines whether this instance [can create repository] the specified exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>
        /// 	<c>true</c> if this instance [can create repository] the specified exception; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateRepository(out Exception exception)
        {
            // Write access is probed by creating and then deleting a file named "dummy" in the
            // repository folder.
            var info = Path.Combine(repositoryPath, "dummy");

            try
            {
                using (var stream = File.Create(info))
                {
                    stream.Close();
                }
                File.Delete(info);
            }
            catch (Exception e)
            {
                exception = e;
                VGTrace.TraceException(e);
                return false;
            }
            exception = null;
            return true;
        }

        public void DeleteRepository()
        {
            // Only files whose extensions are listed by VGFileExtension are removed, so other
            // files in the directory stay. Each removal goes through DeleteInTransaction.
            this.DeleteAll();
        }

        private void DeleteAll()
        {
            foreach (var extension in VGFileExtension.GetAllExtensions())
            {
                // Files are matched by their "*.ext" pattern directly in the repository directory.
                foreach (var file in this.dirInfo.GetFiles("*." + extension))
                {
                    this.DeleteInTransaction(file.FullName);
                }
            }
        }

        /// <summary>
        /// Checks the database version.
        /// </summary>
        /// <returns>VGDatabaseUpgradeAction.</returns>
        public VGRepositoryUpgradeAction CheckRepositoryVersion()
        {
            return this.CheckRepositoryVersion(false);
        }

        /// <summary>
        /// Checks the version.
        /// </summary>
        /// <returns></returns>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole)
        {
            // The checks run in order: a missing directory means the schema must be created. A
            // version that VGProductInformation does not accept for new repositories means the
            // content needs an upgrade. An unsupported-version exception from CheckVersion means
            // the runtime needs an upgrade. A missing repository item means the content must be
            // created.
            if (!this.dirInfo.Exists)
            {
                return VGRepositoryUpgradeAction.SchemaCreationNeeded;
            }

            try
            {
                var ri = this.RepositoryInformation;
                ri.CheckVersion();
                // Any version that differs from VersionForNewRepository is reported as needing a
                // content upgrade.
                if (ri.RepositoryVersion != VGProductInformation.VersionForNewRepository)
                {
                    return VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded;
                }
                return VGRepositoryUpgradeAction.NoUpgradeNeeded;
            }
            catch (VGRepositoryVersionNotSupportedException)
            {
                return VGRepositoryUpgradeAction.RuntimeUpgradeNeeded;
            }
            catch (VGItemNotFoundException)
            {
                return VGRepositoryUpgradeAction.RepositoryContentCreationNeeded;
            }
        }

        /// <summary>
        /// This connection always reports false for UseUpdateMethod.
        /// </summary>
        public bool UseUpdateMethod => false;

        /// <summary>
        /// Reports whether the cached list for one file extension needs to be reloaded. It returns
        /// true when the cache is flagged for refresh, when the number of matching files differs
        /// from LastRefreshCount, when any file was written after LastRequestTime, or when reading
        /// a file's time throws an IOException. For example, a cache that last counted 5 "*.ext"
        /// files now sees 4, so a deletion is detected. An edit that keeps the count the same is
        /// caught by the timestamp loop.
        /// </summary>
        internal bool IsListHasChanged(VGCache currentItems, string fileExtension)
        {
            if (currentItems.ShouldBeRefreshed)
            {
                return true;
            }

            // The lock on SyncRoot keeps LastRefreshCount and LastRequestTime consistent with each
            // other while the directory is scanned.
            lock (currentItems.SyncRoot)
            {
                var result = this.dirInfo.GetFiles("*." + fileExtension);
                if (result.Length != currentItems.LastRefreshCount)
                {
                    return true;
                }
                var lastRequestTime = currentItems.LastRequestTime;
                foreach (var fileInfo in result)
                {
                    try
                    {
                        if (fileInfo.LastWriteTimeUtc > lastRequestTime)
                        {
                            return true;
                        }
                    }
                    catch(IOException)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets the name of the DB user
        /// </summary>
        public string GetDBUserName()
        {
            var cid = WindowsIdentity.GetCurrent();

            return cid.Name;
        }

        public void WriteLog(VGLogEntry log)
        {
            VGArgumentValidation.CheckForNullReference(log, "log");

            // The repository is validated before anything else. Logging can then be switched off
            // by the repository setting or cancelled by a handler of the OnWriteLog event, and in
            // either case nothing is written.
            this.IsValidRepository(true);
            if (!this.LogEnabled)
            {
                return;
            }

            var eventArgs = new VGLogWritingEventArgs(log);
            VGSecurityManager.OnWriteLog(this.Runtime, eventArgs);
            if (eventArgs.Cancel == true)
            {
                return;
            }

            // Tabs and Environment.NewLine sequences are replaced with markers so that each entry
            // stays on one line with exactly nine tab-separated columns. ClearLogEntries and the
            // readers depend on that layout.
            var title = log.Title.Replace("\t", "[tab]")
                .Replace(Environment.NewLine, "[newline]");
            var message = log.Message.Replace("\t", "[tab]")
                .Replace(Environment.NewLine, "[newline]");
            
            // The column order is EventId, ApplicationId, UserId, UserName, MachineName, title,
            // message, severity as an integer, and the write time. The write time is taken as
            // UtcNow in the invariant "u" pattern, yyyy-MM-dd HH:mm:ssZ. Column 8 is the one that
            // ClearLogEntries parses.
            var reworkedLog = log.EventId + "\t" + log.ApplicationId + "\t" + log.UserId +
                             "\t" + log.UserName + "\t" + log.MachineName + "\t" + title +
                             "\t" + message + "\t" + Convert.ToInt32(log.Severity) +
                             "\t" + DateTime.UtcNow.ToString("u", DateTimeFormatInfo.InvariantInfo) +
                             "\r\n";

            FileStream fileStream = null;
            try
            {
                // Append mode creates the file when it is missing. FileShare.ReadWrite lets other
                // connections read or append to the log while this stream is open.
                fileStream = new FileStream(Path.Combine(this.repositoryPath, "vg_Log.log"),
                    FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                var encoding = System.Text.Encoding.UTF8;
                // Encoding.GetBytes writes no byte order mark, so appended lines never put a BOM
                // in the middle of the file.
                var bufferedString = encoding.GetBytes(reworkedLog);
                fileStream.Write(bufferedString, 0, bufferedString.Length);
            }
            finally 
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Builds the same nine-column line as WriteLog, with two differences. The title and
        /// message pass through the supplied formatter first, and the timestamp column keeps the
        /// entry's own TimeStamp instead of the current time, so imported entries keep their
        /// original dates.
        /// </summary>
        public void ImportLog(VGLogEntry log, VGILogFormatter formatter)
        {
            VGArgumentValidation.CheckForNullReference(log, "log");
            VGArgumentValidation.CheckForNullReference(formatter, "formatter");

            // The null checks, the repository validation, the LogEnabled switch and the event
            // cancellation all run in the same order as in WriteLog.
            this.IsValidRepository(true);
            if (!this.LogEnabled)
            {
                return;
            }


            var args = new VGLogWritingEventArgs(log);
            VGSecurityManager.OnWriteLog(this.Runtime, args);
            if(args.Cancel)
            {
                return;
            }


            var title = formatter.Format(log, log.Title).Replace("\t", 
                "[tab]").Replace(Environment.NewLine, 
                "[newline]");
            var message =
                formatter.Format(log).Replace("\t",
                    "[tab]").Replace(Environment.NewLine,
                    "[newline]");
            var reworkedLog = log.EventId + "\t" + log.ApplicationId + "\t" + log.UserId +
                             "\t" + log.UserName + "\t" + log.MachineName + "\t" + title +
                             "\t" + message + "\t" + Convert.ToInt32(log.Severity) +
                             "\t" + log.TimeStamp.ToString("u", DateTimeFormatInfo.InvariantInfo) +
                             "\r\n";

            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(Path.Combine(this.repositoryPath, "vg_Log.log"),
                    FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                var encoding = System.Text.Encoding.UTF8;
                var bufferedString = encoding.GetBytes(reworkedLog);
                fileStream.Write(bufferedString, 0, bufferedString.Length);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// This returns the current UTC time of the machine that runs this code.
        /// </summary>
        public DateTime GetNow()
        {
            return DateTime.UtcNow;
        }

        /// <summary>
        /// Gets a value indicating whether [log enabled].
        /// </summary>
        /// <value><c>true</c> if [log enabled]; otherwise, <c>false</c>.</value>
        public bool LogEnabled
        {
            get
            {
                // The cached repository information is used when it is present. Otherwise, the
                // information is read again through GetRepositoryInformation on every access.
                var ri = this.Runtime.CraftSystem.Cache.Repository;
                if(ri == null)
                {
                     ri = this.GetRepositoryInformation();
                }

                return ri.LogEnabled;
            }
        }

        void VGIRepositoryConnection.ClearLog(DateTime olderThan)
        {
            // Passing a null application id makes ClearLogEntries ignore column 1, so every
            // application's old entries are removed.
            this.ClearLogEntries(null, olderThan);
        }

        void VGIRepositoryConnection.ClearLog(Guid applicationId, DateTime olderThan)
        {
            // The Guid is turned into a string and compared as text with column 1 of each line.
            this.ClearLogEntries(applicationId.ToString(), olderThan);
        }

        private void ClearLogEntries(string appId, DateTime olderThan)
        {
            // Only entries written before the given date, of the given application when one is
            // given, are removed; the others are written back one a line as WriteLog writes them.
            var path = Path.Combine(this.repositoryPath, "vg_Log.log");
            // When there is no log file, there is nothing to clear and no file is created.
            if (!File.Exists(path))
            {
                return;
            }
            // The cutoff is turned into UTC so that it can be compared with stamps parsed with
            // AdjustToUniversal. An unspecified Kind is treated as local time.
            var limit = olderThan.ToUniversalTime();
            var kept = new StringBuilder();
            foreach (var line in File.ReadAllLines(path))
            {
                var cols = line.Split('\t');
                DateTime stamp;
                // A line is dropped only when it has at least nine columns, its application
                // matches or no application was given, and its stamp parses in the "u" pattern and
                // is earlier than the cutoff. Short or unparseable lines are kept. For example,
                // with a cutoff at noon, an entry stamped at 11:59 is removed and an entry stamped
                // at exactly noon stays.
                if (cols.Length >= 9 && (appId == null || cols[1] == appId)
                    && DateTime.TryParseExact(cols[8], "u", DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal, out stamp)
                    && stamp < limit)
                {
                    continue;
                }
                kept.Append(line).Append("\r\n");
            }
            // The kept lines are written back in UTF-8 without a byte order mark, matching the
            // bytes that WriteLog appends.
            File.WriteAllText(path, kept.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// Validates paging and date arguments and throws ArgumentException on the first rule that
        /// is broken. The start and end dates are passed by reference but are only compared.
        /// </summary>
        private static void CheckParameters(int pageIndex, int pageSize, ref DateTime start, ref DateTime end)
        {
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }

            // The product is computed in long so that it cannot wrap around. For example, a
            // pageIndex of 1000 with a pageSize of 3,000,000 gives a last index above
            // Int32.MaxValue, which is 2,147,483,647, and is rejected.
            if (((long)pageIndex) * pageSize + pageSize - 1 > Int32.MaxValue)
            {
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }
            if (start > end)
            {
                throw new ArgumentException(SR.StartDateGreaterThanEndDate, "start and end");
            }            
        }

        /// <summary>
        /// Turns each log line, newest first, into a monitoring entry. Lines with fewer than nine
        /// columns are skipped, and columns after the ninth are ignored.
        /// </summary>
        private List<VGMonitoringEntry> LoadAllMonitoringEntries()
        {
            var entryList = new List<VGMonitoringEntry>();

            foreach (var entry in this.LoadLogFileEntries())
            {
                var columns = new EntryColumns();
                var itemsArray = entry.Split('\t');
                if (itemsArray.Length < 9)
                {
                    continue;
                }
                for (var step = 0; step <= 8; step++)
                {
                    // EntryColumns.Parse receives each column together with its position from 0 to
                    // 8, so the column order written by WriteLog must be kept.
                    columns.Parse(new StringBuilder(itemsArray[step]), step);
                }

                var monitoringEntry = columns.ConvertToMonitoringEntry();
                entryList.Add(monitoringEntry);
            }

            return entryList;
        }


        /// <summary>
        /// Loads the log file entries, split by the line separators as read from the end of file.
        /// </summary>
        /// <returns>The log file content split by line</returns>
        private string[] LoadLogFileEntries()
        {
            var fileInfo = new FileInfo(Path.Combine(this.repositoryPath, "vg_Log.log"));

            // A missing log file yields an empty array instead of an exception.
            if (!fileInfo.Exists)
            {
                return (new List<string>()).ToArray();
            }
            
            // Each line of the log file is one entry because of the tab and newline markers used
            // when writing.
            var entries = File.ReadAllLines(fileInfo.FullName);
            
            // Array has to be reversed because entries must be read from the end of the file（bottom to top）           
            Array.Reverse(entries, 0, entries.Length);
            
            // After the reverse, index 0 holds the last appended line.
            return entries;
        }

        /// <summary>
        /// Reads all log entries from the log file using a stack log entries object.
        /// </summary>
        /// <returns>A stack of log entries retrieved from the log file.</returns>
        private List<VGLogEntry> LoadAllLogEntries()
        {
            var entryList = new List<VGLogEntry>();

            foreach (var entry in this.LoadLogFileEntries())
            {
                var columns = new EntryColumns();
                var itemsArray = entry.Split('\t');
                if (itemsArray.Length >= 9)
                {
                    for (var step = 0; step <= 8; step++)
                    {
                        columns.Parse(new StringBuilder(itemsArray[step]), step);
                    }

                    var logEntry1 = columns.Convert();
                    entryList.Add(logEntry1);
                }
            }
            
            return entryList;
        }

        [Obsolete("Use in 3.3", true)]
        private void LoadAllLogEntries(List<VGLogEntry> list)
        {
            FileStream fileStream = null;
            byte[] buffer = null;

            try
            {
                fileStream = new FileStream(Path.Combine(this.repositoryPath, "vg_Log.log"),
                    FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, (int) fileStream.Length);
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

            if (buffer.Length == 0)
            {
                return;
            }

            var charBuffer = Encoding.UTF8.GetChars(buffer);
            var token = new StringBuilder();
            var columns = new EntryColumns();
            var index = 0;
            var column = 0;
            do
            {
                var ch = charBuffer[index];
                switch (ch)
                {
                    case '\t':
                        columns.Parse(token, column);
                        token = new StringBuilder();
                        column++;
                        break;
                    case '\n':
                    case '\r':
                        columns.Parse(token, column);
                        token = new StringBuilder();
                        list.Add(columns.Convert());
                        column = 0;
                        columns = new EntryColumns();
                        if (ch == '\r' && index < charBuffer.Length - 1 && charBuffer[index + 1] == '\n')
                        {
                            index++;
                        }
                        break;
                    default:
                        token.Append(ch);
                        break;
                }
                index++;
            } while (index < charBuffer.Length);
        }

        /// <summary>
        /// Filters by date, sorts, and returns one page, while totalRecords reports the number of
        /// entries after filtering. The date filter runs only when either bound differs from its
        /// MinValue or MaxValue default. The bounds are converted to local time and form a
        /// half-open range that includes the start and excludes the end. For example, with
        /// pageIndex 2, pageSize 10 and 25 matching entries, the page covers indexes 20 to 29,
        /// trimmed to 20 through 24.
        /// </summary>
        private VGCraftList<VGLogEntry> FilterLogEntries(List<VGLogEntry> sublist, int pageIndex, int pageSize, DateTime startDate, DateTime endDate, out int totalRecords)
        {
            var entriesList = new VGCraftList<VGLogEntry>();
            // This product is not widened here; CheckParameters rejects the combinations that
            // would overflow.
            var start = pageIndex * pageSize;
            var end = start + pageSize;

            if (startDate != DateTime.MinValue || endDate != DateTime.MaxValue)
            {
                startDate = startDate.ToLocalTime();
                endDate = endDate.ToLocalTime();
                sublist = sublist.FindAll(e => e.TimeStamp >= startDate && e.TimeStamp < endDate);
            }

            // Sort log entries list in descending order date 
            var comparer = new VGLogEntryComparer(VGLogEntryComparer.SortColumn.TimeStamp, true, ListSortDirection.Descending);
            // After sorting, the newest timestamp comes first, so page 0 holds the most recent
            // entries.
            sublist.Sort(comparer);
            totalRecords = sublist.Count;

            // When the page starts past the last entry, an empty list is returned, but
            // totalRecords still holds the filtered count.
            if (start > sublist.Count - 1)
            {
                return entriesList;
            }
            if (end > sublist.Count)
            {
                end = sublist.Count;
            }
            totalRecords = sublist.Count;
            for (var i = start; i < end; i++)
            {
                entriesList.Add(sublist[i]);
            }
            return entriesList;
        }

        /// <summary>
        /// This property always throws on a file repository.
        /// </summary>
        public bool AllowsWindowsGroup => throw new NotSupportedException();

        VGIRepositoryConnection VGIRepositoryConnection.Clone(VGSecurityRuntime runtime)
        {
            // The clone is a new connection built only from the given runtime.
            return new VGFileRepositoryConnection(runtime);
        }

        /// <summary>
        /// This property always throws on a file repository.
        /// </summary>
        bool VGIRepositoryConnection.IsValidityChecked => throw new NotSupportedException();

        #endregion

        #region VGIRepositoryConnectionTokenProvider Membres

        /// <summary>
        /// The token methods in this region forward to _tokenManager.
        /// </summary>
        public void DeleteAllTokenByUserId(string userId)
        {
            this._tokenManager.DeleteAllTokenByUserId(userId);
        }

        public void DeleteTokenById(string token)
        {
            this._tokenManager.DeleteTokenById(token);
        }

        public string GetUserIdByToken(string tokenId)
        {
            return this._tokenManager.GetUserIdByToken(tokenId);
        }

        public List<string> GetTokensByUserId(string userID)
        {
            return this._tokenManager.GetTokensByUserId(userID);
        }

        /// <summary>
        /// Deletes every "*.ts" file in the repository folder whose local LastWriteTime is earlier
        /// than the given date, so the parameter works as a cutoff date and not as a length of
        /// time. The deletions go through VGFileSerializationHelper.Delete.
        /// </summary>
        public void CleanUpAllToken(DateTime tokenDuration)
        {
            var dirInfo = new DirectoryInfo(this.RepositoryPath);
            var tokensFilesInRepo = new List<FileInfo>(dirInfo.GetFiles("*.ts"));
            var tokensByDate = tokensFilesInRepo.FindAll(X => X.LastWriteTime < tokenDuration);
            tokensByDate.ForEach(X => VGFileSerializationHelper.Delete(X));
        }


        public void UpdateTokenTimeExpired(VGToken tokenId, DateTime time)
        {
            // The stored token record is loaded by the token's Data, its UpdateDate is replaced
            // with the given time, and the record is saved back.
            var file = this._tokenManager.Get(tokenId.Data);
            file.UpdateDate = time;
            this._tokenManager.Update(file);
        }

        public void SaveToken(string userID, Guid appId, string token, byte[] secureData, byte[] infoData, bool isNewToken)
        {
            // Only the user, application, token and the two data buffers are passed on to the
            // token manager.
            this._tokenManager.SaveToken(userID, appId, token, secureData, infoData);
        }

        public List<VGTokenData> GetAllVGTokens()
        {
            return this._tokenManager.GetAllVGTokens();
        }

        public int GetVGTokenCountByUser(string userId)
        {
            return this._tokenManager.GetVGTokenCountByUserId(userId);
        }

        public List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            return this._tokenManager.GetAllVGTokensByUserId(userId);
        }

        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            return this._tokenManager.GetAllVGTokensByApplication(applicationId);
        }

        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            return this._tokenManager.GetVGTokenCountByApplication(applicationId);
        }

        /// <summary>
        /// Looks up the stored record for the token and returns null when there is none. Otherwise,
        /// it rebuilds a VGTokenFullInformation from the stored secure and info data and dates. The
        /// IP, MAC address and machine name come from that object's DetailsInfo. The AppId comes
        /// from the tokenData argument, not from the stored record.
        /// </summary>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            var resultTokenInfo = new VGTokenDataDetails();

            var tokenInformation = this._tokenManager.Get(tokenData.GetToken());
            if (tokenInformation == null)
                return null;

            var fullInformationToken = new VGTokenFullInformation(tokenInformation.Token, tokenInformation.SecureData,
                tokenInformation.InfoData, tokenInformation.UpdateDate, tokenInformation.CreationDate);

            if (fullInformationToken == null)
                return null;

            resultTokenInfo.AppId = tokenData.AppId;
            resultTokenInfo.IP = fullInformationToken.DetailsInfo.IP;
            resultTokenInfo.MacAddress = fullInformationToken.DetailsInfo.MacAddress;
            resultTokenInfo.MachineName = fullInformationToken.DetailsInfo.MachineName;

            return resultTokenInfo;
        }

        public byte[] GetIdentityDataByToken(VGToken token)
        {
            // A token with no stored record yields null instead of an exception.
            var file = this._tokenManager.Get(token.Data);
            if (file == null)
            {
                return null;
            }
            return file.SecureData;
        }

        #endregion

        #region VGIRespositoryConnectionDomain Membres

        /// <summary>
        /// The domain methods in this region forward to _domainManager and pass Guid ids in their
        /// string form.
        /// </summary>
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            return this._domainManager.Create(domain);
        }

        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            return this._domainManager.Update(domain);
        }

        public VGDomainInformation GetDomainByName(string domainName)
        {
            return this._domainManager.GetDomainByName(domainName);
        }
      
        public void DeleteDomain(VGDomainInformation domain)
        {
            this._domainManager.DeleteById(domain.Id.ToString());
        }

        public VGDomainInformation GetDomain(Guid id)
        {
            return this._domainManager.Get(id.ToString());
        }

        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            return this._domainManager.GetAllItems(pageIndex, pageSize);
        }

        /// <summary>
        /// Loads every domain, orders them from the most recently modified to the least, and keeps
        /// the positions in the range from pageIndex*pageSize up to, but not including, that value
        /// plus pageSize. For example, pageIndex 1 with pageSize 10 keeps positions 10 to 19. Long
        /// arithmetic keeps a large index from wrapping, and a page past the end is empty.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            var list = this._domainManager.GetAllItems(0, Int32.MaxValue);
            list.Sort(CompareRecentDoamins);

            var page = new VGCraftList<VGDomainInformation>();
            var start = (long)pageIndex * pageSize;
            var position = 0L;
            foreach (var domain in list)
            {
                if (position >= start && position < start + pageSize)
                {
                    page.Add(domain);
                }
                position++;
            }
            return page;

        }

        private static int CompareRecentDoamins(VGDomainInformation x, VGDomainInformation y)
        {
            // The arguments are compared in reverse order, y against x, which sorts in descending
            // order of LastModification.
            return y.LastModification.CompareTo(x.LastModification);
        }
        #endregion

        #region VGIRespositoryConnectionADFSServerCollection Membres

        /// <summary>
        /// The ADFS server methods forward to _adfsServerManager, and deletion and lookup use the
        /// Id as a string.
        /// </summary>
        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {

            return this._adfsServerManager.Create(adfsServer);

        }

        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return this._adfsServerManager.Update(adfsServer);
        }

        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            this._adfsServerManager.DeleteById(adfsServer.Id.ToString());
        }

        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            return this._adfsServerManager.Get(id.ToString());
        }

        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            return this._adfsServerManager.GetAllItems(pageIndex, pageSize);
        }

        #endregion

        #region VGIRespositoryConnectionwebportalCollection Members

        /// <summary>
        /// The web portal methods forward to _webPortalManager in the same way, with ids passed as
        /// strings.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal)
        {
            return this._webPortalManager.Create(webPortal);
        }

        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            return this._webPortalManager.Get(id.ToString());
        }

        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp)
        {
            return this._webPortalManager.Update(wp);
        }

        public void DeleteWebPortal(VGWebPortalInformation wp)
        {
            this._webPortalManager.DeleteById(wp.Id.ToString());
        }

        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            return this._webPortalManager.GetAllItems(pageIndex, pageSize);
        }

        #endregion

        #region VGIRespositoryConnectionWebUserInterfaceCollection Membres

        /// <summary>
        /// The web user interface methods forward to _webUserInterfaceManager, with ids passed as
        /// strings.
        /// </summary>
        public VGWebUserInterfaceInformation CreateWebUserInterface(
            VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return this._webUserInterfaceManager.Create(userInterfaceInformation);
        }

        public VGWebUserInterfaceInformation UpdateWebUserInterface(
            VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return this._webUserInterfaceManager.Update(userInterfaceInformation);
        }

        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            this._webUserInterfaceManager.DeleteById(userInterfaceInformation.Id.ToString());
        }

        public VGWebUserInterfaceInformation GetWebUserInterface(Guid id)
        {
            return this._webUserInterfaceManager.Get(id.ToString());
        }

        #endregion

        #region VGIRepositoryConnectionPermissionCollection Members

        /// <summary>
        /// Creating and updating a permission both call the same Save and return the instance that
        /// was passed in.
        /// </summary>
        public VGIPermissionInformation CreatePermission(VGIPermissionInformation permission)
        {
            this.PermissionManager.Save(permission);
            return permission;
        }

        public VGIPermissionInformation UpdatePermission(VGIPermissionInformation permission)
        {
            this.PermissionManager.Save(permission);
            return permission;
        }

        public void DeletePermission(VGIPermissionInformation permission)
        {
            this.PermissionManager.Delete(permission.Id);
        }

        public VGIPermissionInformation GetPermission(Guid permid)
        {
            return this.PermissionManager.Get(permid);
        }

        #endregion

        #region VGIRepositoryConnectionFolderCollection Membres

        /// <summary>
        /// Creation first checks for an existing folder with the same Id and throws
        /// InvalidOperationException when one is found. The update path calls Save without this
        /// check.
        /// </summary>
        public VGFolderInformation CreatePermissionFolder(VGFolderInformation folder)
        {
            if (this.FolderManager.Exists(folder.Id))
            {
                throw new InvalidOperationException("The folder is already define in the repository");
            }

            this.FolderManager.Save(folder);
            return folder;
        }

        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            this.FolderManager.Save(folder);
            return folder;
        }

        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            this.FolderManager.Delete(folder.Id);
        }

        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentID, int pageIndex,
            int pageSize)
        {
            // This loads every folder from FolderManager and keeps those whose Parent equals
            // parentID.
            return new VGCraftList<VGFolderInformation>(this.FolderManager.GetAll().FindAll(X => X.Parent == parentID));
        }

        public VGFolderInformation GetPermissionFolder(Guid folderId)
        {

            return this.FolderManager.Get(folderId);
        }

        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            return this.FolderManager.GetAll(pageIndex, pageSize);

        }

        public VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            // All folders are loaded with a page size of Int32.MaxValue and then narrowed to the
            // given application by GetFolderForAppId.
            var items = GetAllFolder(0, Int32.MaxValue);
            return new VGCraftList<VGFolderInformation>(GetFolderForAppId(items, app));
        }
        #endregion

    }
}
