/*
 * Acts as the central object of the engine. Its constructor validates and tunes the master
 * repository connection, rejects unsupported setups, and then builds API helper objects that each
 * receive this engine, so most other members reach storage through Repository, Users, Projects and
 * CurrentProject. An unauthenticated session gets only the user, repository, shared and
 * notification helpers, and every other helper property then returns null. Opening a project sets
 * the project connection strings that WriteLog, CheckHasAnalysisRunning and CurrentProject depend
 * on, and CloseProject clears them. Many small methods store settings as string entries in the
 * master repository under fixed keys, often protobuf-serialized, and they log exceptions instead
 * of throwing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;
using Talmerex.VisualExpert.Engine.ADO;
using ADO = Talmerex.VisualExpert.Engine.ADO;

using API = Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.Engine.VELog;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Repository;


using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Tools;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.Common.Model.Configuration;
using System.Text.Encodings.Web;
using Microsoft.Data.SqlClient;


namespace Talmerex.VisualExpert.Engine
{

    public partial class VEEngine : INotifyPropertyChanged
    {
        #region Application Launcher
        /// <summary>
        /// Helper objects created by the constructor. On an unauthenticated session only _userIns
        /// and _repositoryIns among these are set, and the rest stay null.
        /// </summary>
        private API.VEAPIProjectInstance _projetIns;
        private API.VEAPIUserInstance _userIns;
        private API.VEAPICurrentProjectInstance _currentProjectIns;
        private API.VEAPIConfigInstance _configIns;
        private API.VEAPIDBManagerInstance _dbManagerIns;
        private API.VEAPIMacroInstance _macroIns;
        private API.VEAPIRepositoryInstance _repositoryIns;
        private API.VEAPIDatabaseServerInstance _databaseServerIns;
        /// <summary>
        /// Cache filled on the first read of CodeRules and kept for the life of this engine.
        /// </summary>
        private List<VERule> codeRules;

        /// <summary>
        /// Load Code Engine VE Engine
        /// </summary>
        private static int Main(string[] args)
        {
            // Exit code 1 marks missing arguments. Every path that gets past the argument checks
            // falls through to return 0.
            if (args.Count() == 0)
            {
                Console.Write("Args Missings !!");
                return 1;
            }

            // Flags are compared upper-cased, so -veservice and -VESERVICE both match. The -VELOG
            // test below still runs afterwards, but it cannot match because args[0] already held
            // the service flag.
            if (args[0].ToUpperInvariant() == "-VESERVICE")
            {
                //manage VE Service START / STOP
                if (args.Count() < 2)
                {
                    Console.Write("-VESERVICE [Start|Stop]");
                    return 1;
                }

                // Any second argument other than START, in any letter case, stops the service, so
                // an unrecognised word acts as Stop.
                if (args[1].ToUpperInvariant() == "START")
                    Tools.VEServiceHelper.StartService();
                else
                    Tools.VEServiceHelper.StopService();
            }

            if (args[0].ToUpperInvariant() == "-VELOG")
            {
                // The log manager runs with a default argument object and a fresh progress
                // tracker. The using block disposes it once GetVELog returns, and the project
                // handed back through the out parameter is not used further here.
                VELogArgument velogArgument = new VELogArgument();
                Talmerex.VisualExpert.Engine.ADO.Project project = null;
                using (VELogManager velogManager = new VELogManager(velogArgument, new VEProgressInfo()))
                {
                    velogManager.GetVELog(out project);
                }
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// Returns the parameters of the rule with this exact, case-sensitive id. It returns null
        /// when the rule is absent, when its Parameters are of another type (the as cast), or when
        /// loading CodeRules throws. Reading CodeRules here triggers the one-time rule load if it
        /// has not happened yet.
        /// </summary>
        public VETSQLRule86Parameters GetTSQLNamingConventionConfig()
        {

            try
            {
                VERule Rule = this.CodeRules.FirstOrDefault(x => x.VERuleID == "VETSQLRULE86");
                if (Rule != null)
                    return Rule.Parameters as VETSQLRule86Parameters;

            }
            catch (Exception ex)
            {

                ex.WriteException();
            }
            return null;
        }

        /// <summary>
        /// Same lookup pattern as the T-SQL getter, for the PL/SQL naming rule id. It returns null
        /// on absence, a type mismatch or an error.
        /// </summary>
        public VEPLSQLRule195Parameters GetPLSQLNamingConventionConfig()
        {

            try
            {
                VERule Rule = this.CodeRules.FirstOrDefault(x => x.VERuleID == "VEPLSQLRULE195");
                if (Rule != null)
                    return Rule.Parameters as VEPLSQLRule195Parameters;

            }
            catch (Exception ex)
            {

                ex.WriteException();
            }
            return null;
        }

        /// <summary>
        /// Same lookup pattern, for the PowerBuilder naming rule id. It returns null on absence, a
        /// type mismatch or an error.
        /// </summary>
        public VEPBRule80Parameters GetPowerBuilderNamingConventionConfig()
        {
            try
            {
                VERule Rule = this.CodeRules.FirstOrDefault(x => x.VERuleID == "VEPBRULE80");
                if (Rule != null)
                    return Rule.Parameters as VEPBRule80Parameters;
            }
            catch(Exception ex)
            {
                ex.WriteException();
            }
            return null;
        }

        #region init master connection
        /// <summary>
        /// Static, so it can run without an engine. Null or empty input throws. Constructing a
        /// SqlConnectionStringBuilder also makes a malformed string throw before anything is saved.
        /// The string is stored and the two change files are recreated only when it differs from
        /// the stored one, so repeating the same string has no side effects.
        /// </summary>
        public static void SetMasterConnection(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new InvalidOperationException("Invalid connection string");
            }
            var dataBaseBuilder = new SqlConnectionStringBuilder(connectionString);
            var oldConn = VEDBConfig.MasterDatabaseCS;

            if (oldConn != connectionString)
            {
                VEDBConfig.SetMasterDatabaseCS(connectionString);
                // The same file name is written in both the scheduler folder and the service
                // folder. File.Create leaves each file empty, truncating one left from an earlier
                // change, and SetFileSecurity is applied after the handles are closed.
                string schedularConnChanged = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "MasterDbConnectionChanged.data");
                string serviceConnChanged = Path.Combine(VEFileSystemHelper.GetServiceFolder(), "MasterDbConnectionChanged.data");

                using (var f = File.Create(schedularConnChanged)) f.Close();
                using (var f = File.Create(serviceConnChanged)) f.Close();

                VEFileSystemHelper.SetFileSecurity(schedularConnChanged);
                VEFileSystemHelper.SetFileSecurity(serviceConnChanged);
                
            }
        }

        /// <summary>
        /// Creates an engine flagged as background, which always gets a new VESession. OpenProject
        /// checks this flag to skip tracking events and the LastOpen update.
        /// </summary>
        public static VEEngine GetBackGroundEngine(string connectionString)
        {
            return new VEEngine(connectionString, true);
        }

        /// <summary>
        /// Builds a foreground engine. The private constructor replaces a null session with a new
        /// VESession, and that session's IsAuthenticated value decides how many helper objects are
        /// created.
        /// </summary>
        public VEEngine(String connectionString, VESession session = null)
            : this(connectionString, false, session)
        {

        }

        #endregion
        /// <summary>
        /// Serializes the WriteLog database inserts made by different threads that share this
        /// engine.
        /// </summary>
        readonly object LogLocker = new object();

        /// <summary>
        /// Assigned once in the constructor from the pooled builder. The EDMX form is derived from
        /// it and is used for Entity Framework contexts.
        /// </summary>
        readonly string _masterDatabaseConnectionString = string.Empty;
        readonly string _masterDatabaseEDMXConnectionString = string.Empty;

        /// <summary>
        /// Set by OpenProject and reset to null by CloseProject. The EDMX form backs
        /// ProjectDatabaseEDMX.
        /// </summary>
        string _projectDatabaseConnectionString = string.Empty;
        string _projectDatabaseEDMXConnectionString = string.Empty;

        private IVEParserManager _parserManager = null;
        private VELicenseManagerInstance _licenseManager = null;
        private API.VEAPISearchInstance _searchInstance = null;
        private API.VEAPIPreference _preferenceInstance = null;
        private API.VEAPISchedulingInstance _scheduling = null;
        private API.VEAPIDocumentationInstance _documentation = null;
        private API.VEAPIExport _export = null;
        /// <summary>
        /// Readonly, so only the constructor can set it. It stays null when the session is not
        /// authenticated.
        /// </summary>
        private readonly API.VEAPIRights _rights = null;
        private API.VEAPIServiceInstance _serviceIns = null;
        private API.VEAPIBackgroundJobServiceInstance _backgroundJobServiceIns = null;
        private API.VEAPIExceptionInstance _exceptionIns = null;
        private API.VEAPISharedViewInstance _sharedViewIns = null;
        private API.VEAPIAIInstance _aiIns = null;
        private API.VEAPISharedInstance _sharedIns = null;
        private API.VEAPINotificationInstance _notificationIns = null;
        private bool _Is_Localdb_Connected = false;
        private bool _isBackGroundEngine = false;
        private bool _isConnectedProjectDatabase = false;

        /// <summary>
        /// The order of steps matters. Session and version are set first, and the connection is
        /// validated before any database access. MasterDatabaseEDMX must exist before
        /// SetMasterDatabaseId queries it. All helpers must exist before the user lookup and before
        /// the repository defaults, queue and trial checks, because those call into the helpers.
        /// </summary>
        private VEEngine(string connectionString, bool isBackGroundEngine, VESession session = null)
        {
            if (session == null)
            {
                this.VESession = new VESession();
            }
            else
            {
                this.VESession = session;
            }
            this.Version = Assembly.GetExecutingAssembly().GetName().Version;

            this._isBackGroundEngine = isBackGroundEngine;
            // The null check comes after the background flag is set but before any assembly
            // loading or database access.
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new VECustomException("The connection string is null", ExceptionType.RepositoryConnection);
            }

            var currentLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var licenceDll = Path.Combine(currentLocation, "Talmerex.VisualExpert.Licence.dll");
            // The licence assembly is loaded into the default load context from the folder of this
            // engine assembly. If the file is not there, LoadFromAssemblyPath throws and
            // construction stops.
            AssemblyLoadContext.Default.LoadFromAssemblyPath(licenceDll);

            EncodingProvider provider = System.Text.CodePagesEncodingProvider.Instance;
            // Registering the code pages provider makes legacy code-page encodings available
            // through Encoding.GetEncoding for the whole process. The AppContext switch is also
            // process-wide.
            Encoding.RegisterProvider(provider);
            AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);

            // If the first probe fails, the string is retried with TrustServerCertificate set. If
            // that also fails, the exception type separates Windows-authentication failures from
            // other connection failures. The retried string stays in connectionString and flows
            // into the pooled builder and into SetMasterConnection below.
            if (VEDatabaseHelper.HasConnection(connectionString) == false)
            {
                // Try to update the connection, in case of migration.
                connectionString = UpdateConnectionStringForMigration(connectionString);
                if (VEDatabaseHelper.HasConnection(connectionString) == false)
                {
                    ExceptionType ex = ExceptionType.RepositoryConnection;

                    try
                    {
                        // Parsing is wrapped so that a malformed string still ends in the generic
                        // RepositoryConnection error rather than in a parse exception.
                        SqlConnectionStringBuilder connString = new SqlConnectionStringBuilder(connectionString);
                        if (connString != null && connString.IntegratedSecurity)
                        {
                            ex = ExceptionType.RepositoryConnWinAuthFailed;
                        }
                    }
                    catch (Exception exception)
                    {
                        exception.WriteException();
                    }

                    throw new VECustomException("Can not access to the VE Repository !!", ex);
                }
            }

            // LocalDB is refused for the enterprise and enterprise-trial editions, even when the
            // connection itself works.
            if (VEDatabaseHelper.IS_LOCALDB_Connected && 
                (VEEditionTools.IsEnterprise || VEEditionTools.IsTrialEnterprise))
            {
                throw new VECustomException("Advanced edition do not support Local DB database !!", ExceptionType.LocalDBNotSupported);
            }

            VETraceHelper.Write("Connected to VE repository.");
            SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder(connectionString);
            //Setup ADO.NET connection Pooling
            conn.MinPoolSize = 1;
            conn.MaxPoolSize = 500;
            conn.ConnectTimeout = conn.ConnectTimeout > 15 ? conn.ConnectTimeout : 30;
            //Master database : store all global parametters  
            _masterDatabaseConnectionString = conn.ConnectionString;
            _masterDatabaseEDMXConnectionString = ADO.Tools.VEConnectionStringHelper.ConvertorMasterConnectionString(_masterDatabaseConnectionString);
            // Throws when the master repository has no identifier row, which aborts construction.
            SetMasterDatabaseId();

            ADO.User user = null;

            // Unauthenticated sessions get only the user, repository, shared and notification
            // helpers. Projects, Macro, Config and Rights therefore return null, and CodeRules
            // cannot load. The current user is still looked up so that VESession.UserId can be
            // filled.
            if (!this.VESession.IsAuthenticated)
            {
                //Create User Instance (lightweight)
                _userIns = new API.VEAPIUserInstance(this);
                //create repository configuration
                _repositoryIns = new API.VEAPIRepositoryInstance(this);
                //Share instance to allow non-authentication request
                _sharedIns = new API.VEAPISharedInstance(this);
                //Create notification instance to use in Azure FileTrigger
                _notificationIns = new API.VEAPINotificationInstance(this);

                user = _userIns.GetCurrentUser();
            }
            else
            {
                // Every helper is created before any is used, because the user lookup and the
                // calls further down reach across several of them.
                _configIns = new API.VEAPIConfigInstance(this);
                _projetIns = new API.VEAPIProjectInstance(this);
                _userIns = new API.VEAPIUserInstance(this);
                _currentProjectIns = new API.VEAPICurrentProjectInstance(this);
                _dbManagerIns = new API.VEAPIDBManagerInstance(this);
                _macroIns = new API.VEAPIMacroInstance(this);
                _repositoryIns = new API.VEAPIRepositoryInstance(this);
                _databaseServerIns = new API.VEAPIDatabaseServerInstance(this);
                _licenseManager = new VELicenseManagerInstance(this);
                _searchInstance = new API.VEAPISearchInstance(this);
                _preferenceInstance = new API.VEAPIPreference(this);
                _documentation = new API.VEAPIDocumentationInstance(this);

                _scheduling = new API.VEAPISchedulingInstance(this);
                Scheduler = new API.VEAPISchedulerInstance(this);
                // On LocalDB the scheduler instance is told not to run through the service.
                if (VEDatabaseHelper.IS_LOCALDB_Connected)
                {
                    Scheduler.RunByVGService = false;
                }
                _export = new API.VEAPIExport(this);
                _rights = new API.VEAPIRights(this);
                _serviceIns = new API.VEAPIServiceInstance(this);
                _backgroundJobServiceIns = new API.VEAPIBackgroundJobServiceInstance(this);
                _exceptionIns = new API.VEAPIExceptionInstance(this);
                _sharedViewIns = new API.VEAPISharedViewInstance(this);
                _aiIns = new API.VEAPIAIInstance(this);
                _sharedIns = new API.VEAPISharedInstance(this);
                _notificationIns = new API.VEAPINotificationInstance(this);

                Defect = new API.VEAPIDefectInstance(this);
                Task = new API.VEAPITaskInstance(this);
                Velog = new API.VEAPIVelogInstance(this);
                HasAnalysisRunning = false;
                // -1 marks that no analysis is loaded, which HasAnalyseLoaded relies on.
                AnalyseId = -1;
                AnalyseName = String.Empty;
                user = _userIns.GetCurrentUser();

                // Deleted, rejected and pending accounts each abort construction with their own
                // exception type. A null user passes through, and the trace line below handles it
                // with the null-conditional operator.
                if (user != null)
                {
                    if (user.UserStatus == VEUserStatus.Deleted)
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_NotAllowedToConnectRepo"), ExceptionType.DeletedUser);
                    }
                    if (user.UserStatus == VEUserStatus.Rejected)
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_NotAllowedToConnectRepo"), ExceptionType.RejectedUser);
                    }
                    if (user.UserStatus == VEUserStatus.Pending)
                    {
                        throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_PendingForApproval"), ExceptionType.PendingForApproval);
                    }
                }

                VETraceHelper.Write("Found current user : " + user?.UserName + " ");

                // These calls run only at this point because they use Repository, Users, Projects,
                // the licence manager and Rights, all created above.
                // ConfigureDefaultValueForRepository and CheckQueue log their failures rather than
                // throwing them.
                ConfigureDefaultValueForRepository();
                VETraceHelper.Write("Configure VE repository");

                int queue = CheckQueue();
                VETraceHelper.Write($"Your are in queue : {queue}");

                // This receives the possibly migrated string from the parameter, not the pooled
                // variant held in _masterDatabaseConnectionString, so that string is what gets
                // compared with VEDBConfig.
                SetMasterConnection(connectionString);
                LogRepositoryDetails(connectionString);
                SetTrialStatus();
            }

            // Both session paths end here. The Macro null check matters because the
            // unauthenticated path never creates the macro helper.
            if (user != null) VESession.UserId = user.Id;
            if (Macro != null) Macro.LoadMacroParameters();
        }

        /// <summary>
        /// Seeds repository defaults in sequence: the code review profile, the web console
        /// settings, initial user permissions and, for the desktop console only, the version
        /// record. A failure at any step is traced and skips every step after it.
        /// </summary>
        private void ConfigureDefaultValueForRepository()
        {
            try
            {
                // set default profile if default profile value is not there.
                if (GetCurrentCodeReviewProfile() == null)
                {
                    SetDefaultProfile();
                }

                string json = Repository.GetData("WebConsoleConfig");
                if (json.IsNullOrEmpty())
                {
                    Repository.AddUpdateData("WebConsoleConfig", new VEWebConsoleConfig().ProtobufSerializeToString());
                }

                // Only non-Windows accounts count, minus the network service account name, sorted
                // oldest first. Deleted accounts are dropped before the permission check.
                List<User> users = Users.GetAllUsers()
                                        .Where(u => u.UserType != VEUserType.Windows && !u.UserName.EqualsIgnoreCase("NT AUTHORITY\\NETWORK SERVICE"))
                                        .OrderBy(x => x.CreatedDate)
                                        .ToList<User>();

                users.RemoveAll(x => x.UserStatus == VEUserStatus.Deleted);
                // Permissions are seeded only when none of the remaining users has Data yet. All
                // returns true on an empty list, so with no users the loop simply runs zero times.
                bool setPermission = users.All(x => x.Data == null);
                User currentUser = Users.GetCurrentUser();

                if (setPermission)
                {
                    foreach (Talmerex.VisualExpert.Engine.ADO.User user in users)
                    {
                        VEUser veUser = new VEUser(user, currentUser, true);
                        Users.UpdateUserPermission(veUser);
                    }
                }

                if (this.VESession.ApplicationType == VEApplicationType.WinConsole)
                {
                    AddOrUpdateVersion();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns the queue position from Users.GetQueueNumber. The status starts as
        /// AllKeyAlreadyUsed, and the licence is connected only when the position is below 2. A
        /// user at position 3 is therefore added to or kept in the queue without any licence
        /// attempt. If the lookup itself throws, -1 is returned.
        /// </summary>
        public int CheckQueue()
        {
            int queue = -1;
            try
            {
                queue = Users.GetQueueNumber().Item1;
                Talmerex.VisualExpert.Engine.License.LicensesStatus licenseStatus = Talmerex.VisualExpert.Engine.License.LicensesStatus.AllKeyAlreadyUsed;
                if (queue < 2)
                {
                    licenseStatus = _licenseManager.Connect();
                    _rights.Notify();
                }
                ManageUserQueue(licenseStatus);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return queue;
        }

        /// <summary>
        /// AllKeyAlreadyUsed is tested first, so a status carrying both flags keeps the user
        /// queued. A status with neither flag leaves the queue untouched.
        /// </summary>
        private void ManageUserQueue(Talmerex.VisualExpert.Engine.License.LicensesStatus status)
        {
            if (status.HasFlag(Talmerex.VisualExpert.Engine.License.LicensesStatus.AllKeyAlreadyUsed))
            {
                Users.AddorUpdateUserQueue();
            }
            else if (status.HasFlag(Talmerex.VisualExpert.Engine.License.LicensesStatus.Success))
            {
                Users.RemoveUserQueue();
            }
        }

        /// <summary>
        /// Removes the current user's queue entry, logging instead of throwing on failure.
        /// </summary>
        public void CleanUpWaitingQueue()
        {
            try
            {
                Users.RemoveUserQueue();
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        /// <summary>
        /// Returns the input with TrustServerCertificate forced to true. If the string cannot be
        /// parsed, the error is traced and the input comes back unchanged, so the caller's second
        /// connection probe fails the same way as the first.
        /// </summary>
        private string UpdateConnectionStringForMigration(string connectionString)
        {
            string updatedConnectionString = connectionString;

            try
            {
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder(connectionString);
                connBuilder.TrustServerCertificate = true;
                updatedConnectionString = connBuilder.ConnectionString;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return updatedConnectionString;
        }

        /// <summary>
        /// Traces only the data source part of the repository connection. Parse errors are traced,
        /// not thrown.
        /// </summary>
        private void LogRepositoryDetails(string connectionString)
        {
            try
            {
                if(!string.IsNullOrEmpty(connectionString))
                {   
                    SqlConnectionStringBuilder conn = new SqlConnectionStringBuilder(connectionString);
                    VETraceHelper.Write(String.Format("Reposioty Information : {0}", conn.DataSource));       
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Set only by SetTrialStatus. It keeps its previous value when that method hits an error.
        /// </summary>
        public VETrialStatus TrialStatus { get; private set; }

        /// <summary>
        /// Derives TrialStatus from the licence status first. It falls back to the trial dates only
        /// when the licence is neither valid nor version-incompatible.
        /// </summary>
        public void SetTrialStatus()
        {
            try
            {
                //If the license is sucess then mean its a valid licence key
                if (this.LicenseManager.Status.HasFlag(Talmerex.VisualExpert.Engine.License.LicensesStatus.Success))
                {
                    //Check if its a Trial key
                    if (this.Rights.IsTrial == false)
                    {
                        //If product key is vaild and not a trial key mean the
                        //the repo has successfuly install the new produce key
                        this.TrialStatus = VETrialStatus.PRODUCTION;
                    }
                    else
                    {
                        // Set Status that the repo has successfuly install a valid trial key
                        this.TrialStatus = VETrialStatus.TRIAL_KEY_ACTIVE;
                    }
                }
                else if (LicenseManager.Status.HasFlag(Talmerex.VisualExpert.Engine.License.LicensesStatus.NotCompatibleVersion))
                {
                    this.TrialStatus = VETrialStatus.NOT_COMPATIBLE_VERSION;
                }
                else // Other case then we need to check the trial not do not forget to check the trial not register to the server.
                {
                    // Trial status
                    VETrialConfig trialLocal = VETrialConfig.Get();
                    VETrialConfig trialRepo = this.GetTrialDetails();

                    if (trialLocal.InstallationDate.AddDays(30) < DateTime.Now
                        || trialRepo.InstallationDate.AddDays(30) < DateTime.Now)
                    {// Indicate that the repo install after 30 days

                        // A missing key date on either side wins over a key date recorded on the
                        // other side.
                        if (trialLocal.LicenseKeyInstalledDate == DateTime.MinValue
                            || trialRepo.LicenseKeyInstalledDate == DateTime.MinValue)
                        {
                            this.TrialStatus = VETrialStatus.NO_KEY_AFTER_30DAYS;
                        }
                        else
                        {
                            this.TrialStatus = VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY;
                        }
                    }
                    else
                    {
                        this.TrialStatus = VETrialStatus.NO_KEY_LESS_30DAYS;

                    }
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        /// <summary>
        /// Reads the identifier row from the master repository. SingleOrDefault throws when more
        /// than one row has that Id, and a missing row ends construction with
        /// InvalidOperationException.
        /// </summary>
        private void SetMasterDatabaseId()
        {
            using (var sln = new SonataMasterBaseEntities(MasterDatabaseEDMX))
            {
                var currentMasterId = (from repo in sln.MasterRepositories
                                       where repo.Id == "ID"
                                       select repo.Data).SingleOrDefault();
                if (currentMasterId == null) throw new InvalidOperationException("The VE repository doesn't exists, you need to create or update your VE Repository");
                MasterDatabaseId = currentMasterId;
            }
        }

        /// <summary>
        /// Refresh the limitation after 
        /// </summary>
        public void RefreshRights()
        {
            // The licence is disconnected and reconnected, and Rights notified, only when a
            // licence manager exists. SetTrialStatus runs either way and catches its own errors.
            try
            {
                if (_licenseManager != null)
                {
                    //cleanup and refresh the license
                    _licenseManager.Disconnect();
                    _licenseManager.Connect();
                    //forcing to notify
                    _rights.Notify();
                }
                SetTrialStatus();
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        /// <summary>
        /// Loads a project into this engine in a fixed order. It validates and prepares the project
        /// database, sets the project connection strings, publishes the current project, installs
        /// macros and marks the database connected. It then refreshes licence and rights, and only
        /// after that checks access. A failed access check closes the project again before
        /// throwing.
        /// </summary>
        public void OpenProject(Talmerex.VisualExpert.Engine.ADO.Project project)
        {
            // architecture switch
            if (project != null && this.VESession.ApplicationType != VEApplicationType.WebConsole)
            {
                // The tracking file path is switched for non-web consoles before the null check,
                // so this runs only when a project is given.
                VETracking.Obs.SetVEVETrackingFilePath(VEApplicationType.WinConsole, MasterDatabaseId, project.Id);
            }
            if (project == null)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_ProjectIsNULL, "");
                throw new Exception("Project object is NULL");
            }

            VETraceHelper.Write("Project Openning: " + project.Name);

            //Decrypte project database connection
            string databaseConnection = VEConnectionStringEncryptionHelper.DecryptConnectionString(project.ConnectionString);
            // A database that is not Ready gets one create-or-update attempt. If it is still not
            // Ready, the call throws DataException with the status in the message, and no project
            // state of this engine has changed yet.
            VERepositoryStatus dbStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(databaseConnection);

            if (dbStatus != VERepositoryStatus.Ready)
            {
                VEProjectDatabaseSetup repoSetup = new VEProjectDatabaseSetup(databaseConnection);
                dbStatus = repoSetup.CreateOrUpdateProjectDatabase();

                if (dbStatus != VERepositoryStatus.Ready)
                {
                    if (!IsBackGroundEngine) VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_InvalidRepositoryStatus, dbStatus.ToString());
                    throw new DataException(string.Format("This database is {0} status", dbStatus));
                }
            }

            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(databaseConnection);
            //Setup ADO.NET connection Pooling
            cs.MinPoolSize = 1;
            cs.MaxPoolSize = 500;
            // Same pooling rule as for the master connection: timeouts of 15 or less become 30.
            cs.ConnectTimeout = cs.ConnectTimeout > 15 ? cs.ConnectTimeout : 30;

            // Same two-step probe as in the constructor: TrustServerCertificate is tried when the
            // first attempt fails, and the migrated string replaces the builder's content.
            if (VEDatabaseHelper.HasConnection(cs.ConnectionString) == false)
            {
                // Try to update the connection, in case of migration.
                cs.ConnectionString = UpdateConnectionStringForMigration(cs.ConnectionString);
                if (VEDatabaseHelper.HasConnection(cs.ConnectionString) == false)
                {
                    if (!IsBackGroundEngine) VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_ProjectDBAccessFailed);
                    throw new InvalidOperationException("Can not access to the Project database !!");
                }
            }

            // From here on ProjectDatabaseEDMX is set, which WriteLog, CheckHasAnalysisRunning and
            // later project calls need.
            _projectDatabaseConnectionString = cs.ConnectionString;
            _projectDatabaseEDMXConnectionString = ADO.Tools.VEConnectionStringHelper.ConvertorProjectConnectionString(_projectDatabaseConnectionString);

            // The local string shares its name with the event, and this.DataMigrationForDOTNET10
            // refers to the event. The event fires synchronously while the master entry is absent
            // or empty, and its handlers run before SetCurrentProject is called.
            string DataMigrationForDOTNET10 = Repository.GetData("VE2026MASTERREPOMIG");
            if (string.IsNullOrEmpty(DataMigrationForDOTNET10))
            {
                if (this.DataMigrationForDOTNET10 != null)
                {
                    this.DataMigrationForDOTNET10(this, new EventArgs());
                }
            }

            // The macro installation below reads CurrentProject.CurrentProjectId, so the project
            // must be published first.
            _currentProjectIns.SetCurrentProject(project);

            //Install the Sql Macro Service Utils
            try
            {
                // SQL macros are installed only from the desktop console. A false result that
                // comes with an exception is rethrown into the catch below. Installation problems
                // are therefore tracked and traced but never stop the project from opening.
                if (this.VESession.ApplicationType == VEApplicationType.WinConsole)
                {
                    Exception exception;
                    if (VEMacroManager.InstallSqlMacros(cs.ConnectionString, CurrentProject.CurrentProjectId, Version, out exception) == false)
                    {
                        if (exception != null) throw exception;
                    }
                }
            }
            catch (Exception ex)
            {
                if (!IsBackGroundEngine) VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_InstallSqlMacrosFails, ex.Message);
                VETraceHelper.WriteException(ex);
            }

            // Setting the flag raises PropertyChanged only when the value actually changes.
            IsConnectedProjectDatabase = true;
            Macro.ProjectChanged(project);

            Macro.CleanUpNamingConventionsMacroParameters();

            // The licence is reconnected and rights refreshed before the access check, because
            // _rights.CanOpen is read right after.
            _licenseManager.Connect();
            _rights.Notify();
            //alwaus set Trial Status for Instant Remove Trial message issue after open project.
            SetTrialStatus();
            VEAPIPermission anonymousUserRights = Users.GetAnonymousUserRights(project.Id);
            // Sample projects skip the check. Otherwise either the user's own open right or the
            // anonymous user's CanOpen flag for this project is enough. Without either, the
            // project is closed again and the error message names the owner's user name.
            if (project.IsSampleProject == false && !_rights.CanOpen && !anonymousUserRights.HasFlag(VEAPIPermission.CanOpen))
            {
                var owner = Users.GetUser(project.OwnerId);
                CloseProject();
                throw new InvalidOperationException($"You do not have rights to access {project.Name} project, Please contact the project owner, {owner.UserName}, for further assistance.");
            }
            //Loads schedulled tasks
            Schedular.Refresh();
            VETraceHelper.Write("Project Opened:" + project.Name);
            //Do not update on scheduler & out of process.
            if (!IsBackGroundEngine)
            {
                project.LastOpen = DateTime.Now;
                Projects.UpdateUserProjects(project);
            }

            // The defect-history event fires when the project has no defect data and the
            // repository entry is empty. Its handlers run synchronously as the last step of
            // OpenProject.
            string generateDefectHistoryData = this.Repository.GetData("VE2026REQUIREDDEFECTHISTORY");
            if (Defect.IsDefectDataExist() == false && string.IsNullOrEmpty(generateDefectHistoryData))
            {
                if (this.GenerateDefectHistoryData != null)
                {
                    this.GenerateDefectHistoryData(this, new EventArgs());
                }
            }
        }

        public event EventHandler DataMigrationForDOTNET10;

        public event EventHandler GenerateDefectHistoryData;

        /// <summary>
        /// Clears the project connection strings to null, then resets the current project, the
        /// licence languages and the documentation state. It goes through the CurrentProject
        /// property, which throws InvalidOperationException when no project is loaded. Calling it
        /// without an open project therefore throws after the strings and the connected flag have
        /// already been reset.
        /// </summary>
        public void CloseProject()
        {
            _projectDatabaseConnectionString = null;
            _projectDatabaseEDMXConnectionString = null;
            IsConnectedProjectDatabase = false;
            CurrentProject.SetCurrentProject(null);
            _licenseManager.ResetProjectLanguages();
            Documentation.Notify();
        }


        private void CheckMasterDatabaseConnectionString(string connectionString)
        {
        }




        /// <summary>
        /// Check if there is an ongoing analysis for the current project
        /// 
        /// Returns true if there is an analysis
        /// Returns false if there is no ongoing analysis or if there is one for more than 24h
        /// </summary>
        /// <returns>bool</returns>
        public bool CheckHasAnalysisRunning()
        {
            // Looks only at the analysis with the highest Id. It counts as running only when its
            // status is Ongoing and it started within the last 24 hours, so an Ongoing analysis
            // started 25 hours ago returns false. Errors are logged and then thrown as the
            // exception that WriteException returns.
            try
            {
                using (ADO.SonataProjectEntities sln = new ADO.SonataProjectEntities(this.ProjectDatabaseEDMX))
                {
                    String typeOngoing = Analysis.Status.Ongoing.ToString();
                    int ID_AnalyseOnGoing = -1;
                    Analyse analyze = sln.Analyses.OrderByDescending(a => a.Id).FirstOrDefault();

                    if (null == analyze)
                        return false;
                    //An Analysis can not last more than one day!!!
                    if (analyze != null && analyze.Status.Equals(typeOngoing) && DateTime.Now.AddDays(-1) < analyze.StartDate)
                    {
                        ID_AnalyseOnGoing = analyze.Id;

                        if (ID_AnalyseOnGoing != -1)
                        {
                            return true; //Analysis in progress
                        }
                    }
                }
                return false; //No Analysis in Progress
            }
            catch (Exception ex)
            {
                throw ex.WriteException();
            }
        }

        public bool IsServerVersionIsHigher(System.Version serverVersion)
        {
            try
            {
                Assembly assembly = Assembly.GetEntryAssembly();
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(assembly.Location);
                if (fvi != null)
                {
                    string clientAppVersion = fvi.ProductVersion;
                    System.Version clientAppSystemVersion = new Version(clientAppVersion);
                    //CompareTo() =>  0 (if both equivalent), 1 (if this object is higher), -1 (if serverversion is higher)
                    int versionResultStatus = serverVersion.CompareTo(clientAppSystemVersion);

                    return versionResultStatus > 0;//return true when server is higher than client
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return false;
        }

        /// <summary>
        /// Returns 0.0 when the entry is absent or cannot be parsed, because ver is replaced only
        /// after a successful parse.
        /// </summary>
        public System.Version GetGlobalHighestVersion()
        {
            System.Version ver = new Version();
            try
            {
                string _versionRecord = Repository.GetData("Global_Highest_Version");

                if (!string.IsNullOrEmpty(_versionRecord))
                {
                    ver = new System.Version(_versionRecord);
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return ver;
        }

        /// <summary>
        /// A version other than 0.0 is first compared with the stored one. With 2.1 stored, 2.0 and
        /// 2.1 return without writing, while 2.2 replaces it.
        /// </summary>
        public void AddUpdateGlobalHighestVersion(System.Version productVersion)
        {
            try
            {
                if (productVersion != null && productVersion != new Version())
                {
                    // Check if the incomming version is higher than the existing version then only update the globale repo version
                    if (productVersion <= GetGlobalHighestVersion()) return;
                }
                Repository.AddUpdateData("Global_Highest_Version", productVersion.ToString());
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public System.Version GetVersion(VEApplicationType applicationType)
        {
            System.Version ver = new Version(0, 0, 0, 0);
            try
            {
                string key = GetVersionKey(applicationType);
                string verValue = Repository.GetData(key);

                if (!string.IsNullOrEmpty(verValue) && System.Version.TryParse(verValue, out ver))
                {
                    return ver;
                }

                if (applicationType == this.VESession.ApplicationType)
                {
                    AddOrUpdateVersion();
                    ver = this.Version;
                }
                else
                {
                    ver = new Version(0, 0, 0, 0);
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return ver;
        }

        public bool AddOrUpdateVersion()
        {
            try
            {
                string key = GetVersionKey(this.VESession.ApplicationType);
                string verValue = Repository.GetData(key);
                System.Version ver;
                if (!System.Version.TryParse(verValue, out ver) || this.Version > ver)
                {
                    Repository.AddUpdateData(key, this.Version.ToString());
                }
                return true;
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return false;
        }

        /// <summary>
        /// Maps the desktop and web consoles to their repository keys.
        /// </summary>
        private string GetVersionKey(VEApplicationType applicationType)
        {
            switch (applicationType)
            {
                case VEApplicationType.WinConsole:
                    return "Desktop_Version";
                case VEApplicationType.WebConsole:
                    return "Web_Version";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Compares this engine's version with the one recorded by the opposite console type. Any
        /// difference counts as a conflict, including an unrecorded other side, which reads as
        /// 0.0.0.0. Errors leave the result false.
        /// </summary>
        public bool HasVEWebAndDesktopVersionConflict()
        {
            bool state = false;
            try
            {
                VEApplicationType veType = this.VESession.ApplicationType == VEApplicationType.WebConsole ? VEApplicationType.WinConsole : VEApplicationType.WebConsole;

                System.Version otherVEVersion = this.GetVersion(veType);
                System.Version currentVEVersion = this.Version;

                //debug
                VETraceHelper.Write($"Visual-Expert {this.VESession.ApplicationType} Version - {currentVEVersion}");
                VETraceHelper.Write($"Visual-Expert {veType} Version - {otherVEVersion}");

                state = otherVEVersion != currentVEVersion;
                VETraceHelper.Write($"Has VEWeb & Desktop Version Conflict: {state}");
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return state;
        }

        /// <summary>
        /// On a read error the empty default is returned.
        /// </summary>
        public string GetProductDownloadURL()
        {
            string downloadURL = string.Empty;
            try
            {
                downloadURL = Repository.GetData("DownloadURL");
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return downloadURL;
        }

        /// <summary>
        /// Whitespace-only stored values are normalised to an empty string.
        /// </summary>
        public string GetVEWebBaseUrl()
        {
            string vewebbaseurl = string.Empty;
            try
            {
                vewebbaseurl = Repository.GetData("VEWebBaseUrl");
                if (string.IsNullOrWhiteSpace(vewebbaseurl))
                {
                    vewebbaseurl = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return vewebbaseurl;
        }

        /// <summary>
        /// return logo as base64
        /// </summary>
        public string GetLogoBase64()
        {
            // A stored company logo is used as-is as base64. Otherwise the built-in resource image
            // is encoded. Either way the result is wrapped by VEWebUrlHelper.GetImageURI, and any
            // failure returns an empty string.
            try
            {
                string base64 = string.Empty;
                VECustomerCompanyInfo custCompanyInfo = this.GetCustomerCompanyInfo();
                if (custCompanyInfo != null && !custCompanyInfo.CompanyLogo.IsNullOrEmpty())
                {
                    base64 = custCompanyInfo.CompanyLogo;
                }
                else
                {
                    var imageBytes = (byte[])VEResourceManagerHelper.GetCommonResourceObject("VENotificationTemplate_Logo");
                    base64 = Convert.ToBase64String(imageBytes);
                }
                return VEWebUrlHelper.GetImageURI(base64);
            }
            catch (Exception ex)
            {
                // write exceptions
                ex.WriteException();
                return string.Empty;
            }
        }

        /// <summary>
		/// To consume on the file system
        /// </summary>
        public byte[] GetLogoBytes()
        {
            // Decodes the stored base64 logo, or falls back to a resource under a different key
            // than GetLogoBase64 uses. A decoding or lookup failure leaves the result null.
            byte[] logoBytes = null;
            try
            {
                VECustomerCompanyInfo custCompanyInfo = this.GetCustomerCompanyInfo();
                if (custCompanyInfo != null && !custCompanyInfo.CompanyLogo.IsNullOrEmpty())
                {
                    logoBytes = Convert.FromBase64String(custCompanyInfo.CompanyLogo);                            
                }
                else 
                {
                    logoBytes = (byte[])VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Logo");
                }
            }
            catch (Exception ex)
            {
                // write exceptions
                ex.WriteException();
            }
            return logoBytes;
        }

        /// <summary>
        /// A trailing slash is appended when missing, so a value ending in ve is saved ending in
        /// ve/. Null and empty values are stored unchanged.
        /// </summary>
        public void SetVEWebBaseUrl(string vewebbaseurl)
        {
            try
            {
                if (!string.IsNullOrEmpty(vewebbaseurl) && !vewebbaseurl.EndsWith("/", StringComparison.Ordinal))
                {
                    vewebbaseurl += "/";
                }
                Repository.AddUpdateData("VEWebBaseUrl", vewebbaseurl);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public void AddUpdateProductDownloadURL(string downloadURL)
        {
            try
            {
                Repository.AddUpdateData("DownloadURL", downloadURL);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public DateTime GetLastUpdateCheck()
        {
            // Returns DateTime.MinValue when nothing is stored or the read throws.
            DateTime updatedOn = DateTime.MinValue;
            try
            {
                string value = Repository.GetData("LastUpdateCheck");
                if (!string.IsNullOrEmpty(value))
                {
                    updatedOn = value.ConvertToDateTime();
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return updatedOn;
        }

        public void AddUpdateLastUpdateCheck(DateTime lastUpdateCheck)
        {
            try
            {
                // DateTime.ToString() writes the current culture's general date format, which
                // GetLastUpdateCheck reads back through ConvertToDateTime.
                Repository.AddUpdateData("LastUpdateCheck", lastUpdateCheck.ToString());
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public DateTime GetNextAutoUpdateFrequencyTime()
        {
            // Returns DateTime.MinValue when nothing is stored or the read throws, mirroring
            // GetLastUpdateCheck.
            DateTime updateFrequency = DateTime.MinValue;
            try
            {
                string value = Repository.GetData("NextUpdateCheck");
                if (!string.IsNullOrEmpty(value))
                {
                    updateFrequency = value.ConvertToDateTime();
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return updateFrequency;
        }

        public void AddorUpdateAutoUpdateFrequencyTime(DateTime nextUpdateCheck)
        {
            try
            {
                // Stored in the current culture's general date format, as with LastUpdateCheck.
                Repository.AddUpdateData("NextUpdateCheck", nextUpdateCheck.ToString());
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public string GetAutoUpdateFrequencyOption()
        {
            try
            {
                // Returns the stored value as it comes from Repository.GetData. The empty string
                // is returned only when the read throws.
                string value = Repository.GetData("AutoUpdateFrequency");
                return value;
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return string.Empty;
        }

        public void AddorUpdateAutoUpdateFrequencyOption(string autoUpdateFrequency)
        {
            try
            {
                Repository.AddUpdateData("AutoUpdateFrequency", autoUpdateFrequency);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public void AddUpdateTrialDetails()
        {
            try
            {
                // Copies the local trial file's content into the repository only while the
                // repository record lacks an installation date or a key date. This includes the
                // case where the record cannot be read, since that yields MinValue dates. Once
                // both dates are set, later calls leave the record alone.
                string trialDetail = VETrialConfig.ReadFile();
                VETrialConfig checkTrialDetail = GetTrialDetails();
                if (checkTrialDetail.InstallationDate == DateTime.MinValue || checkTrialDetail.LicenseKeyInstalledDate == DateTime.MinValue)
                {
                    Repository.AddUpdateData("TrialDetails", trialDetail);
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        /// <summary>
        /// Deserializes the stored trial record. On any failure it returns a record with both dates
        /// at DateTime.MinValue, which SetTrialStatus and AddUpdateTrialDetails treat as unset.
        /// </summary>
        public VETrialConfig GetTrialDetails()
        {
            try
            {
                string value = Repository.GetData("TrialDetails");
                var trialDetails = value.ProtobufDeserializeFromString<VETrialConfig>();
                return trialDetails;
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return new VETrialConfig() { InstallationDate = DateTime.MinValue, LicenseKeyInstalledDate = DateTime.MinValue };
        }

        public VECodeReviewProfile GetCurrentCodeReviewProfile()
        {
            VECodeReviewProfile veCodeReviewProfile = null;
            try
            {
                // int.Parse throws when the id is missing or not numeric, and that failure path
                // calls SetDefaultProfile. Reading the profile can therefore also write the
                // default profile and the rule levels.
                int codeReviewProfileId = int.Parse(Repository.GetData("CodeReviewProfile"));
                veCodeReviewProfile = Projects.GetCodeReviewProfiles(codeReviewProfileId);
            }
            catch (Exception ex)
            {
                ex.WriteException();
                veCodeReviewProfile = SetDefaultProfile();
            }
            return veCodeReviewProfile;
        }

        /// <summary>
        /// Stores profile id 5 as current, loads that profile, and gives each code rule the quality
        /// level the profile maps to its category and impact level. A custom profile's per-rule
        /// override takes precedence. Each updated rule is saved through Projects.
        /// </summary>
        private VECodeReviewProfile SetDefaultProfile()
        {
            VECodeReviewProfile veCodeReviewProfile = null;

            try
            {
                AddOrUpdateCurrentCodeReviewProfileInMasterRepo(5);
                int codeReviewProfileId = int.Parse(Repository.GetData("CodeReviewProfile"));
                veCodeReviewProfile = Projects.GetCodeReviewProfiles(codeReviewProfileId);

                List<VERule> codeRules = this.CodeRules;
                foreach (VERule rule in codeRules)
                {
                    // If the profile could not be loaded, id 5 is written again and fetched
                    // through GetCurrentCodeReviewProfile, whose failure path calls back into this
                    // method.
                    if (veCodeReviewProfile == null)
                    { AddOrUpdateCurrentCodeReviewProfileInMasterRepo(5); veCodeReviewProfile = GetCurrentCodeReviewProfile(); }

                    Dictionary<VEQualityLevelKey, VECodeReviewQualityLevel> qualityLevelMapping = veCodeReviewProfile.CodeReviewQualityLevelMapping;

                    // The key is built as Category_ImpactLevel and parsed case-insensitively, so a
                    // rule with category X and impact Y needs an enum member named X_Y. A missing
                    // name makes Enum.Parse throw, which ends the loop in the catch and leaves the
                    // remaining rules untouched.
                    string qualityLevelMappingKey = $"{rule.Category}_{rule.ImpactLevel}";
                    VEQualityLevelKey key = (VEQualityLevelKey)Enum.Parse(typeof(VEQualityLevelKey), qualityLevelMappingKey, true);

                    // Rules whose key is not in the profile's mapping keep their current level and
                    // are not saved.
                    if (qualityLevelMapping.ContainsKey(key))
                    {
                        VECodeReviewQualityLevel qualityLevel = qualityLevelMapping[key];

                        if (veCodeReviewProfile.IsCustom && veCodeReviewProfile.UpdatedRules.ContainsKey(rule.VERuleID))
                        {
                            rule.CodeReviewQualityLevel = veCodeReviewProfile.UpdatedRules[rule.VERuleID];
                        }
                        else
                        {
                            rule.CodeReviewQualityLevel = qualityLevel;
                        }
                        Projects.AddOrUpdateCodeRuleConfigurations(rule);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return veCodeReviewProfile;
        }

        public void AddOrUpdateCurrentCodeReviewProfileInMasterRepo(int codeReviewProfileId)
        {
            try
            {
                Repository.AddUpdateData("CodeReviewProfile", codeReviewProfileId.ToString());
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public void AddOrUpdateLinesOfCodeInfoInMasterRepo()
        {
            try
            {
                // Collects the project info of every customer project that has Data and drops
                // entries that fail to deserialize. The list is stored protobuf-serialized and
                // base64-encoded under LOC, replacing the earlier list.
                var veProjects = Projects.GetAllCustomerProjects()
                                        .Where(p => p.Data != null)
                                        .Select(p =>
                                        VECommonSerializeHelper.TryDeserialize<VEProjectInfo>(p.Data)).Where(x => x != null).ToList();
                Repository.AddUpdateData("LOC", Convert.ToBase64String(veProjects.ProtobufSerialize()));
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public List<VEProjectInfo> GetLineOfCodeInfoFromMasterRepo()
        {
            try
            {
                // Reverses that encoding. An empty entry or an exception yields an empty list, and
                // GetTotalLineOfCodeFromMasterRepo still guards the result with a null-conditional
                // operator.
                var LOCBase64 = Repository.GetData("LOC");
                if (!string.IsNullOrEmpty(LOCBase64))
                    return VECommonSerializeHelper.TryDeserialize<List<VEProjectInfo>>(Convert.FromBase64String(LOCBase64));
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return new List<VEProjectInfo>();
        }

        public long GetTotalLineOfCodeFromMasterRepo()
        {
            try
            {
                var veProjects = GetLineOfCodeInfoFromMasterRepo();
                // Sums LineOfCode as nullable longs, so entries without analysis info are skipped:
                // 1000, none and 500 give 1500. A null list or an error yields 0.
                return veProjects?.Sum(x => (long?)x.AnalysisInfo?.LineOfCode) ?? 0;
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return 0;
        }

        public void AddOrUpdateCodeReviewProfile(VECodeReviewProfile veCodeReviewProfile)
        {
            try
            {
                Projects.AddOrUpdateCodeReviewProfile(veCodeReviewProfile);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
        }

        public List<CodeInspectionReport> GetCodeInspectionReport(int? analyseId = null)
        {
            try
            {
                // Returns null when the data cannot be read, including when no project is open and
                // CurrentProject throws.
                return CurrentProject.GetCodeInspectionData(analyseId);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return null;
        }

        public List<CodeInspectionReport> GetCodeInspectionReportForApplication(VEItemUI applicationItem, int? analyseId = null)
        {
            try
            {
                // Same as the project-wide report, limited to one application item. Errors give
                // null.
                return CurrentProject.GetCodeInspectionData(applicationItem, analyseId);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return null;
        }

        public bool IsRuleSucceed(string ruleId, List<CodeInspectionReport> data)
        {
            // Returns the success flag of the first result whose rule id matches
            // case-insensitively. A rule that is not found, or null data, counts as succeeded,
            // hence the default of true.
            var ruleState = true;
            try
            {
                if (data != null)
                {
                    bool isFound = false;
                    foreach (var codeInspectionReport in data)
                    {
                        foreach (var codeRuleResult in codeInspectionReport.CodeRuleResults)
                        {
                            if (codeRuleResult.VECodeRuleId.ToLower() == ruleId.ToLower())
                            {
                                ruleState = codeRuleResult.IsRuleSucceed;
                                isFound = true;
                                break;
                            }
                        }
                        if (isFound)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }

            return ruleState;
        }

        public void AddWebConsoleConfig(VEWebConsoleConfig webConsoleConfig)
        {
            try
            {
                // Requires a user who may change repository settings. Permission errors are
                // rethrown to the caller, while other failures are only logged. The base URL is
                // also saved separately, normalised with a trailing slash.
                VEUser user = this.Users.GetCurrentUserWithPermission();
                if (user == null || !user.CanChangeRepoSettings)
                {
                    throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotChangeRepoSettings"), ExceptionType.CannotChangeRepoSettings);
                }

                string veWebConsoleConfig = webConsoleConfig.ProtobufSerializeToString();
                this.Repository.AddUpdateData("WebConsoleConfig", veWebConsoleConfig);
                this.SetVEWebBaseUrl(webConsoleConfig.BaseUrl);
            }
            catch (Exception ex)
            {
                ex.WriteException();
                if (ex is VECustomException) throw;
            }
        }

        public VEWebConsoleConfig GetWebConsoleConfig()
        {
            VEWebConsoleConfig config = null;
            try
            {
                string json = Repository.GetData("WebConsoleConfig");
                // When nothing is stored, a default with automatic Windows authentication is
                // created and saved through AddWebConsoleConfig. If the current user lacks
                // permission, that save throws, the error is logged here, and the unsaved default
                // is still returned. A stored config takes BaseUrl from the separate VEWebBaseUrl
                // entry rather than from its own serialized field.
                if (json.IsNullOrEmpty())
                {
                    config = new VEWebConsoleConfig();
                    config.AutoWindowsAuthentication = true;
                    AddWebConsoleConfig(config);
                }
                else
                {
                    config = json.ProtobufDeserializeFromString<VEWebConsoleConfig>();
                    config.BaseUrl = GetVEWebBaseUrl();
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return config;
        }

        public bool SaveCustomerCompanyInfo(VECustomerCompanyInfo customerCompanyInfo)
        {
            try
            {
                // Saves only for users with CanChangeRepoSettings, storing a null info as an empty
                // one. The permission exception is caught in this same method, so callers only
                // ever see false.
                var user = Users.GetCurrentUserWithPermission();
                if (user?.CanChangeRepoSettings is true)
                {
                    customerCompanyInfo ??= new();
                    Repository.AddUpdateData("CustomerCompanyInfo", customerCompanyInfo.ProtobufSerializeToString());
                    return true;
                }
                throw new VECustomException(VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Permission_CannotChangeRepoSettings"),
                        ExceptionType.CannotChangeRepoSettings);
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return false;
        }

        public VECustomerCompanyInfo GetCustomerCompanyInfo()
        {
            // Returns an empty info object when nothing is stored or deserialization fails.
            VECustomerCompanyInfo config = new();
            try
            {
                string json = Repository.GetData("CustomerCompanyInfo");
                if (!json.IsNullOrEmpty())
                {
                    config = json.ProtobufDeserializeFromString<VECustomerCompanyInfo>();
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return config;
        }

        public VESMTPConfiguration GetSMTPConfigFromMasterRepo()
        {
            VESMTPConfiguration config = new VESMTPConfiguration();
            try
            {
                // A missing entry is seeded with default settings, and one warning notification is
                // raised here. The save is told to skip its own notification so the warning is not
                // sent twice.
                string json = Repository.GetData("SMTPConfiguration");
                if (string.IsNullOrEmpty(json))
                {
                    SaveSMTPConfigFromMasterRepo(config, skipNotification: true);
                    this.Notification.TriggerEvent<string>(VENotificationEventType.System_SMTPUpdated, 
                        severity: VENotificationSeverity.Warning);
                }
                else
                {
                    config = json.ProtobufDeserializeFromString<VESMTPConfiguration>();
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return config;
        }

        public bool SaveSMTPConfigFromMasterRepo(VESMTPConfiguration smtpConfig, bool skipNotification = false)
        {
            try
            {
                // Null is stored as a default configuration. The notification is sent after the
                // write succeeds, unless skipNotification is set.
                if (smtpConfig == null)
                {
                    smtpConfig = new VESMTPConfiguration();
                }
                string json = smtpConfig.ProtobufSerializeToString();
                Repository.AddUpdateData("SMTPConfiguration", json);
                if (!skipNotification)
                    this.Notification.TriggerEvent<string>(VENotificationEventType.System_SMTPUpdated, 
                            severity: VENotificationSeverity.Warning);
                return true;
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return false;
        }

        public VEPasswordPolicy GetVEUserPasswordPolicy()
        {
            VEPasswordPolicy config = new VEPasswordPolicy();
            try
            {
                string json = this.Repository.GetData("VEUserPasswordPolicy");
                // Seeds a default policy when none is stored. It passes upgradCheck as false, so
                // the save does not read the policy back through this method again.
                if (string.IsNullOrEmpty(json))
                {
                    SaveVEUserPasswordPolicy(config, upgradCheck: false);
                }
                else
                {
                    config = json.ProtobufDeserializeFromString<VEPasswordPolicy>();
                }
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return config;
        }

        public bool SaveVEUserPasswordPolicy(VEPasswordPolicy passwordPolicy, bool upgradCheck = true)
        {
            try
            {
                if (passwordPolicy == null)
                {
                    passwordPolicy = new VEPasswordPolicy();
                }
                // The argument is serialized before the comparison, so the argument is what gets
                // stored. With upgradCheck on, the stored policy is loaded first; if the new one
                // counts as an upgrade, every user's secure tokens are removed before the write.
                string json = passwordPolicy.ProtobufSerializeToString();

                if (upgradCheck)
                {
                    VEPasswordPolicy existingPasswordPolicy = GetVEUserPasswordPolicy();
                    if (passwordPolicy.IsPolicyUpgraded(existingPasswordPolicy))
                    {
                        // expire all the senity check tokens i.e. token verify can senity if senity fail for any reason
                        this.Users.RemoveAllUserSecureTokens();
                    }
                }

                this.Repository.AddUpdateData("VEUserPasswordPolicy", json);
                return true;
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }
            return false;
        }

        /// <summary>
        /// Get password policy err string to display to user
        /// </summary>
        public string GetPasswordPolicyErrorMessage(VEPasswordPolicy passwordPolicy, string displayName)
        {
            // Basic, Standard and Strong levels each have their own message, and any other level
            // uses the custom message. The format arguments are display name, minimum length,
            // uppercase, lowercase, digits and special characters, in that order, as placeholders
            // 0 to 5.
            string resourceKey = passwordPolicy.PolicyLevel switch
            {
                VEPasswordPolicyLevel.Basic => "VEE_PasswordPolicy_Basic_ValidationError",
                VEPasswordPolicyLevel.Standard => "VEE_PasswordPolicy_Standard_ValidationError",
                VEPasswordPolicyLevel.Strong => "VEE_PasswordPolicy_Strong_ValidationError",
                _ => "VEE_PasswordPolicy_Custom_ValidationError"
            };

            var resourceString = VEResourceManagerHelper.GetResourceValue(resourceKey);

            if (resourceString != null)
            {
                return string.Format(resourceString, displayName, passwordPolicy.MinLength, passwordPolicy.MinUppercase,
                            passwordPolicy.MinLowercase, passwordPolicy.MinNumber, passwordPolicy.MinSpecialCharacter);
            }
            else
                return string.Empty;
        }

        #region Properties
        public bool IsBackGroundEngine
        {
            get { return _isBackGroundEngine; }
        }

        public bool IsConnectedProjectDatabase
        {
            get
            {
                return _isConnectedProjectDatabase;
            }
            set
            {
                // PropertyChanged is raised only on an actual change, so repeated assignments stay
                // silent.
                if (_isConnectedProjectDatabase == value) return;
                _isConnectedProjectDatabase = value;
                OnPropertyChanged("IsConnectedProjectDatabase");
            }
        }

        public string MasterDatabaseId { get; private set; }


        /// <summary>
        /// -1 means no analysis is loaded, which HasAnalyseLoaded checks. The constructor sets -1
        /// only on the authenticated path.
        /// </summary>
        public int AnalyseId { get; internal set; }

        /// <summary>
        /// (experimental)  use to store the comparison 
        /// </summary>
        public int CompareAnalysisId { get; internal set; }

        /// <summary>
        /// (experimental)  use to store the comparison 
        /// </summary>
        public List<VESourceComparison> SourceComparisonList { get; internal set; }

        /// <summary>
        /// (experimental)  use to store the comparison 
        /// </summary>
        public string CompareAnalysisName { get; internal set; }

        public string AnalyseName { get; set; }

        /// <summary>
        /// Taken from the executing engine assembly, while IsServerVersionIsHigher reads the entry
        /// assembly's product version instead.
        /// </summary>
        public System.Version Version { get; private set; }

        public bool HasAnalyseLoaded
        {
            get { return this.AnalyseId > -1; }
        }

        public VELicenseManagerInstance LicenseManager
        {
            get { return _licenseManager; }
        }

        #region Database & EDMX setting
        /// <summary>
        /// Holds the pooled form built in the constructor, not the raw string passed in.
        /// </summary>
        public string MasterDatabaseCS
        {
            get { return _masterDatabaseConnectionString; }
        }

        /// <summary>
        /// to use in Entity Framework  DbContext!!
        /// </summary>
        internal string MasterDatabaseEDMX
        {
            get { return _masterDatabaseEDMXConnectionString; }
        }

        /// <summary>
        /// Null after CloseProject, and empty before the first OpenProject.
        /// </summary>
        public string ProjectDatabaseCS
        {
            get { return _projectDatabaseConnectionString; }
        }

        /// <summary>
        /// to use in Entity Framework  DbContext!!
        /// </summary>
        internal string ProjectDatabaseEDMX
        {
            get { return _projectDatabaseEDMXConnectionString; }
        }
        #endregion
        public bool HasProjectLoaded
        {
            // False when the current-project helper is null, as on an unauthenticated session.
            get { return (_currentProjectIns?.HasProjectLoaded) == true; }
        }

        public List<VERule> CodeRules
        {
            get
            {
                // Loads on first access. It takes all rules from the shared loader sorted by name,
                // then loads quality levels, profiles, configurations, groups and explanations
                // through Projects, and applies defaults for new rules. The result is cached in
                // codeRules. It needs Projects, so it throws on an unauthenticated session.
                if (this.codeRules == null)
                {
                    VERuleEngine.VERule[] rules = VERuleEngine.VECodeRulesLoader.Instance.Rules.Values.OrderBy(x => x.Name).ToArray();
                    this.Projects.LoadCodeReviewQualityLevels(rules);
                    this.Projects.LoadCodeReviewProfiles();
                    this.Projects.LoadCodeRulesConfigurations(rules);
                    // load code rule groups
                    this.Projects.LoadCodeRuleGroups();
                    this.Projects.LoadCodeRulesExplanations(rules);
                    //set default value for the new added rule codes and the explanations
                    this.Projects.SetDefaultValuesForNewRules(rules);

                    this.codeRules = rules.ToList();
                }
                return this.codeRules;
            }
        }

        public VEUser CurrentUser
        {
            get
            {
                // Queried again on every read; nothing is cached.
                return Users.GetCurrentUserWithPermission();
            }
        }

        public API.VEAPIVelogInstance Velog { get; private set; }

        public VESession VESession { get; private set; }

        public API.VEAPIConfigInstance Config
        {
            get { return this._configIns; }
        }

        /// <summary>
        /// Null on unauthenticated sessions, as are most helper properties below.
        /// </summary>
        public API.VEAPIRights Rights
        {
            get { return this._rights; }
        }

        public API.VEAPIProjectInstance Projects
        {
            get { return _projetIns; }
        }

        public API.VEAPIUserInstance Users
        {
            get { return _userIns; }
        }

        public API.VEAPICurrentProjectInstance CurrentProject
        {
            get
            {
                // Throws InvalidOperationException until OpenProject has published a project.
                if (this.HasProjectLoaded) { return _currentProjectIns; }
                else throw new InvalidOperationException("You need to call OpenProject(Project) method before calling this property");
            }
        }

        /// <summary>
        /// Scheduler and Schedular are two different helpers. This one is the scheduler instance
        /// created in the constructor, while Schedular returns the scheduling instance that
        /// OpenProject refreshes.
        /// </summary>
        public API.VEAPISchedulerInstance Scheduler { get; private set; }

        public API.VEAPISchedulingInstance Schedular
        {
            get { return this._scheduling; }
        }

        public API.VEAPIMacroInstance Macro
        {
            get { return this._macroIns; }
        }

        public API.VEAPIRepositoryInstance Repository
        {
            get { return this._repositoryIns; }
        }

        public API.VEAPISearchInstance Search
        {
            get { return this._searchInstance; }
        }

        public API.VEAPIDatabaseServerInstance DBServer
        {
            get { return this._databaseServerIns; }
        }

        public API.VEAPIDBManagerInstance DBManager
        {
            get { return this._dbManagerIns; }
        }

        public API.VEAPIPreference Preference
        {
            get { return this._preferenceInstance; }
        }

        public API.VEAPIDocumentationInstance Documentation
        {
            get { return _documentation; }
        }

        public API.VEAPIExport Export
        {
            get { return this._export; }
        }

        public API.VEAPIServiceInstance Service
        {
            get { return this._serviceIns; }
        }

        public API.VEAPIBackgroundJobServiceInstance BackgroundJobService
        {
            get { return this._backgroundJobServiceIns; }
        }

        public API.VEAPIExceptionInstance Exception
        {
            get { return this._exceptionIns; }
        }

        public API.VEAPISharedViewInstance SharedView
        {
            get { return this._sharedViewIns; }
        }

        public API.VEAPIAIInstance AI
        {
            get { return this._aiIns; }
        }

        public API.VEAPISharedInstance Shared
        {
            get { return this._sharedIns; }
        }

        public API.VEAPINotificationInstance Notification
        {
            get { return this._notificationIns; }
        }

        public API.VEAPIDefectInstance Defect { get; private set; }

        public API.VEAPITaskInstance Task { get; private set; }

        #endregion

        #region Create Analyse Profile
        public event ProgressChangedEventHandler ProgressChanged;
        protected virtual void OnProgressChanged(ProgressChangedEventArgs e)
        {
            // Raises ProgressChanged with this engine as sender, only when a handler is attached.
            if (this.ProgressChanged != null) this.ProgressChanged(this, e);
        }

        public Status CreateNewAnalyze(VEProgressReportingHelper progressReport, VEAnalyseSetup setup, out long totalLineOfCode)
        {
            // Runs the analysis synchronously through VEAnalysisV3 and returns its status.
            // totalLineOfCode stays 0 unless Start returns normally. Every exception is reported
            // to the progress helper, traced and turned into Status.Error instead of being thrown.
            totalLineOfCode = 0;
            try
            {
                VEAnalysisV3 analyseMghr = new VEAnalysisV3(this, setup, progressReport);
                var analyzeStatus = analyseMghr.Start();
                totalLineOfCode = analyseMghr.TotalLineOfCode;
                return analyzeStatus;
            }
            catch (VECustomException ex)
            {
                string error = GetErrorMessage(ex);
                Common.VEProgressInformationReporterHelper.AddError(progressReport, error, ex);
                VETraceHelper.WriteException(ex);
                return Status.Error;
            }
            catch (Exception ex)
            {
                Common.VEProgressInformationReporterHelper.AddError(progressReport, "Create analyse main error", ex);
                VETraceHelper.WriteException(ex);
                return Status.Error;
            }
        }

        private string GetErrorMessage(VECustomException exx)
        {
            // Only NoActiveSourceCode has a message; every other exception type yields an empty
            // string.
            string error = string.Empty;
            switch (exx.ExceptionType)
            {
                case ExceptionType.NoActiveSourceCode:
                    error = VEResourceManagerHelper.GetResourceValue("VEM_NoActiveSourceCode_Message");
                    break;
            }
            return error;
        }
        #endregion

        #region Logging function

        public void WriteLog(VEProgressInformation info)
        {
            // Null progress information is ignored.
            if (info == null) return;
            this.WriteLog(info.Title, info.Message, info.Status);
        }

        public void WriteLog(String title, String message, System.Diagnostics.TraceLevel severity)
        {
            // An empty title or message is replaced by a placeholder, so every stored entry has
            // both.
            if (String.IsNullOrEmpty(title)) title = "<Title Undefine>";
            if (String.IsNullOrEmpty(message)) message = "<Message Undefine>";
            this.WriteLog(new Talmerex.VisualExpert.Engine.ADO.Log { Title = title, Message = message, TraceLevel = severity });
        }

        public void WriteLog(ADO.Log log)
        {
            // The entry is normalised before locking. A null title or message becomes empty, and a
            // title longer than 100 characters is cut to its first 99: 150 characters become 99,
            // while exactly 100 are kept.
            if (log == null) return;
            if (String.IsNullOrEmpty(log.Title))
            {
                log.Title = String.Empty;
            }
            if (100 < log.Title.Length)
            {
                log.Title = log.Title.Substring(0, 99);
            }
            if (String.IsNullOrEmpty(log.Message))
            {
                log.Message = String.Empty;
            }

            // Needs an open project, since the context uses ProjectDatabaseEDMX. When no project
            // is open or the insert fails, the error is only traced and the entry is not stored.
            // The current analysis id and the timestamp are added inside the lock.
            lock (LogLocker)
            {
                try
                {
                    using (var sln = new ADO.SonataProjectEntities(this.ProjectDatabaseEDMX))
                    {

                        if (this.HasAnalyseLoaded)
                            log.AnalyseId = this.AnalyseId;
                        log.CreationDate = DateTime.Now;
                        sln.Logs.Add(log);
                        sln.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// if httpapplication is fail then need to unlock
        /// </summary>
        public bool HasAnalysisRunning { get; set; }

        #region INotifyPropertyChanged (Dependency Properties Methods)

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // Does nothing without subscribers.
            if (this.PropertyChanged == null) return;
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        /// <summary>
        /// Writes one text file per code rule into a fixed folder, named after the rule id and
        /// replacing any existing file. The text matches GetPlainCodeRuleInfo without its closing
        /// instruction line. An error on any rule stops the remaining files.
        /// </summary>
        public void CreateTextFileForEachRule()
        {
            try
            {

                foreach (VERule verules in this.CodeRules)
                {
                    StringBuilder builder = new StringBuilder();
                    builder.AppendLine($"Code Rule Id : {verules.VERuleID}");
                    builder.AppendLine("");

                    builder.AppendLine($"Code Rule Name : {verules.Name}");
                    builder.AppendLine("");

                    var decodedLongDescription = WebUtility.HtmlDecode(verules.LongDescription);
                    // HTML entities are decoded first, then tags are removed with a non-greedy
                    // pattern. Removing each pair of spaces turns a, two spaces, b into ab, while
                    // a run of three spaces leaves one.
                    var longDescription = Regex.Replace(decodedLongDescription, @"<.*?>", string.Empty);
                    longDescription = longDescription.Replace("  ", "").Trim();
                    builder.AppendLine("Code Rule Description :");
                    builder.AppendLine($"{longDescription}\n");

                    var decodedBenefits = WebUtility.HtmlDecode(verules.Benefits);
                    var benefits = Regex.Replace(decodedBenefits, @"<.*?>", string.Empty);
                    benefits = benefits.Replace("  ", "").Trim();
                    builder.AppendLine("Code Rule Benefits :");
                    builder.AppendLine($"{benefits}\n");

                    builder.AppendLine("Compliant Code example for reference: ");
                    var compliantCodeExamples = verules.Doc_GetCompliantCode();
                    compliantCodeExamples.ForEach(x =>
                    {
                        builder.AppendLine(x);
                        builder.AppendLine("");
                    });


                    var ruleText = builder.ToString();

                    string initialpath = @"D:\Projects\Sonata\CodeRules\TextDump\"+verules.VERuleID+".txt";
                    
                    if(File.Exists(initialpath))
                    {
                        File.Delete(initialpath);
                    }
                    File.WriteAllText(initialpath, ruleText);
                                        
                }

                
            }
            catch (Exception ex)
            {
                ex.WriteException();
            }

            
        }


        public VERule GetCodeRule(string ruleId)
        {
            try
            {
                // Case-insensitive lookup. Returns null when no rule matches or when loading the
                // rules fails.
                VERule veRule = this.CodeRules.FirstOrDefault(X => X.VERuleID.EqualsIgnoreCase(ruleId));

                return veRule;
            }
            catch (Exception ex)
            {
                ex.WriteException();
                return null;
            }
        }

        public string GetPlainCodeRuleInfo(string ruleId)
        {
            try
            {
                // Uses an exact, case-sensitive id match, unlike GetCodeRule. An unknown id leaves
                // veRule null, so the first property access throws and the method returns an empty
                // string.
                VERule veRule = this.CodeRules.Find(X => X.VERuleID == ruleId);

                StringBuilder builder = new StringBuilder();

                builder.AppendLine($"Code Rule Id : {veRule.VERuleID}");
                builder.AppendLine("");

                builder.AppendLine($"Code Rule Name : {veRule.Name}");
                builder.AppendLine("");
                
                //Code Rule Description                
                var decodedLongDescription = WebUtility.HtmlDecode(veRule.LongDescription);
                var longDescription = Regex.Replace(decodedLongDescription, @"<.*?>", string.Empty);
                longDescription = longDescription.Replace("  ", "").Trim();
                builder.AppendLine("Code Rule Description :");
                builder.AppendLine($"{longDescription}\n");

                //Code Rule Benefits
                var decodedBenefits = WebUtility.HtmlDecode(veRule.Benefits);
                var benefits = Regex.Replace(decodedBenefits, @"<.*?>", string.Empty);
                benefits = benefits.Replace("  ", "").Trim();
                builder.AppendLine("Code Rule Benefits :");
                builder.AppendLine($"{benefits}\n");
                
                builder.AppendLine("Compliant Code example for reference: ");
                var compliantCodeExamples = veRule.Doc_GetCompliantCode();
                compliantCodeExamples.ForEach(x => 
                { 
                    builder.AppendLine(x); 
                    builder.AppendLine(""); 
                });

                // Appended after the compliant examples as the fixed closing line of the text.
                builder.AppendLine("Do not include Compliant Code example for reference in the output.");


                var ruleText = builder.ToString();

                return ruleText;
            }
            catch (Exception ex)
            {
                ex.WriteException();
                return string.Empty;
            }

        }

        public string GetCodeRuleInfoDocumentation(string RuleId)
        {
            try
            {
                // Same exact match as GetPlainCodeRuleInfo. An unknown id returns an empty string
                // through the catch.
                VERule veRule = this.CodeRules.Find(X => X.VERuleID == RuleId);

                var docString = veRule.GetHTMLDescriptionInformationDocumentation();

                return docString;
            }
            catch (Exception ex)
            {
                ex.WriteException();
                return string.Empty;
            }

        }

        /// <summary>
        /// Static, so the value is shared by every engine in the process.
        /// </summary>
        public static bool IsDebug = false;

        /// <summary>
        /// Global setting to enable or disable AI feature.
        /// </summary>
        public static bool AllowAI = true;

    }
}
