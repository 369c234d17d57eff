/*
 * Manages product license selection and seat tracking against a shared master database, and keeps
 * AI credit data in the repository's key-value store. Connect is the central path. It derives the
 * language permissions the loaded project needs and purges stale seat rows. It then decrypts
 * stored keys bound to this machine before concurrent keys, enforces seat count, OS, virtual
 * machine and web console rules, and writes a CurrentUser row for the session. The chosen license
 * and that row's id live in two fields, which the timer, RefreshCurrentUserTable, Disconnect and
 * DisconnectUser keep fresh or clear together. Status changes go through SetStatus, which notifies
 * the rights and documentation components.
 */
using Newtonsoft.Json;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.AI;
using Talmerex.VisualExpert.AI.Common.Models;
using Talmerex.VisualExpert.AI.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Licence;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Timers;
using System.Windows.Markup;
using Timer = System.Timers.Timer;

namespace Talmerex.VisualExpert.Engine.License
{
    using License = Talmerex.VisualExpert.Engine.ADO.License;

    /// <summary>
    /// One instance per engine. The fields _currentLicense and _currentUserId form the session
    /// state that every connect, refresh and disconnect path reads, and ResetUser always clears
    /// both together.
    /// </summary>
    public class VELicenseManagerInstance
    {
        /// <summary>
        /// Heartbeat period in minutes for the console timer. With 2, the seat row is stamped every
        /// 120000 ms. This must stay shorter than the configured session window, or the cleanup
        /// would purge a live row as stale.
        /// </summary>
        public const int VALIDATE_CURRENT_USER_INMIN = 2;

        private Timer aTimer;
        /// <summary>
        /// Session expiry window, taken from SessionRefreshTimerInMin by Connect and by
        /// CleanupCurrentUserTable. Connect's stale-session sweep for the current user reads it, so
        /// it has to be assigned before that loop, which Connect does at its start.
        /// </summary>
        private TimeSpan sessionTime;

        /// <summary>
        /// Raised by the refresh path when a Windows-authenticated user's seat row no longer exists
        /// in the table. The instance keeps its own fields when raising it; subscribers decide what
        /// to do.
        /// </summary>
        public event EventHandler CurrentUserRemoved;

        /// <summary>
        /// Equal to long.MaxValue. A license whose line-of-code allowance is exactly this value
        /// counts as unlimited, both in IsUnlimitedLinesOfCode and in the percentage calculation.
        /// </summary>
        private const long unlimitedLinesOfCodeValue = 9223372036854775807L;

        private VEEngine _engine = null;
        private ILicence _currentLicense = null;
        /// <summary>
        /// Primary key of this session's CurrentUsers row, or -1 when no row is held. The refresh
        /// and delete paths return early on negative values.
        /// </summary>
        private int _currentUserId = -1;
        /// <summary>
        /// Shared comparer used to count distinct seats per license, both in Connect and in the
        /// Licenses property.
        /// </summary>
        private CurrentUserComparer _currentUserCompare = new CurrentUserComparer();

        /// <summary>
        /// The project languages of the current project.
        /// This property is set to one thread.
        /// We have to set/copy it and set it to the ReadOnlyLicenseManagerInstance
        /// </summary>
        private List<VELanguage> currentProjectLanguages = null;

        /// <summary>
        /// The engine must already carry its session, because the application type is read
        /// immediately.
        /// </summary>
        internal VELicenseManagerInstance(VEEngine engine)
        {
            // The machine id becomes LocalID, which binds standalone keys to this computer.
            // Connect only considers fix licenses whose stored LocalId matches it, and Decrypt
            // receives it together with the master database id.
            LocalID = new PACSRuntime().GetComputerId();
            // Starts as Failed, so Status reads as not licensed until a Connect attempt runs.
            Status = LicensesStatus.Failed;

            _engine = engine;

            // Only the Windows console runs a heartbeat. Other application types refresh their
            // seat through explicit calls to RefreshCurrentUserTable or Connect.
            if (_engine.VESession.ApplicationType == VEApplicationType.WinConsole)
            {
                var refreshInterval = new TimeSpan(0, VELicenseManagerInstance.VALIDATE_CURRENT_USER_INMIN, 0);
                aTimer = new Timer(refreshInterval.TotalMilliseconds);
                // The Elapsed handler overload traces and swallows exceptions, so a failing
                // heartbeat only leaves a trace entry. It runs on a thread pool thread, alongside
                // any other calls made on this instance.
                aTimer.Elapsed += RefreshCurrentUserTable;
                aTimer.Enabled = true;
                aTimer.Start();
            }
        }

        private VEEngine Engine => _engine;

        internal ILicence CurrentLicense
        {
            get { return _currentLicense; }
        }

        public string CurrentSerialNumber
        {
            // Returns an empty string rather than null when no license is selected, so callers
            // such as the credit quote request can pass the value directly.
            get => _currentLicense != null ? _currentLicense.Key : string.Empty;
        }

        /// <summary>
        /// Gets the allowed line of code.
        /// </summary>
        /// <returns></returns>
        public long AllowedLineOfCode
        {
            // Zero when no license is held. Connect compares this allowance with the master
            // repository's total line count to decide whether to add ExceedLineOfCodeLimit.
            get => _currentLicense != null ? _currentLicense.AllowLineOfCode : 0;
        }

        /// <summary>
        /// Gets a value indicating whether this instance has unlimited lines of code.
        /// </summary>
        /// <value><c>true</c> if this instance is unlimited linesOfCode; otherwise, <c>false</c>.</value>
        public bool IsUnlimitedLinesOfCode
        {
            // With no license the allowance is 0, so this is false. Only a key granting exactly
            // long.MaxValue lines counts as unlimited.
            get => this.AllowedLineOfCode == unlimitedLinesOfCodeValue;
        }

        /// <summary>
        /// Returns the end of license date (GMT).
        /// </summary>
        /// <returns></returns>
        public DateTime EndOfLicence
        {
            // DateTime.MinValue stands for no license. TriggerLicenseNotification returns before
            // reading this when no license is held.
            get => _currentLicense != null ? _currentLicense.EndDate : DateTime.MinValue;
        }

        /// <summary>
        /// Returns the type of the license as text.
        /// </summary>
        public string LicenseType
        {
            // Empty without a license. Standalone keys read Standalone, and concurrent keys show
            // their seat count, e.g. NumberOfDevelopers 5 gives Concurrent (5 Users). The text is
            // sent as LicenseType in the AI credit quote request.
            get
            {
                if (_currentLicense == null)
                {
                    return string.Empty;
                }

                string type = "Standalone";
                if (!_currentLicense.IsFix)
                    type = string.Format("Concurrent ({0} Users)", _currentLicense.NumberOfDevelopers);
                return type;
            }
        }

        /// <summary>
        /// Set only through SetStatus. Values can be combined, such as Success together with
        /// ExceedLineOfCodeLimit.
        /// </summary>
        public LicensesStatus Status { get; private set; }

        /// <summary>
        /// False when no license is held.
        /// </summary>
        public bool HasPremiumSupport => _currentLicense?.HasPremiumSupport ?? false;

        private LicensesStatus SetStatus(LicensesStatus status)
        {
            // Only a successful status persists the repository type and key, so failing connects
            // never overwrite the saved configuration. Errors in that step are traced and do not
            // stop the status update.
            if (status == LicensesStatus.Success)
            {
                try
                {
                    if (this.Engine != null && _currentLicense != null && _currentLicense.IsTrial == false)
                    {
                        bool isLocalDb = false;
                        SqlConnectionStringBuilder sqlConnectionStringBuilder =
                            new SqlConnectionStringBuilder(this.Engine.MasterDatabaseCS);
                        // The comparison ignores case, so a data source such as (LOCALDB)\instance
                        // also marks a LocalDB repository.
                        if (sqlConnectionStringBuilder.DataSource.StartsWith("(localdb)",
                                StringComparison.InvariantCultureIgnoreCase))
                        {
                            isLocalDb = true;
                        }

                        // The web console does not save the repository type configuration.
                        if (this.Engine.VESession.ApplicationType != VEApplicationType.WebConsole)
                        {
                            VERepositoryTypeConfig.Save(isLocalDb, _currentLicense.Key);
                        }
                    }
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }
            }

            // Assigned after the persistence attempt, so the observers notified next see the final
            // value. Returning it lets callers write return SetStatus(...).
            Status = status;
            Notify();

            return Status;
        }

        ////////////////////////////////////////////////////////////////////
        // CONNECT / DISONNECT
        ////////////////////////////////////////////////////////////////////

        private void RefreshCurrentUserTable(Object obj, ElapsedEventArgs e)
        {
            // Timer-side wrapper. The public overload can rethrow, so the exception is traced here
            // instead of leaving the Elapsed callback.
            try
            {
                RefreshCurrentUserTable();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Looks up the seat row by id in the master database. Any database error is traced and
        /// yields false, which the refresh path treats the same as a removed seat.
        /// </summary>
        private bool IsCurrentActiveUsers(int currentUserId)
        {
            bool isCurrentUserConnected = false;
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    isCurrentUserConnected = context.CurrentUsers.Any(x => x.Id == currentUserId);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }


            return isCurrentUserConnected;
        }

        // Refresh CurrentUser table with current date
        public void RefreshCurrentUserTable()
        {
            try
            {
                // No seat row is held yet, e.g. before the first Connect or after ResetUser, so
                // there is nothing to refresh.
                if (_currentUserId < 0)
                {

                    return;
                }

                // Background engines never create seat rows in Connect, so there is nothing to
                // keep alive.
                if (Engine.IsBackGroundEngine)
                    return;

                // Windows users get an existence check first, so a removal is reported through
                // CurrentUserRemoved instead of through an UPDATE that affects zero rows.
                // IsCurrentActiveUsers only runs when the user type is Windows.
                if (Engine.VESession.UserType == VEUserType.Windows &&
                    IsCurrentActiveUsers(_currentUserId) == false)
                {
                    if (this.CurrentUserRemoved != null)
                    {
                        CurrentUserRemoved(this, new EventArgs());
                    }

                    return;
                }

                // A single parameterized UPDATE refreshes the timestamp. The value is UTC,
                // matching the UtcNow comparisons used by the cleanup.
                using (SqlConnection connection = new SqlConnection(_engine.MasterDatabaseCS))
                {
                    connection.Open();
                    using (SqlCommand myCmd = connection.CreateCommand())
                    {
                        myCmd.Parameters.Add(new SqlParameter("now", DateTime.UtcNow));
                        myCmd.Parameters.Add(new SqlParameter("currenUser", _currentUserId));
                        myCmd.CommandText = @"UPDATE [dbo].[CurrentUsers]
                                               SET [UpdatedDate] = @now
                                             WHERE Id = @currenUser";
                        // Zero affected rows means the row has vanished, e.g. another session's
                        // cleanup deleted it after it aged past the session window. The instance
                        // then drops its seat and license and notifies, so rights are recalculated
                        // without a license.
                        if (myCmd.ExecuteNonQuery() == 0)
                        // user my be deleted from anonimous
                        {
                            this.ResetUser();
                            this.Notify();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including a connection error, also drops the seat and license
                // before rethrowing what WriteException returns. The instance then reports as
                // unlicensed until the next Connect.
                this.ResetUser();
                this.Notify();
                throw VETraceHelper.WriteException(e);
            }
        }

        // Cleanup all expired CurrentUser records
        private void CleanupCurrentUserTable(SonataMasterBaseEntities context)
        {
            // Deletes every seat row, across all licenses, whose last heartbeat is older than the
            // configured session window. It uses the caller's context so all removals are saved in
            // one SaveChanges. Background engines skip it.
            if (Engine.IsBackGroundEngine)
                return;

            VEWebConsoleConfig config = this.Engine.GetWebConsoleConfig();
            sessionTime = new TimeSpan(0, config.SessionRefreshTimerInMin, 0);
            // Example: with SessionRefreshTimerInMin 20 and a UTC time of 10:30, rows last updated
            // before 10:10 are removed.
            DateTime cleanUpTime = DateTime.UtcNow.Subtract(sessionTime);

            // We are trying to delete records one by one.
            // They may have been deleted by another thread. In that case 
            // It raises an exception that we have to catch.
            List<CurrentUser> oldCurrentUsers =
                (from currentUser in context.CurrentUsers where currentUser.UpdatedDate < cleanUpTime select currentUser)
                .ToList();
            foreach (CurrentUser oldUser in oldCurrentUsers)
            {
                try
                {
                    context.Remove(oldUser);
                }
                catch (Exception e)
                {
                    throw VETraceHelper.WriteException(e);
                }
            }

            try
            {
                // A failed save is traced and rethrown to Connect or Disconnect, which then stop.
                context.SaveChanges();
            }
            catch (Exception e)
            {
                throw VETraceHelper.WriteException(e);
            }
        }

        private void DeleteCurrentUser(SonataMasterBaseEntities context)
        {
            // Removes this session's own seat row, then clears the id and license. With no id held
            // it returns before ResetUser, so _currentLicense is left as it was.
            if (_currentUserId < 0)
                return;

            CurrentUser currentUser =
                context.CurrentUsers.Where(currentUser => currentUser.Id == _currentUserId).FirstOrDefault();
            if (currentUser != null)
            {
                context.CurrentUsers.Remove(currentUser);
                context.SaveChanges();
            }

            ResetUser();
        }

        /// <summary>
        /// Clears both halves of the session state together. Callers follow this with Notify so
        /// dependents stop using the old license.
        /// </summary>
        private void ResetUser()
        {
            _currentUserId = -1;
            _currentLicense = null;
        }

        private static string MaskKey(string key)
        {
            // Keeps only the last four characters for trace output, e.g. abcdefgh becomes
            // ****efgh. Null, empty, or keys of four characters or fewer become ****, so short
            // keys never appear whole.
            if (string.IsNullOrEmpty(key) || key.Length <= 4)
                return "****";
            return "****" + key.Substring(key.Length - 4);
        }

        /// <summary>
        /// Validate the date in the CurrentUser table and select the correct license.
        /// </summary>
        /// <returns></returns>
        public LicensesStatus Connect()
        {
            // ActiveUsers is rebuilt on every attempt and filled only in the AllKeyAlreadyUsed
            // branch, so callers see an empty list for every other outcome.
            this.ActiveUsers = new List<CurrentUser>();

            VEWebConsoleConfig config = this.Engine.GetWebConsoleConfig();
            sessionTime = new TimeSpan(0, config.SessionRefreshTimerInMin, 0);

            // An existing seat gets its heartbeat first. If that row had vanished, the refresh
            // clears _currentLicense, which makes the method skip the fast path below.
            if (0 < _currentUserId)
            {
                RefreshCurrentUserTable();
            }

            List<ILicence> decryptedLicenses = new List<ILicence>();

            /// Get a key checker
            KeyChecker keyChecker = new KeyChecker();

            // Get Language from source code locations in the current project
            currentProjectLanguages = null;
            // The Need flags come from the distinct languages found in the project's source
            // locations. Sample projects leave every flag false, so any decryptable key passes the
            // language check. The list is also cached for GetCurrentProjectLanguages.
            if (this.Engine.HasProjectLoaded == true)
            {
                using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Grouping by language returns each language once. The stored values are cast
                    // to VELanguage after loading.
                    List<VELanguage> languages = (from info in context.SourceCodeLocations.OrderByDescending(info => info.Id)
                            group info by info.VELanguage into X
                            select X.Key)
                        .ToList()
                        .ConvertAll(X => (VELanguage)X);

                    if (this.Engine.CurrentProject.IsSample == false)
                    {
                        keyChecker.NeedPB = languages.Contains(VELanguage.PowerBuilder);
                        keyChecker.NeedPL = languages.Contains(VELanguage.Pl_Sql);
                        keyChecker.NeedTS = languages.Contains(VELanguage.SqlServer);
                        keyChecker.NeedDotnet = languages.Contains(VELanguage.CSharp);
                    }

                    currentProjectLanguages = languages;
                }
            }


            // Fast path: when a license is already selected and still covers the project's
            // languages, the database is not scanned. Only the virtual machine, web console and
            // line-count rules are rechecked. If the language check fails, the full selection
            // below runs.
            if (_currentLicense != null)
            {
                //Force license info check in case of current satisfied licence
                this.CurrentAILicenseInfo = this.GetVEAILicenseInfo(false);
                if (keyChecker.CheckLicence(_currentLicense))
                {
                    if (!_currentLicense.AllowVirtualMachine && IsVirtualMachine())
                    {
                        return SetStatus(LicensesStatus.VirtualMachineNotAllowed);
                    }

                    if (!_currentLicense.AllowWebConsole &&
                        this.Engine.VESession.ApplicationType == VEApplicationType.WebConsole)
                    {
                        return SetStatus(LicensesStatus.WebConsoleNotAllowed);
                    }

                    // A license over its line allowance still connects, with Success combined with
                    // ExceedLineOfCodeLimit. Example: an allowance of 100000 against 120000 lines
                    // in the master repository.
                    if (_currentLicense.AllowLineOfCode < this.Engine.GetTotalLineOfCodeFromMasterRepo())
                    {
                        return SetStatus(LicensesStatus.Success | LicensesStatus.ExceedLineOfCodeLimit);
                    }

                    // Called before SetStatus, so the expiry reminder is evaluated on every
                    // reconnect that takes this path.
                    this.TriggerLicenseNotification();

                    return SetStatus(LicensesStatus.Success);
                }
            }

            // Create local variables
            DateTime now = DateTime.UtcNow;
            string localId = this.LocalID;
            string masterDBId = this.MasterDatabaseID;

            LicenceManager licenceManager = new LicenceManager();

            // All selection below shares one master context, so entity changes such as new seat
            // rows and status marks are persisted by the SaveChanges calls inside the loops.
            using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // An empty license table ends the attempt immediately, before any seat cleanup.
                if (context.Licenses.Count() == 0)
                {
                    this._engine.Rights.Notify();
                    this.TriggerLicenseNotification();

                    return SetStatus(LicensesStatus.NoLicenseExist);
                }

                // clean expired connection in CurrentUser table
                this.CleanupCurrentUserTable(context);
                // delete the current user
                this.DeleteCurrentUser(context);

                // get the current user
                User user = this._engine.Users.GetCurrentUser(context);

                // Finds keys stored more than once and deletes the last row of each such group,
                // together with its seat rows. Example: rows with keys A, A and B form one group
                // for A, whose last row and its CurrentUsers are removed, while B is kept.
                var duplicateKeyGroups = context.Licenses.ToList().GroupBy(a => a.Key).Where(grp => grp.Count() > 1) // Grouping duplicate key
                    .ToList().ConvertAll(X => X.Last()); // Take the last one

                if (0 < duplicateKeyGroups.Count)
                {
                    foreach (var license in duplicateKeyGroups)
                    {
                        // Seat rows are removed first so the license row has no dependents when it
                        // goes. Each duplicate is saved separately.
                        license.CurrentUsers.ToList().ForEach(X => context.Remove(X));
                        context.Licenses.Remove(license);
                        context.SaveChanges();
                    }
                }

                // Counts rows whose stored end date is still in the future. If there are none,
                // every key is expired and the attempt ends with AllKeyExpired without decrypting
                // anything.
                int licContext =
                    context.Licenses.Where(licenseNotExpired => now < licenseNotExpired.EndDate).Count();
                if (licContext == 0) // all expired
                {
                    this._currentLicense = null;
                    this._engine.Rights.Notify();
                    this.TriggerLicenseNotification();

                    return SetStatus(LicensesStatus.AllKeyExpired);
                }

                List<License> licensesFix = new List<License>();

                // Standalone candidates must be bound to this machine's LocalId and not yet
                // expired by their stored date. The newest rows, with the highest Id, are tried
                // first.
                licensesFix = context.Licenses.Where(info => info.IsFix == true && info.LocalId == localId && now < info.EndDate)
                .OrderByDescending(info => info.Id)
                .ToList();
                //Get default Status
                LicensesStatus status = LicensesStatus.NoLicenseExist;

                // status keeps the reason from the last rejected candidate, so with several
                // failing keys the reported reason comes from the last one tried. If every key
                // fails to decrypt, it stays NoLicenseExist.
                if (0 < licensesFix.Count)
                {
                    // Try to detect the key with detail on licenses by trying to read the license
                    foreach (License license in licensesFix.ToList())
                    {
                        // Trace to know if we lose the record
                        string message =
                            String.Format("VE License Information -- Key : {0}, LocalId : {1}, RepositoryId : {2}",
                                MaskKey(license.Key),
                                localId, masterDBId);
                        // Only the masked key is traced, next to the local and repository ids that
                        // Decrypt receives.
                        VETraceHelper.Write(message);

                        //Check the license validity
                        Licence.ILicence fixlicense = licenceManager.Decrypt(license.Key, localId, masterDBId);

                        // Check null license
                        if (fixlicense == null)
                        {
                            // A key that cannot be decrypted for this machine and repository is
                            // skipped without changing status.
                            continue;
                        }

                        // Check license version (Trial Version or not Compatible)
                        if (fixlicense.Status != Licence.Status.Success)
                        {
                            // A key that decrypts without Success is flagged on its entity as
                            // Failed combined with NotCompatibleVersion, and the reported reason
                            // becomes NotCompatibleVersion.
                            decryptedLicenses.Add(fixlicense);
                            status = LicensesStatus.NotCompatibleVersion;
                            license.Status = LicenseStatus.Failed | LicenseStatus.NotCompatibleVersion;
                            // Removing from licensesFix is allowed during the loop because the
                            // loop walks a copy made by ToList.
                            licensesFix.Remove(license);
                            continue;
                        }

                        // Checks the end date carried by the decrypted key itself, separately from
                        // the stored EndDate used in the query. A key past that date sets
                        // AllKeyExpired and the search moves on.
                        if (fixlicense.EndDate < now)
                        {
                            status = LicensesStatus.AllKeyExpired;
                            continue;
                        }

                        // Background engines take the first valid key without language, seat or
                        // machine checks, and without writing a seat row, so _currentUserId stays
                        // -1 for them.
                        if (this.Engine.IsBackGroundEngine == false)
                        {
                            // Check number of developers
                            if (!keyChecker.CheckLicence(fixlicense))
                            {
                                status = LicensesStatus.NoLicenseExist;
                                continue;
                            }

                            // Before seats are counted, this user's own rows on this license that
                            // missed the session window are removed, so an earlier stale session
                            // of the same user does not hold a seat.
                            if (0 < license.CurrentUsers.Count)
                            {
                                DateTime cleanUpTime = now.Subtract(sessionTime);

                                // Cleanup my "old" session if exist.
                                List<CurrentUser> currentUsers = license.CurrentUsers
                                    .Where(X => X.User.Id == user.Id && X.UpdatedDate < cleanUpTime).ToList();
                                if (0 < currentUsers.Count)
                                {
                                    currentUsers.ForEach(X => context.CurrentUsers.Remove(X));
                                    context.SaveChanges();
                                }
                            }

                            // Find my current session / Current user
                            CurrentUser currentUser = license.CurrentUsers
                                .Where(x => x.SessionId == Guid.Parse(this.Engine.VESession.SessionId))
                                .FirstOrDefault();

                            if (currentUser != null)
                            {
                                currentUser.UpdatedDate = now;
                            }
                            else
                            {
                                // Count the number of developers 
                                int activeUser = license.CurrentUsers.Distinct(this._currentUserCompare).Count();
                                // Seats are counted as distinct user, machine and session triples.
                                // Example: NumberOfDevelopers 3 with rows for three different
                                // sessions gives 3 <= 3, so the key is rejected with
                                // AllKeyAlreadyUsed and the next candidate is tried.
                                if (fixlicense.NumberOfDevelopers <= activeUser)
                                {
                                    // This license and session is not valiid. Select another one
                                    status = LicensesStatus.AllKeyAlreadyUsed;
                                    continue;
                                }

                                //Checking for OS
                                if (!CheckForValidOSCore(fixlicense))
                                {
                                    // Machine checks run in order: server OS, then virtual
                                    // machine, then web console. The first rule that fails sets
                                    // the reported status.
                                    status = LicensesStatus.WindowServerOSNotAllowed;
                                    continue;
                                }

                                if (!fixlicense.AllowVirtualMachine && IsVirtualMachine())
                                {
                                    status = LicensesStatus.VirtualMachineNotAllowed;
                                    continue;
                                }

                                if (!fixlicense.AllowWebConsole &&
                                    this.Engine.VESession.ApplicationType == VEApplicationType.WebConsole)
                                {
                                    status = LicensesStatus.WebConsoleNotAllowed;
                                    continue;
                                }

                                // Crerate a new record in DB
                                status = LicensesStatus.Success;

                                // Success is assigned before the line check, so an over-limit key
                                // still connects, with ExceedLineOfCodeLimit added to status.
                                if (fixlicense.AllowLineOfCode < this.Engine.GetTotalLineOfCodeFromMasterRepo())
                                {
                                    status |= LicensesStatus.ExceedLineOfCodeLimit;
                                }

                                // The new seat row copies the stored key data and records machine,
                                // session and application type. It is added through the license's
                                // CurrentUsers collection, so SaveChanges inserts it linked to
                                // that license.
                                currentUser = new CurrentUser()
                                {
                                    UpdatedDate = now,
                                    Data = license.Keydata,
                                    UserId = user.Id,
                                    LicenseId = license.Id,
                                    Machine = this.Engine.VESession.ComputerId,
                                    CreatedDate = DateTime.UtcNow,
                                    SessionId = Guid.Parse(this.Engine.VESession.SessionId),
                                    ApplicationTypeEnum = (int)this.Engine.VESession.ApplicationType
                                };
                                license.CurrentUsers.Add(currentUser);
                                // The user's last connection time is changed in the same context
                                // and saved together with the seat row.
                                user.LastConnection = DateTime.UtcNow;
                            }

                            // Runs for both the reconnect and the new-seat cases. The id is read
                            // after the save so the database-generated key is available.
                            context.SaveChanges();
                            _currentUserId = currentUser.Id;
                        }

                        // Selecting the license and breaking stops the search at the first
                        // acceptable key, so later rows are never examined.
                        this._currentLicense = fixlicense;
                        break;
                    }
                }

                // Check Static - ONLY IF no FIX license was found.
                List<License> licensesStatic = new List<License>();
                // Concurrent keys are considered only when no standalone key was selected. Unlike
                // the standalone query, this one filters on neither LocalId nor stored end date,
                // so expiry is judged only from the decrypted key.
                if (_currentLicense == null)
                {
                    licensesStatic = context.Licenses.Where(info => info.IsFix == false).OrderByDescending(info => info.Id)
                        .ToList();
                    if (0 < licensesStatic.Count)
                    {
                        // Try to detect the key with detail on licenses by trying to read the license
                        foreach (License license in licensesStatic.ToList())
                        {
                            // Trace to know if we loose the record
                            string message =
                                String.Format("VE License Information -- Key : {0}, LocalId : {1}, RepositoryId : {2}",
                                    MaskKey(license.Key),
                                    localId, masterDBId);
                            VETraceHelper.Write(message);

                            //Check the license validity
                            Licence.ILicence staticlicense = licenceManager.Decrypt(license.Key, localId, masterDBId);
                            // Check null license
                            if (staticlicense == null)
                            {
                                continue;
                            }

                            // Check license version (Trial Version or not Compatible)
                            if (staticlicense.Status != Licence.Status.Success)
                            {
                                decryptedLicenses.Add(staticlicense);
                                license.Status = LicenseStatus.Failed | LicenseStatus.NotCompatibleVersion;
                                licensesStatic.Remove(license);
                                status = LicensesStatus.NotCompatibleVersion;
                                continue;
                            }

                            if (staticlicense.EndDate < now)
                            {
                                status = LicensesStatus.AllKeyExpired;
                                continue;
                            }

                            if (this.Engine.IsBackGroundEngine == false)
                            {
                                // Check number of developers
                                if (!keyChecker.CheckLicence(staticlicense))
                                {
                                    status = LicensesStatus.NoLicenseExist;
                                    continue;
                                }

                                // Same reconnect check as in the standalone path. No per-user
                                // stale sweep runs here; the general cleanup at the start already
                                // removed rows beyond the session window.
                                CurrentUser currentUser = license.CurrentUsers
                                    .FirstOrDefault(x => x.SessionId == Guid.Parse(this.Engine.VESession.SessionId));

                                if (currentUser != null)
                                {
                                    currentUser.UpdatedDate = now;
                                }
                                else
                                {
                                    // Count the number of developers 
                                    int activeUser = license.CurrentUsers.Distinct(this._currentUserCompare).Count();
                                    // As in the standalone path, seats are distinct rows across
                                    // all machines. A five-seat key with five distinct sessions
                                    // rejects this one, while four let it through to the machine
                                    // checks.
                                    if (staticlicense.NumberOfDevelopers <= activeUser)
                                    {
                                        // This license and session is not valiid. Select another one
                                        status = LicensesStatus.AllKeyAlreadyUsed;
                                        continue;
                                    }

                                    //Checking for OS
                                    if (!CheckForValidOSCore(staticlicense))
                                    {
                                        status = LicensesStatus.WindowServerOSNotAllowed;
                                        continue;
                                    }

                                    if (!staticlicense.AllowVirtualMachine && IsVirtualMachine())
                                    {
                                        status = LicensesStatus.VirtualMachineNotAllowed;
                                        continue;
                                    }

                                    if (!staticlicense.AllowWebConsole &&
                                        this.Engine.VESession.ApplicationType == VEApplicationType.WebConsole)
                                    {
                                        status = LicensesStatus.WebConsoleNotAllowed;
                                        continue;
                                    }

                                    // Crerate a new record in DB
                                    status = LicensesStatus.Success;

                                    if (staticlicense.AllowLineOfCode < this.Engine.GetTotalLineOfCodeFromMasterRepo())
                                    {
                                        status |= LicensesStatus.ExceedLineOfCodeLimit;
                                    }

                                    currentUser = new CurrentUser()
                                    {
                                        UpdatedDate = now,
                                        Data = license.Keydata,
                                        UserId = user.Id,
                                        LicenseId = license.Id,
                                        Machine = this.Engine.VESession.ComputerId,
                                        CreatedDate = DateTime.UtcNow,
                                        SessionId = Guid.Parse(this.Engine.VESession.SessionId),
                                        ApplicationTypeEnum = (int)this.Engine.VESession.ApplicationType
                                    };
                                    license.CurrentUsers.Add(currentUser);
                                    user.LastConnection = DateTime.UtcNow;
                                }

                                context.SaveChanges();
                                _currentUserId = currentUser.Id;
                            }

                            this._currentLicense = staticlicense;
                            break;
                        }
                    }
                }

                // The license is valid. Return.
                if (_currentLicense != null)
                {
                    // Success path: rights are recomputed, the AI license info is refreshed if its
                    // 24-hour window has passed, and the expiry reminder is evaluated before the
                    // status is published.
                    this._engine.Rights.Notify();
                    this.CurrentAILicenseInfo = this.GetVEAILicenseInfo(false);

                    this.TriggerLicenseNotification();

                    return SetStatus(LicensesStatus.Success);
                }

                // The license is not valid. 
                switch (status)
                {
                    // Each failure reason is passed unchanged to SetStatus. A combined value such
                    // as Success with ExceedLineOfCodeLimit matches no case and leaves Status as
                    // it was.
                    case LicensesStatus.NoLicenseExist:
                        SetStatus(LicensesStatus.NoLicenseExist);
                        break;
                    case LicensesStatus.NotCompatibleVersion:
                        SetStatus(LicensesStatus.NotCompatibleVersion);
                        break;
                    case LicensesStatus.Failed:
                        SetStatus(LicensesStatus.Failed);
                        break;
                    case LicensesStatus.ExceedLineOfCodeLimit:
                        SetStatus(LicensesStatus.ExceedLineOfCodeLimit);
                        break;

                    // Others case are Notify
                    case LicensesStatus.AllKeyExpired:
                        SetStatus(LicensesStatus.AllKeyExpired);
                        break;
                    case LicensesStatus.AllKeyAlreadyUsed:
                        // On a seat shortage the list receives the seat rows of the concurrent
                        // candidates, so the web console can show who holds them.
                        this.ActiveUsers.Clear();
                        if (0 < licensesFix.Count || 0 < licensesStatic.Count)
                        {
                            foreach (License license in licensesStatic)
                            {
                                foreach (CurrentUser currentUser in license.CurrentUsers)
                                {
                                    this.ActiveUsers.Add(currentUser);
                                }
                            }
                        }

                        SetStatus(LicensesStatus.AllKeyAlreadyUsed);
                        break;
                    case LicensesStatus.NoKey:
                        SetStatus(LicensesStatus.NoKey);
                        break;
                    case LicensesStatus.VirtualMachineNotAllowed:
                        SetStatus(LicensesStatus.VirtualMachineNotAllowed);
                        break;
                    case LicensesStatus.WindowServerOSNotAllowed:
                        SetStatus(LicensesStatus.WindowServerOSNotAllowed);
                        break;
                    case LicensesStatus.WebConsoleNotAllowed:
                        SetStatus(LicensesStatus.WebConsoleNotAllowed);
                        break;

                    case LicensesStatus.Success:
                        SetStatus(LicensesStatus.Success);
                        break;
                }

                // Failure paths also refresh the AI info and the reminder, then return the status
                // computed by the loops.
                this.CurrentAILicenseInfo = this.GetVEAILicenseInfo(false);

                this.TriggerLicenseNotification();

                return status;
            }
        }

        /// <summary>
        /// Releases this session's seat. Expired rows are purged first, then the session's own row
        /// is deleted, the id and license cleared, and dependents notified. Cached project
        /// languages are dropped too, so GetCurrentProjectLanguages returns null until the next
        /// Connect or update.
        /// </summary>
        public void Disconnect()
        {
            this.currentProjectLanguages = null;
            using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                this.CleanupCurrentUserTable(context);
                this.DeleteCurrentUser(context);
                this.Notify();
            }
        }

        // Call by Web console when killing users
        public bool DisconnectUser(Guid sessionId, string userName, VEUserType userType)
        {
            bool refreshCurrentUserTable = false;
            try
            {
                using (SonataMasterBaseEntities context =
                       new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
                {
                    // An empty session id does nothing and returns false.
                    if (sessionId == Guid.Empty)
                    {
                        return refreshCurrentUserTable;
                    }

                    // Removes the row of the given session, which may belong to another user;
                    // userName and userType are not consulted. Afterwards this instance's own seat
                    // id and license are cleared in every case.
                    CurrentUser currentUser =
                        context.CurrentUsers.Where(currentUser => currentUser.SessionId == sessionId).FirstOrDefault();
                    if (currentUser != null)
                    {
                        context.CurrentUsers.Remove(currentUser);
                        context.SaveChanges();
                    }

                    ResetUser();
                    this.Notify();

                    // True only when the lookup and save completed. Any exception is traced and
                    // reported as false.
                    refreshCurrentUserTable = true;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                refreshCurrentUserTable = false;
            }

            return refreshCurrentUserTable;
        }

        /// <summary>
        /// Pushes license changes to the rights and documentation components. Their failures are
        /// traced, so a status change never fails because of a listener.
        /// </summary>
        internal void Notify()
        {
            try
            {
                this.Engine.Rights.Notify();
                this.Engine.Documentation.Notify();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }


        /// <summary>
        /// Assigned once, in the constructor, from the machine id.
        /// </summary>
        public string LocalID { get; private set; }

        public string MasterDatabaseID => this._engine.MasterDatabaseId;

        //for webconsole
        public List<CurrentUser> ActiveUsers { get; private set; }

        ////////////////////////////////////////////////////////////////////
        // ADD LICENSE
        ////////////////////////////////////////////////////////////////////
        // This public method can raise a exception
        public void Addlicense(string requestId, string key)
        {
            // Public entry point for a new key. Arguments are checked, the key is decrypted for
            // this machine and repository, its OS rule enforced, an illegal key refused, the key
            // stored, and a Connect attempted when no license is active. Failures are traced and
            // rethrown to the caller.
            if (string.IsNullOrEmpty(requestId))
            {
                VETraceHelper.Write("requestId is NullOrEmpty");
                throw new ArgumentNullException("requestId");
            }

            if (string.IsNullOrEmpty(key))
            {
                VETraceHelper.Write("key is NullOrEmpty");
                throw new ArgumentNullException("key");
            }

            try
            {
                List<License> licensesExpired = null;
                using (SonataMasterBaseEntities context =
                       new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
                {
                    licensesExpired = context.Licenses
                        .Where(license => license.EndDate < DateTime.UtcNow).ToList();
                }

                // Create local variables
                string localId = this.LocalID;
                string masterDBId = this.MasterDatabaseID;
                // Only the masked key is traced, together with the local and repository ids used
                // for decryption.
                string message = String.Format(
                    "VE License Information -- Key : {0}, LocalId : {1}, RepositoryId : {2}",
                    MaskKey(key), localId, masterDBId);

                // Trace to know if we loose the record
                VETraceHelper.Write(message);

                // Try to detect the key with detail on licenses by trying to read the license
                LicenceManager licenceManager = new LicenceManager();
                ILicence license = licenceManager.Decrypt(key, localId, masterDBId);

                if (license != null)
                {
                    // Throws InvalidOperationException when a successfully decrypted key forbids
                    // server operating systems and this machine runs one. This happens before
                    // anything is written.
                    CheckForValidOS(license);
                }

                if (license.Status != Licence.Status.Success)
                {
                    // Only keys flagged Illegal are refused here. Other non-success statuses, such
                    // as an incompatible version, are still stored, and Connect marks them later.
                    if (license != null && license.Status.HasFlag(Licence.Status.Illegal))
                        throw new Exception("Your key is failed.");
                }

                // The private overload ignores a key that is already stored, comparing without
                // regard to case.
                this.Addlicense(requestId, license);

                // If there is no license. We try to connect it.
                if (this.CurrentLicense == null)
                {
                    // An existing session keeps its license; only an unlicensed instance tries to
                    // pick up the new key at once.
                    this.Connect();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Throwing wrapper around CheckForValidOSCore, used when a key is added. Connect calls the
        /// Core form so it can skip a key instead.
        /// </summary>
        private static void CheckForValidOS(ILicence newlicense)
        {
            VETraceHelper.Write(newlicense.Status.ToString());
            if (!CheckForValidOSCore(newlicense))
            {
                throw new InvalidOperationException("Visual Expert license is not compatible with Windows Server operating system. Please contact Talmerex sales for further assistance.");
            }
        }

        private static bool CheckForValidOSCore(ILicence newlicense)
        {
            VETraceHelper.Write(newlicense.Status.ToString());

            // A key that did not decrypt with Success is not judged on OS here and passes. Other
            // checks reject it.
            if (!newlicense.Status.HasFlag(Licence.Status.Success))
                return true;
            if (!newlicense.AllowOSServer && VEOperatingSystemHelper.IsServerOS())
            {
                return false;
            }
            return true;
        }

        private void Addlicense(string requestId, ILicence license)
        {
            // Stores a decrypted key in the master database. If a row with the same key already
            // exists, ignoring case, the call ends without changes. Otherwise a row with a
            // matching request id, also ignoring case, is reused and overwritten, or else a new
            // row is added. Key data, description, end date, type and this machine's LocalId are
            // written in one save.
            if (license == null)
            {
                VETraceHelper.Write("license is null");
                throw new ArgumentNullException("license");
            }

            if (string.IsNullOrEmpty(requestId))
            {
                VETraceHelper.Write("requestId is NullOrEmpty");
                throw new ArgumentNullException("requestId");
            }

            try
            {
                using (SonataMasterBaseEntities context =
                       new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
                {
                    // When a key is added, sometime a cascade deleted trigger the ID because of duplicate key
                    // ID must be increased by one.
                    var keyUpper = license.Key.ToUpper();
                    // Both sides are uppercased so the comparison ignores case in the query; abcd
                    // and ABCD count as the same key.
                    int check = context.Licenses.Where(licenseDb => licenseDb.Key.ToUpper() == keyUpper).Count();
                    if (0 < check)
                        // The license already exist. No needs to add it.
                        return;

                    // The license is not in database. We need to add it.
                    // Create description
                    string description = "";
                    // The description is a multi-line, human-readable summary of the key's type,
                    // permissions and end date. Every entry ends with a newline.
                    if (license.IsFix)
                    {
                        description += string.Format("Type of license: Standalone  \n");
                    }
                    else
                    {
                        description += string.Format("Type of license: Concurrent with {0} developers  \n",
                            license.NumberOfDevelopers);
                    }

                    description += string.Format("Allow PowerBuilder Code: {0} \n",
                        license.AllowAnalyzePBCode);
                    description += string.Format("Allow PL/SQL Code: {0} \n",
                        license.AllowAnalyzePLSQLCode);
                    description += string.Format("Allow TS/SQL Code: {0} \n",
                        license.AllowAnalyzeTSQLCode);
                    description += string.Format("Allow DotNet Code: {0} \n",
                        license.AllowAnalyzeDotnetCode);
                    description += string.Format("Allow Generate Documentation: {0} \n",
                        license.AllowGenerateDocumentation);
                    description += string.Format("Allow Performance: {0} \n",
                        license.AllowPerformance);
                    description += string.Format("Allow Compare Code: {0} \n",
                        license.AllowCompareCode);
                    description += string.Format("Allow Unlimited Source Code: {0} \n",
                        license.AllowUnlimitedSourceCode);
                    description += string.Format("Allow Unlimited Macro Result: {0} \n",
                        license.AllowUnlimitedMacroResult);
                    description += string.Format("Allow Virtual Machine Code: {0} \n",
                        license.AllowVirtualMachine);
                    description += string.Format("Allow Code Analysis History: {0} \n",
                        license.AllowCodeAnalysisHistory);
                    description += string.Format("Allow Scheduler: {0} \n",
                        license.AllowScheduler);
                    description += string.Format("Allow Windows Server: {0} \n",
                        license.AllowOSServer);
                    description += string.Format("Allow CI/CD/Source Control: {0} \n",
                        license.AllowCICD);
                    description += string.Format("Allow Collaborative Feature: {0} \n",
                        license.AllowCollaborative);
                    description += string.Format("End Date: {0} \n",
                        license.EndDate);

                    // Add the new license
                    VEKeyData keyData = new VEKeyData(requestId, license);


                    // A second key added under the same request id replaces the content of the
                    // existing row instead of adding another row.
                    License licenseDB = null;
                    var licenses = context.Licenses.Select(licenseDb => licenseDb);
                    if (licenses != null)
                    {
                        // Walks all license rows in memory, comparing request ids with
                        // ToUpperInvariant. The first match wins.
                        foreach (var c in licenses)
                        {
                            string sz_RequestID = c.RequestID;
                            if (sz_RequestID.ToUpperInvariant() == requestId.ToUpperInvariant())
                            {
                                licenseDB = c;
                                break;
                            }
                        }
                    }


                    if (licenseDB == null)
                    {
                        licenseDB = new License();
                        context.Licenses.Add(licenseDB);
                    }

                    // Key data is stored protobuf-serialized; GetRequestId reads the request id
                    // back from it.
                    licenseDB.Keydata = VECommonSerializeHelper.ProtobufSerialize(keyData);
                    licenseDB.Description = description;
                    licenseDB.EndDate = license.EndDate;
                    licenseDB.IsFix = license.IsFix;
                    licenseDB.Key = license.Key;
                    // LocalId ties the row to this machine, which is what Connect's standalone
                    // query filters on.
                    licenseDB.LocalId = LocalID;
                    // InstallationDate is set to now, also when an existing row is reused.
                    licenseDB.InstallationDate = DateTime.UtcNow;

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        //this function read the key data from binary records in      
        public string GetRequestId(License license)
        {
            // Throws on a null license, and empty key data yields null. Key data is first read as
            // a serialized VEKeyData; if that throws, it is read as a plain serialized string
            // instead.
            if (license == null) throw new NullReferenceException("The license object is null");
            if (license.Keydata.Length == 0) return null;
            try
            {
                VEKeyData keyData = VECommonSerializeHelper.TryDeserialize<VEKeyData>(license.Keydata);
                return keyData.RequestID;
            }
            catch
            {
                return VECommonSerializeHelper.TryDeserialize<string>(license.Keydata);
            }
        }

        ////////////////////////////////////////////////////////////////////
        // DELETE LICENSE
        ////////////////////////////////////////////////////////////////////

        // This public method can raise a exception
        public bool DeleteLicense(License license)
        {
            // Deletes a license by id together with all its seat rows, saving the seat removals
            // before the license removal. With no licenses left, the instance reports
            // NoLicenseExist and drops its seat. Otherwise it reconnects when the removed seats
            // were exactly one row belonging to the current user. Returns true or throws.
            if (license == null) throw new NullReferenceException("The license object is null");
            using (SonataMasterBaseEntities db = new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX))
            {
                // Resolve the license.
                License licenseDB = db.Licenses.Where(lc => lc.Id == license.Id).FirstOrDefault();
                if (licenseDB == null)
                {
                    throw new NullReferenceException("The licenseDB object is null");
                }

                // Update currentUsers.
                List<int> userIdList = new List<int>();
                licenseDB.CurrentUsers.ToList().ForEach(X =>
                {
                    db.CurrentUsers.Remove(X);
                    userIdList.Add(X.UserId);
                });

                db.SaveChanges();

                // Update the licenses.
                db.Licenses.Remove(licenseDB);
                db.SaveChanges();

                // Force deconnection if we delete all licenses. 
                // We can't connect without the license
                if (this.Licenses.Count == 0)
                {
                    this.SetStatus(LicensesStatus.NoLicenseExist);
                    this.ResetUser();
                    this.Notify();
                }
                else
                {
                    // Force deconnection if we delete the current user license.
                    // We can't connect without the license
                    User user = this._engine.Users.GetCurrentUser();

                    // Example: if the deleted license held one seat row for the current user,
                    // Connect picks another key. With two rows, even if both are this user's, no
                    // reconnect is made.
                    if (userIdList.Count == 1 && userIdList.Contains(user.Id))
                    {
                        // There is no current license we force reconnect
                        this.Connect();
                    }
                }

                // Return true 
                return true;
            }
        }

        /// <summary>
        /// Raises at most one expiry reminder per scheduled date. Reminder dates are the license
        /// end date plus each offset. The next due date is kept in the repository as ticks under
        /// NextLicenseNotification, so the schedule persists across restarts.
        /// </summary>
        private void TriggerLicenseNotification()
        {
            try
            {
                if (_currentLicense == null) return;


                // Define custom intervals within 60 days and 7 days
                List<TimeSpan> customIntervals;
                // Trial schedule: 5, 3 and 1 days before the end date, and 1 day after it.
                if (VEEditionTools.IsTrial || VEEditionTools.IsTrialEnterprise)
                {
                    customIntervals = new List<TimeSpan>
                    {
                        TimeSpan.FromDays(-5),
                        TimeSpan.FromDays(-3),
                        TimeSpan.FromDays(-1),
                        TimeSpan.FromDays(1)
                    };
                }
                else
                {
                    customIntervals = new List<TimeSpan>
                    {
                        TimeSpan.FromDays(-60), // 2 months
                        TimeSpan.FromDays(-30), // 1 month
                        TimeSpan.FromDays(-15), // 15 days
                        TimeSpan.FromDays(-7), // 7 days
                        TimeSpan.FromDays(-4), // 4 days
                        TimeSpan.FromDays(-2), // 2 days
                        TimeSpan.FromDays(1) // 1 day
                    };
                }



                DateTime utcNow = DateTime.UtcNow;


                // EndOfLicence is given UTC kind so comparisons with utcNow are consistent.
                DateTime endOfLicense = EndOfLicence.SetUTCKindOnDate();

                // Offsets that would move the date outside the DateTime range are dropped instead
                // of failing, e.g. DateTime.MaxValue plus one day.
                List<DateTime> notificationDates = customIntervals
                    .Select(interval =>
                    {
                        try
                        {
                            return (DateTime?)endOfLicense.Add(interval);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            return null;
                        }
                    })
                    .Where(date => date.HasValue)
                    .Select(date => date.Value)
                    .Distinct()
                    .OrderBy(date => date)
                    .ToList();

                if (notificationDates.Count == 0)
                    return; // No valid dates found

                // Calculate the number of days since the start of the intervals (which are negative)
                DateTime minDate = notificationDates.First();
                DateTime maxDate = notificationDates.Last();
                // Nothing happens before the earliest reminder date. Example for a non-trial key
                // ending on day D: the dates are D-60, D-30, D-15, D-7, D-4, D-2 and D+1, so on
                // D-70 the method does nothing.
                if (minDate <= utcNow)
                {
                    // Get the last notification intervals and check if we mut trigger notification based on the next one
                    // Once, the next one is < utcnow. We don't trigger to avoid middle reminder)
                    var strNextDate = this.Engine.Repository.GetData("NextLicenseNotification");
                    DateTime nextNotification = DateTimeHelper.ConvertToDateTimeFromTicks(strNextDate);

                    // A reminder fires when the stored next date has been reached and is not past
                    // the last scheduled date. Example: at D-10 with D-15 stored, ExpiringSoon
                    // fires because D is still ahead, and D-7 is stored. Calls before D-7 then do
                    // nothing.
                    if (nextNotification <= utcNow && nextNotification <= maxDate)
                    {
                        VENotificationEventType notificationEvent =
                            endOfLicense > utcNow ? VENotificationEventType.License_ExpiringSoon : VENotificationEventType.License_Expired;

                        //Get our next notification
                        DateTime? nextReminder = notificationDates
                            .Where(date => date > utcNow)
                            .Cast<DateTime?>()
                            .FirstOrDefault();


                        // After the last scheduled date, no future date remains, so the next
                        // reminder becomes the day after it, e.g. D+2. That exceeds maxDate, so no
                        // further reminder fires.
                        if (nextReminder == null)
                        {
                            //Way to get the next day reminder for expired soon after expiration...
                            nextReminder = maxDate.AddDays(1);
                        }

                        // The next date is written before the event is triggered, so a failure
                        // inside the notification still advances the schedule.
                        this.Engine.Repository.AddUpdateData("NextLicenseNotification",
                            nextReminder.Value.Ticks.ToString(CultureInfo.InvariantCulture));
                        this.Engine.Notification.TriggerEvent(notificationEvent, endOfLicense);
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Current license credit info / Is fetch from remote in this place all 24h
        /// </summary>
        public VEAILicenseInfo CurrentAILicenseInfo { get; private set; }


        /// <summary>
        /// Current credit information from repository and launched api
        /// </summary>
        public VEAICreditInfo AICreditInfo { get; private set; }


        /// <summary>
        /// The repository id on Visual Expert AI Server
        /// </summary>
        public Guid AIRepositoryId { get; private set; }


        /// <summary>
        /// Current ApiKey
        /// </summary>
        public Guid AISecretKeyApi { get; private set; }


        public VEAILicenseInfo GetVEAILicenseInfo(bool forceCheckAndSetLicense = false)
        {
            // Returns null without doing any work when AI is disabled for the engine.
            if (VEEngine.AllowAI == false) return null;

            VEAILicenseInfo veAiLicenseInfo = null;

            try
            {
                string veaiLicenseInfoRepo = this._engine.Repository.GetData("VEAILicenseInfo");
                DateTime veaiLastCheck = GetVEAILastCheck();

                // A remote fetch is due when forced, or when the last recorded check is at least
                // 24 hours old. A missing timestamp reads as DateTime.MinValue, so the first call
                // is always due. Because every call ends by stamping the current time, the window
                // counts from the previous call of this method.
                bool needCreditUpdate = forceCheckAndSetLicense || veaiLastCheck.AddHours(24) <= DateTime.UtcNow;
                // Full registration runs only while no AI license info is cached. After that, a
                // due check only refreshes the credit.
                if (string.IsNullOrEmpty(veaiLicenseInfoRepo) && needCreditUpdate)
                {
                    VisualExpertAIRuntime visualExpertAIRuntime = new VisualExpertAIRuntime();
                    RegInfo regInfo = VEConfigRecorder.RegistrationDetails;
                    var strRepositoryId = this._engine.Repository.GetData("VEAIRepositoryId");

                    if (string.IsNullOrEmpty(strRepositoryId))
                    {
                        // Get a local id for AI
                        string strVeaiLocalId = this._engine.Repository.GetData("VEAILocalId");
                        // A random local id is created once and persisted, so later registrations
                        // send the same value.
                        if (string.IsNullOrEmpty(strVeaiLocalId))
                        {
                            strVeaiLocalId = Guid.NewGuid().ToString();
                            this._engine.Repository.AddUpdateData("VEAILocalId", strVeaiLocalId);
                        }

                        //Get the VERepositoryId
                        string strRepositoryID = this._engine.Repository.GetData("ID");

                        VisualExpertAIRepositoryRequest
                            visualExpertAIRepositoryRequest = new VisualExpertAIRepositoryRequest()
                            {
                                CompanyName = regInfo.Company,
                                CustomerEmail = regInfo.Email,
                                VEAILocalId = Guid.Parse(strVeaiLocalId),
                                VERepositoryId = strRepositoryID
                            };

                        // The AI repository id is requested only once and cached under
                        // VEAIRepositoryId; later calls reuse it.
                        strRepositoryId = visualExpertAIRuntime.GetAIRepositoryId(visualExpertAIRepositoryRequest).ToString();
                        this._engine.Repository.AddUpdateData("VEAIRepositoryId", strRepositoryId);
                    }

                    this.AIRepositoryId = Guid.Parse(strRepositoryId);

                    VisualExpertAILicenseInfoWithKeyResponse visualExpertAILicenseInfoResponse =
                        visualExpertAIRuntime.GetAILicense(strRepositoryId);

                    veAiLicenseInfo = new VEAILicenseInfo()
                    {
                        AILicenseId = visualExpertAILicenseInfoResponse.VEAILicenseId,
                        CompanyName = regInfo.Company,
                        CustomerEmail = regInfo.Email
                    };

                    // License info, credit and secret API key are cached as base64 JSON in the
                    // repository. needCreditUpdate is cleared because the credit was just set from
                    // the same response.
                    veaiLicenseInfoRepo = VESerializeHelper.JsonSerializeToBase64String(veAiLicenseInfo);
                    this._engine.Repository.AddUpdateData("VEAILicenseInfo", veaiLicenseInfoRepo);

                    this.SetAndUpdateVEAILicenseCredit(visualExpertAILicenseInfoResponse);
                    this._engine.Repository.AddUpdateData("VEAISecretKeyApi",
                        VESerializeHelper.JsonSerializeToBase64String(visualExpertAILicenseInfoResponse.SecretKeyApi));
                    needCreditUpdate = false;
                }

                // These properties are reloaded from the cache on every call, so AIRepositoryId
                // and AISecretKeyApi reflect stored values even when nothing was fetched.
                string veaiRepositoryId = this._engine.Repository.GetData("VEAIRepositoryId");
                if (string.IsNullOrEmpty(veaiRepositoryId) == false)
                {
                    this.AIRepositoryId = Guid.Parse(veaiRepositoryId);
                }

                string veaiSecretKeyApi = this._engine.Repository.GetData("VEAISecretKeyApi");
                if (string.IsNullOrEmpty(veaiSecretKeyApi) == false)
                {
                    this.AISecretKeyApi = VESerializeHelper.JsonDeserializeFromBase64String<Guid>(veaiSecretKeyApi);
                }

                veAiLicenseInfo = VESerializeHelper.JsonDeserializeFromBase64String<VEAILicenseInfo>(veaiLicenseInfoRepo);
                if (veAiLicenseInfo != null)
                {
                    // Only a forced call assigns CurrentAILicenseInfo here; Connect assigns the
                    // return value itself.
                    if (forceCheckAndSetLicense)
                        // Test Licence validity
                        this.CurrentAILicenseInfo = veAiLicenseInfo;
                    if (needCreditUpdate) // info must be updated from remote
                        this.AICreditInfo = this.GetAndUpdateVEAILicenseCredit();

                    // If no credit is held yet, or the remote update returned null, the cached
                    // credit is used.
                    if (AICreditInfo == null)
                        // get the local info
                        this.AICreditInfo = this.GetLocalVEAILicenseCredit();
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            // Runs after the catch, so the check time is stamped even when the fetch failed. This
            // postpones the next remote attempt by 24 hours.
            this.AddUpdateVEAILastCheck(DateTime.UtcNow);
            return veAiLicenseInfo;
        }

        /// <summary>
        /// Copies the credit fields from a remote response and caches them under VEAICreditInfo
        /// unless needToUpdate is false. Any exception, including one from a null response, is
        /// traced and gives null.
        /// </summary>
        private VEAICreditInfo GetAndUpdateVEAILicenseCredit(VisualExpertAILicenseInfoResponse aiLicenseInfo, bool needToUpdate = true)
        {
            try
            {
                // Create credit info for repo
                VEAICreditInfo veAiCreditInfo = new VEAICreditInfo()
                {
                    SubscriptionCredit = aiLicenseInfo.SubscriptionCredit,
                    UsedCredit = aiLicenseInfo.UsedCredit,
                    EndOfUse = aiLicenseInfo.EndOfUse,
                    Status = aiLicenseInfo.Status
                };
                if (needToUpdate)
                {
                    string veaiCreditInfoRepo = VESerializeHelper.JsonSerializeToBase64String(veAiCreditInfo);
                    this._engine.Repository.AddUpdateData("VEAICreditInfo", veaiCreditInfoRepo);
                }

                return veAiCreditInfo;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return null;
            }
        }


        public VEAICreditInfo GetLocalVEAILicenseCredit()
        {
            // Starts from an empty credit object, so a missing cache entry or a read failure
            // yields a default instance rather than null. A stored value replaces it with whatever
            // deserialization returns.
            VEAICreditInfo veAiCreditInfo = new VEAICreditInfo();

            try
            {
                string veaiCreditInfoRepo = this._engine.Repository.GetData("VEAICreditInfo");
                if (veaiCreditInfoRepo != null)
                {
                    veAiCreditInfo = VESerializeHelper.JsonDeserializeFromBase64String<VEAICreditInfo>(veaiCreditInfoRepo);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return veAiCreditInfo;
        }

        public VEAICreditInfo GetAndUpdateVEAILicenseCredit(bool needToUpdate = true)
        {
            try
            {
                // Needs a current AI license id. With no AI info or no id, the method returns null
                // without any remote call.
                if (this.CurrentAILicenseInfo?.AILicenseId is Guid aiLicenseId)
                {
                    VisualExpertAIRuntime visualExpertAiRuntime = new VisualExpertAIRuntime();
                    VisualExpertAILicenseInfoResponse aiLicenseInfo =
                        visualExpertAiRuntime.GetAILicenseInfo(aiLicenseId.ToString());

                    return GetAndUpdateVEAILicenseCredit(aiLicenseInfo, needToUpdate);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return null;
        }

        public bool SetAndUpdateVEAILicenseCredit()
        {
            try
            {
                // AICreditInfo is replaced only when a remote value arrived; otherwise the
                // previous credit is kept. The return value says whether it was replaced.
                VEAICreditInfo veAiCreditInfo = this.GetAndUpdateVEAILicenseCredit();
                if (veAiCreditInfo != null)
                {
                    this.AICreditInfo = veAiCreditInfo;
                    return true;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }


            return false;
        }

        /// <summary>
        /// Force credit update from the license manager console application.
        /// </summary>
        /// <param name="aiLicenseInfo"></param>
        /// <returns>AI Credit informations</returns>
        public bool SetAndUpdateVEAILicenseCredit(VisualExpertAILicenseInfoResponse aiLicenseInfo)
        {
            try
            {
                // Unlike the parameterless form, the result is assigned even when it is null. True
                // is returned because the inner method catches its own errors.
                VEAICreditInfo veaiCreditInfo = this.GetAndUpdateVEAILicenseCredit(aiLicenseInfo);
                this.AICreditInfo = veaiCreditInfo;
                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return false;
        }

        public DateTime GetVEAILastCheck()
        {
            // DateTime.MinValue when nothing is stored or parsing fails.
            DateTime veaiLastCheck = DateTime.MinValue;

            try
            {
                string veaiLastCheckRepo = this._engine.Repository.GetData("VEAILastCheck");
                if (!String.IsNullOrEmpty(veaiLastCheckRepo))
                {
                    veaiLastCheck = DateTimeHelper.ConvertToDateTimeInUniversal(veaiLastCheckRepo);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return veaiLastCheck;
        }

        public void AddUpdateVEAILastCheck(DateTime lastCheck)
        {
            try
            {
                // Stored in the universal string format that GetVEAILastCheck parses back.
                this._engine.Repository.AddUpdateData("VEAILastCheck",
                    DateTimeHelper.ConvertToStringInUniversalFormat(lastCheck));
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Request a credit quote. 
        /// Only call this method on successful AI calls to avoid abuse 
        /// of the developer user to request a new credit quote !
        /// </summary>
        /// <return>VEAICreditQuoteStatus.SUCCESS if the request is valid or any other status value otherwise</return>
        public VEAICreditQuoteStatus RequestVEAICreditQuote()
        {
            try
            {
                // Get last request date !
                string lastCreditQuoteRequest = this._engine.Repository.GetData("VEAILastCreditQuoteRequest");
                DateTime veaiLastCreditQuoteRequestDateTime =
                    DateTimeHelper.ConvertToDateTimeInUniversal(lastCreditQuoteRequest);

                // No more than 1 day (-1) !
                if (veaiLastCreditQuoteRequestDateTime < DateTime.UtcNow.AddDays(-1))
                {
                    // Without an AI license id nothing is sent, yet the timestamp below is still
                    // stored and SUCCESS returned.
                    if (this.CurrentAILicenseInfo?.AILicenseId is Guid aiLicenseId)
                    {
                        RegInfo regInfo = VEConfigRecorder.RegistrationDetails;
                        string repositoryId = this._engine.Repository.GetData("ID");
                        string veaiRepositoryId = this._engine.Repository.GetData("VEAIRepositoryId");
                        // The quote request carries the product key, license type and edition
                        // together with the registration details. The response is not inspected.
                        VisualExpertLicenseInformationRequest visualExpertLicenseInformationRequest =
                            new VisualExpertLicenseInformationRequest()
                            {
                                ProductKey = this.CurrentSerialNumber,
                                LicenseType = this.LicenseType,
                                ProductEdition = VEEditionTools.EditionType,
                                RepositoryID = repositoryId,
                                CustomerEmail = regInfo.Email,
                                CompanyName = regInfo.Company,
                                FirstName = regInfo.Fname,
                                LastName = regInfo.Lname,
                                PhoneNumber = regInfo.Phnum,
                                CountryName = regInfo.Country
                            };

                        VisualExpertAILicenseAskMoreInformationRequest request =
                            new VisualExpertAILicenseAskMoreInformationRequest()
                            {
                                VEAILicenseId = aiLicenseId,
                                VEAIRepositoryID = veaiRepositoryId,
                                RequestType = VEAILicenseRequestType.Quotation,
                                VELicenseInformation = visualExpertLicenseInformationRequest
                            };

                        VisualExpertAIRuntime visualExpertAiRuntime = new VisualExpertAIRuntime();
                        VisualExpertAILicenseAskMoreInformationResponse veaiLicenseAskMoreInformationResponse =
                            visualExpertAiRuntime.AILicenseAskMoreInformation(request);
                    }

                    this._engine.Repository.AddUpdateData("VEAILastCreditQuoteRequest",
                        DateTimeHelper.ConvertToStringInUniversalFormat(DateTime.UtcNow));

                    return VEAICreditQuoteStatus.SUCCESS;
                }
                else
                {
                    return VEAICreditQuoteStatus.ALREADY_EXISTS;
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return VEAICreditQuoteStatus.FAIL;
            }
        }

        public List<License> Licenses
        {
            // Builds a display list of all stored licenses with a computed status. Each call opens
            // a new master context and reloads all rows. Rows whose status is already exactly
            // Failed are left out.
            get
            {
                // Get Users from Local Repositories
                User user = this._engine.Users.GetCurrentUser();

                DateTime now = DateTime.UtcNow;
                var localId = this.LocalID;
                List<License> licenses = new List<License>();

                SonataMasterBaseEntities context = new SonataMasterBaseEntities(this._engine.MasterDatabaseEDMX);
                List<License> dbLicenses = context.Licenses.ToList();

                LicenceManager licenceManager = new LicenceManager();
                Version currentVersion = licenceManager.GetCurrentVersion();

                foreach (License license in dbLicenses)
                {
                    // CurrentLocalId lets the caller compare each row's LocalId with this
                    // machine's id.
                    license.CurrentLocalId = localId;
                    if (license.Status == LicenseStatus.Failed)
                    {
                        // Do not add it in list
                        continue;
                    }

                    // The checks are exclusive and ordered: an older-version key that is also
                    // expired shows only NotCompatibleVersion. Expiry here uses the stored end
                    // date.
                    if (license.Version < currentVersion)
                        license.Status = LicenseStatus.NotCompatibleVersion;
                    else if (license.EndDate < now)
                        license.Status = LicenseStatus.Expired;
                    else if (0 < license.CurrentUsers.Count)
                    {
                        license.Status = LicenseStatus.Activated | LicenseStatus.Used;
                    }
                    else
                    {
                        license.Status = LicenseStatus.Activated;
                    }

                    // TempUsers holds the distinct seat rows, by user, machine and session, for
                    // showing who is connected.
                    license.TempUsers = license.CurrentUsers.Distinct(this._currentUserCompare).ToList();
                    licenses.Add(license);
                }

                return licenses;
            }
        }

        /// <summary>
        /// Resets the project languages to null.
        /// </summary>
        public void ResetProjectLanguages()
        {
            this.currentProjectLanguages = null;
        }

        /// <summary>
        /// Gets the current project languages.
        /// </summary>
        /// <returns></returns>
        public List<VELanguage> GetCurrentProjectLanguages()
        {
            return currentProjectLanguages;
        }

        public void UpdateCurrentProjectLanguages(List<VESourceCodeLocation> sources)
        {
            // Refreshes the cached language list returned by GetCurrentProjectLanguages. With null
            // sources, the list is read from the project database if a project is loaded;
            // otherwise it is built from the given sources. Errors are traced and leave the
            // previous list in place, as does a null input with no project loaded.
            if (sources == null)
            {
                if (this.Engine.HasProjectLoaded == true)
                {
                    // Case 1 : All sources are not loaded in the source cache
                    try
                    {
                        using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                        {
                            this.currentProjectLanguages = (from info in context.SourceCodeLocations
                                        group info by info.VELanguage into X
                                        select X.Key)
                                .ToList()
                                .ConvertAll(X => (VELanguage)X);
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                    }
                }
            }
            else
            {
                // Case 2 : Part of all sources are loaded 
                try
                {
                    // Grouping by VELanguage yields each language once, e.g. three sources in two
                    // languages give two entries.
                    this.currentProjectLanguages = (from info in sources
                            group info by info.VELanguage into X
                            select X.Key)
                        .ToList()
                        .ConvertAll(X => X);
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }
            }
        }

        // Check if current computer is a virtual machine
        internal static bool IsVirtualMachine()
        {
            try
            {
                // Reports a virtual machine when the WMI model of the computer system contains
                // virtual, in any case. Exceptions are rethrown to the caller.
                string role = GetManagementObjectValue("win32_computersystem", "model");
                if (role.ToLower().Contains("virtual")) return true;
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // Query WMI - helper class
        private static string GetManagementObjectValue(string query, string key)
        {
            // Runs SELECT * on the given WMI class in root\CIMV2 and returns the value of the
            // property whose lowercased name equals key, so key must be given in lowercase.
            // Unsigned short arrays are joined with spaces, e.g. {3, 5} gives 3 5 after trimming.
            // Returns null when nothing was found or the value is empty.
            ManagementObjectSearcher searchProcedure =
                new ManagementObjectSearcher("root\\CIMV2", string.Format("SELECT * FROM {0}", query));

            ManagementObjectCollection myCollection = searchProcedure.Get();
            int count = myCollection.Count;
            string returnData = null;

            // With several objects, a later match overwrites a plain value, while unsigned short
            // arrays keep appending.
            foreach (ManagementObject mj in myCollection)
            {
                foreach (PropertyData pd in mj.Properties)
                {
                    if (pd.Name.ToLower() == key)
                    {
                        switch (pd.Value.GetType().ToString())
                        {
                            case "System.String[]":
                                returnData = pd.Value.ToString();
                                break;
                            case "System.UInt16[]":
                                var ushorts = ((ushort[])pd.Value);
                                foreach (ushort Temp in ushorts)
                                {
                                    returnData += Temp.ToString() + " ";
                                }

                                break;

                            default:
                                returnData = pd.Value.ToString();
                                break;
                        }

                        // Stops at the first matching property of each object.
                        break;
                    }
                }
            }

            if (string.IsNullOrEmpty(returnData)) return null;
            return returnData.Trim();
        }

        /// <summary>
        /// Calculates the used line of code percentage.
        /// </summary>
        /// <param name="usedLinesOfCode">The used lines of code.</param>
        /// <returns></returns>
        public decimal CalculateUsedLineOfCodePercentage(long usedLinesOfCode)
        {
            // Returns 0 for an unlimited or missing allowance. Example: 150000 used of 200000
            // allowed gives 75.00, while 250000 used gives 125, capped at 100.
            if (this.IsUnlimitedLinesOfCode || this.AllowedLineOfCode == 0) return 0;
            var usedLinesOfCodePercentage = Math.Round(((decimal)usedLinesOfCode / this.AllowedLineOfCode) * 100, 2);
            usedLinesOfCodePercentage = usedLinesOfCodePercentage > 100 ? 100 : usedLinesOfCodePercentage;
            return usedLinesOfCodePercentage;
        }

        public decimal CalculateUsedAICreditPercentage(decimal usedVECredit, decimal allowedVECredit)
        {
            // A zero allowance counts as fully used. Example: 45 of 50 credits gives 90.00;
            // anything above 100 is capped.
            if (allowedVECredit == 0) return 100;
            var usedVECreditPercentage = Math.Round(usedVECredit / allowedVECredit * 100, 2);
            usedVECreditPercentage = usedVECreditPercentage > 100 ? 100 : usedVECreditPercentage;
            return usedVECreditPercentage;
        }

        public WarningType GetLinesOfCodeWarningType(decimal usedLinesOfCodePercentage)
        {
            // Thresholds: 100 or more is DarkRed, above 90 is Red, above 80 is Yellow. Exactly 90
            // is therefore Yellow and exactly 80 is None.
            if (usedLinesOfCodePercentage >= 100) return WarningType.DarkRed;
            else if (usedLinesOfCodePercentage > 90) return WarningType.Red;
            else if (usedLinesOfCodePercentage > 80) return WarningType.Yellow;
            else return WarningType.None;
        }

        public WarningType GetAICreditWarningType(decimal usedVECreditPercentage)
        {
            // Same thresholds as the line-of-code warning, e.g. 92.5 gives Red.
            if (usedVECreditPercentage >= 100) return WarningType.DarkRed;
            else if (usedVECreditPercentage > 90) return WarningType.Red;
            else if (usedVECreditPercentage > 80) return WarningType.Yellow;
            else return WarningType.None;
        }


        /// <summary>
        /// Key checker
        /// </summary>
        private class KeyChecker
        {
            /// <summary>
            /// Set by Connect from the languages found in the project. All flags stay false for
            /// sample projects or when no project is loaded.
            /// </summary>
            internal bool NeedPB { get; set; } = false;
            internal bool NeedPL { get; set; } = false;
            internal bool NeedTS { get; set; } = false;
            internal bool NeedDotnet { get; set; } = false;

            public KeyChecker()
            {
            }

            internal bool CheckLicence(ILicence licence)
            {
                // A null licence fails. Each language the project needs must be allowed by the
                // key, and with all Need flags false any non-null licence passes. Example: a
                // project with C# sources sets NeedDotnet, so a key without AllowAnalyzeDotnetCode
                // fails.
                if (licence == null) return false;

                if (this.NeedPB && !licence.AllowAnalyzePBCode) return false;
                if (this.NeedPL && !licence.AllowAnalyzePLSQLCode) return false;
                if (this.NeedTS && !licence.AllowAnalyzeTSQLCode) return false;
                if (this.NeedDotnet && !licence.AllowAnalyzeDotnetCode) return false;

                return true;
            }
        }

        public class CurrentUserComparer : IEqualityComparer<CurrentUser>
        {
            public bool Equals(CurrentUser x, CurrentUser y)
            {
                // Two seat rows are equal when user, machine and session all match. Example: the
                // same user on one machine with two sessions counts as two seats.
                return x.UserId == y.UserId && x.Machine == y.Machine && x.SessionId == y.SessionId;
            }

            public int GetHashCode(CurrentUser obj)
            {
                // Hashing only the user id is consistent with Equals, since equal rows always
                // share a user id.
                return obj.UserId.GetHashCode();
            }
        }
    }
}
