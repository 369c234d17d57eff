/*
 * Manages license key requests between the desktop client and the PACS runtime web service. It
 * builds and sends a key request, remembers the one pending request, downloads and installs a key
 * once the service reports it ready, and from time to time reconciles stored licenses with their
 * server status. A static LicenseDetails cache holds both the waiting request identifier and the
 * last reconciliation date, and it is saved with protobuf to a file for each master database; most
 * paths read or rewrite it. The usual order is: Reset at startup to migrate legacy XML and load
 * the identifier, then CreateRequest from the registration dialog, then CheckAllKeysWhenOpening or
 * CheckAllKeys, which call DownloadLicenseKey and the status and uninstall helpers. Network calls
 * are guarded by a connectivity check, and most failures are traced and turned into a neutral
 * return value instead of being thrown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Talmerex.PACS.Runtime;
using Talmerex.PACS.Runtime.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Talmerex.VisualExpert.Engine.ADO;
using ProtoBuf;
using Window = System.Windows.Window;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Instance methods share the static licenseDetails cache and the static _pacsRuntime, so every
    /// LicenseManager in the process sees the same waiting request and the same runtime
    /// configuration.
    /// </summary>
    class LicenseManager : ManagerBase
    {
        // File name containing the last date at which Visual Expert checked 
        //  that Requests where currently being tracked
        private const string LastCheckFilename = "LastCheckDate.xml";

        // File name containing Request object used by both encoding and PACS access
        private const string RequestIdentifierFilename = "License.xml";
        private const string licenseDetailsFileName = "LicenseDetails.data";
        /// <summary>
        /// Shared in-memory copy of the saved details. It is null until something loads or creates
        /// it, and each deserialization replaces the whole object, discarding any unsaved in-memory
        /// values.
        /// </summary>
        private static LicenseDetails licenseDetails;

        /// <summary>
        /// Rebuilt on every read from the license folder and the current master database name. For
        /// a database named Main it ends in Main_LicenseDetails.data, so each master database keeps
        /// its own waiting request and check date.
        /// </summary>
        private string LicenseDetailsFilePathProto
        {
            get
            {
                return Path.Combine(VEFileSystemHelper.GetLicenseFolder(), WPFConsole.MainWindow.MasterDBName + "_LicenseDetails.data");
            }
        }
        #region Properties

        // The current RequestId Visual Expert is waiting for installation.

        public string RequestIdentifierWaiting
        {
            // Reads only the in-memory cache and never the disk, so it returns an empty string
            // until Reset, LoadRequestId or another loader has filled licenseDetails; use
            // HasLicenceRequestId when the file should be consulted.
            get

            {
                if (licenseDetails == null)
                {
                    return string.Empty;
                }

                return licenseDetails.RequestIdentifier;
            }   
        }

        // The path at which last check time is
        private string LastCheckFilePath
        {
            // Legacy XML file holding the last check date as a serialized DateTime. It is only
            // read, during migration in IsLastcheckdateofLicenseOver; new dates are saved through
            // SaveLicenseDetails instead.
            get
            {
                return Path.Combine(VEFileSystemHelper.GetLicenseFolder(), WPFConsole.MainWindow.MasterDBName + "_LastCheckDate.xml");
            }
        }
        // Gets the language managed by the express edition
        public VELanguage CurrentExpressEditionLanguage
        {
            get
            {
                return VEEditionTools.Language;
            }
        }

        // Checks if the current edition is trial
        public bool IsTrialEdition
        {
            get
            {
                return VEEditionTools.IsTrial;
            }
        }
        
        // Checks if the current edition is trial enterprise
        public bool IsTrialEnterpriseEdition
        {
            get
            {
                return VEEditionTools.IsTrialEnterprise;
            }
        }

        // Checks if the current edition is Basic
        public bool IsBasicEdition
        {
            get
            {
                return VEEditionTools.IsBasic;
            }
        }

        // Check if the current edition is professional or compatible
        public bool IsProfessionalEdition
        {
            get
            {
                return VEEditionTools.IsProfessional;
            }
        }

        // Check if the current edition is enterprise or compatible
        public bool IsEnterpriseEdition
        {
            get
            {
                return VEEditionTools.IsEnterprise;
            }
        }

        // If the PC has access to Internet
        public bool HasWebConnection { get; set; }

        // Represents all changes made to KeyRequest within LicenseDialog
        public VEKeyRequestUI KeyRequesting { get; private set; }

        // Determines if the first page of the registration should be closed
        public bool CloseRegistrationWizard { get; set; }

        #endregion        

        #region Association of attribute

        private static string RequestIdentifierFolder = VEFileSystemHelper.GetLicenseFolder();
        /// <summary>
        /// Process-wide runtime used for every web service call. SetProxy replaces it with a new
        /// instance, which then affects all LicenseManager instances.
        /// </summary>
        private static PACSRuntime _pacsRuntime = PACSRuntimeHelper.GetInstance(null, false);
        /// <summary>
        /// While false, HasWebConnectionWithCheck runs a fresh connectivity test, and a successful
        /// test leaves it false.
        /// </summary>
        private bool _needToCheckWebConnection = false;

        #endregion

        #region Constructor

        public LicenseManager(WPFConsole.MainWindow controller)
            : base(controller)
        {
            // Starts with a fresh VEKeyRequestUI so KeyRequesting is not null when the
            // registration dialog first reads it.
            KeyRequestingReset();
        }

        #endregion

        #region Public Methods

        // Allow to display status of a license key
        public static void DisplayLicenseKeyStatus(LicensesStatus a, Window win)
        {
            // Each listed failure status shows its own translated warning; NoExpress and any
            // status not listed return without showing anything.
            if (a == LicensesStatus.AllKeyAlreadyUsed)
            {
                MessageBox.Show(win,
                        TranslationManager.Instance.Translate("VEU_AllkeysUsed").ToString(),
                        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else if (a == LicensesStatus.AllKeyExpired)
            {
                MessageBox.Show(win,
                        TranslationManager.Instance.Translate("VEU_AllkeysExpired").ToString(),
                        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else if (a == LicensesStatus.NoKey)
            {
                MessageBox.Show(win,
                        TranslationManager.Instance.Translate("VEU_NoKey").ToString(),
                        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else if (a == LicensesStatus.Failed)
            {
                MessageBox.Show(win,
                        TranslationManager.Instance.Translate("VEU_LicenseFailed").ToString(),
                        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else if (a == LicensesStatus.NoExpress)
            {
            }
        }

        /// <summary>
        /// Set lastcheckdate
        /// </summary>
        private void SetLastcheckdateofLicenseOver()
        {
            try
            {
                string path = LastCheckFilePath;

                // Creates the cache if nothing has loaded it yet, so the date can be set. Any
                // request identifier already in the cache is written back along with the new date.
                if (licenseDetails == null)
                    licenseDetails = new LicenseDetails();

                // Stores the date only, in UTC and as a string; IsLastcheckdateofLicenseOver
                // parses it back with DateTimeHelper.ConvertToDateTime.
                licenseDetails.LastCheckDate = DateTime.UtcNow.Date.ToString();

                SaveLicenseDetails();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }            
        }

        /// <summary>
        /// Save LicenseDetails
        /// </summary>
        private void SaveLicenseDetails()
        {
            // Writes the whole cached object, so each caller sets its field on licenseDetails
            // first; SetFileSecurity is then applied to the same path.
            VECommonSerializeHelper.ProtobufSerialize(LicenseDetailsFilePathProto, licenseDetails);
            VEFileSystemHelper.SetFileSecurity(LicenseDetailsFilePathProto);
        }

        // Checks if license verification must be done
        private bool IsLastcheckdateofLicenseOver()
        {
            string path = LastCheckFilePath;

            try
            { 
                // The protobuf file takes priority over the legacy XML when both exist.
                // Deserializing replaces the cache, so an in-memory request identifier is
                // overwritten by the one on disk.
                if (File.Exists(LicenseDetailsFilePathProto))
                {
                    licenseDetails = VECommonSerializeHelper.ProtobufDeserialize<LicenseDetails>(LicenseDetailsFilePathProto);
                    DateTime currentDate = DateTimeHelper.ConvertToDateTime(licenseDetails.LastCheckDate);

                    // If there are 8 days or more between the last checkdate and the actual date, we return TRUE
                    if ((DateTime.UtcNow.Date - currentDate.Date).TotalDays >= 8)
                    {
                        SetLastcheckdateofLicenseOver();
                        return true;
                    }

                    return false;
                }
                else if (File.Exists(path))
                {
                    DateTime oldData =  VECommonSerializeHelper.XmlDeserializeFile<DateTime>(path);

                    if (licenseDetails == null)
                        licenseDetails = new LicenseDetails();

                    licenseDetails.LastCheckDate = oldData.ToString();
                    SaveLicenseDetails();

                    // If there are 8 days or more between the last checkdate and the actual date, we return TRUE
                    if ((DateTime.UtcNow.Date - oldData.Date).TotalDays >= 8)
                    {
                        SetLastcheckdateofLicenseOver();
                        return true;
                    }

                    return false;
                }
                else
                {
                    // No record at all counts as a due check, and today's date is written so the
                    // next opening does not check again straight away.
                    SetLastcheckdateofLicenseOver();
                    return true;
                }

            }
            catch (Exception e)
            {
                // Any read or parse failure also forces a check and restamps the date, which
                // rewrites the details file from the cache.
                VETraceHelper.WriteException(e);
                SetLastcheckdateofLicenseOver();
                return true;
            }
        }

        /// <summary>
        /// Configure the proxy
        /// </summary>
        public static void SetProxy(WebProxy proxy)
        {
            // Builds a new runtime rather than reconfiguring the current one; a null proxy gives a
            // runtime made with the parameterless constructor.
            if (proxy != null)
                _pacsRuntime = new PACSRuntime(proxy);
            else
                _pacsRuntime = new PACSRuntime();
        }
        
        /// <summary>
        /// Get the web proxy with PACSRuntmeHepler
        /// </summary>
        /// <returns>Web Proxy</returns>
        public static WebProxy GetProxy()
        {
            // Returns the helper's Proxy property, not a value stored by this class.
            return PACSRuntimeHelper.Proxy;
        }

        /// <summary>
        /// Check internet connection
        /// </summary>
        public bool CheckInternetConnection()
        {
            try
            {
                // The title shows on the controller's progress bar while the test runs; the
                // finally block hides the status bar on every outcome, including exceptions.
                Controller.ProgressBar.Title = "Checking internet connection";
                HasWebConnection = _pacsRuntime.HasInternetConnection();

                if (!HasWebConnection)
                {
                    // Falls back to probes through VEProxyHelper, tried in order and stopping at
                    // the first success: two HTTPS addresses, then one HTTP address. A host where
                    // only the runtime's own check fails can therefore still be reported as
                    // online.
                    HasWebConnection = VEProxyHelper.CheckConnection(@"https://www.vendor-site.example/", null);

                    if (!HasWebConnection)
                    {
                        HasWebConnection = VEProxyHelper.CheckConnection(@"https://www.gooogle.com/", null);

                        if (!HasWebConnection)
                        {
                            HasWebConnection = VEProxyHelper.CheckConnection(@"http://www.gooogle.com/", null);
                        }
                    }
                }

                return HasWebConnection;
            }
            catch (Exception ex)
            {
                // An exception makes this method return false, but HasWebConnection keeps whatever
                // value was last assigned inside the try block.
                VETraceHelper.WriteException(ex);
                return false;
            }
            finally
            {
                Controller.UIManager.HideStatusBar();
            }
        }

        /// <summary>
        /// Return true if the PC has web access.
        /// The last state is store in HasWebConnection variable.
        /// </summary>
        /// <returns></returns>
        public bool HasWebConnectionWithCheck()
        {
            // No action register. It's mandatory for the first use.
            if (!_needToCheckWebConnection)
            {
                // The result is stored in HasWebConnection so other code can read the last known
                // state without testing again.
                HasWebConnection = CheckInternetConnection();
            }

            if (HasWebConnection)
            {
                _needToCheckWebConnection = false;
            }

            return HasWebConnection;
        }

        // Creates a Request, knowing all VEKeyRequestUI
        /// <summary>
        /// Create a requestidentifer by schema
        /// </summary>
        /// <returns>true if no error</returns>
        public bool CreateRequest()
        {
            try
            {
                // GetKeyRequest turns the dialog's edited settings into a request; the assignments
                // below then set the identity and version fields from the engine and the assembly.
                KeyRequest req = KeyRequesting.GetKeyRequest();
                VELicenseManagerInstance lm = Controller.Engine.LicenseManager;

                req.ComputerId = lm.LocalID;
                req.RepositoryId = lm.MasterDatabaseID;
                Assembly assemblyInfo = Assembly.GetExecutingAssembly();
                req.Version = assemblyInfo.GetName().Version.Major + "." + assemblyInfo.GetName().Version.Minor;
                FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assemblyInfo.Location);
                req.Build = fileVersion.FileVersion;
                req.ProductIdentityName = "VE";

                // The runtime returns a string that KeyRequest's explicit conversion turns back
                // into an object. A null result or a missing identifier is raised as an exception
                // so it goes through the same tracing and tracking path as other failures.
                string objRequest = _pacsRuntime.CreateRequest(req);
                KeyRequest request = (KeyRequest)objRequest;

                if (request == null || string.IsNullOrEmpty(request.RequestIdentifier))
                {
                    throw new InvalidCastException("The request or RequestIdentifier is NULL ");
                }

                // Saving the identifier makes HasLicenceRequestId true from now on, which
                // DownloadLicenseKey and CheckAllKeysWhenOpening depend on.
                SaveRequestIdentifier(request.RequestIdentifier);

                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                // Failures are reported to tracking with the exception message, and the method
                // returns false rather than throwing.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step2_Error_WhileRequestSent, e.Message, false);

                return false;
            }
        }

        // Using RequestIdentifierWaiting, downloads a license key for this request
        /// <summary>
        /// Download the license key by the resquestidentifier
        /// </summary>
        /// <returns></returns>
        public KeyStatus DownloadLicenseKey()
        {
            // Only the cached or saved waiting request is downloaded; with none,
            // NoWaitingForInstallation is returned without any web call.
            if (HasLicenceRequestId())
            {
                KeyStatus downloadReturnStatus = DownloadLicenseKey(RequestIdentifierWaiting);

                // Refresh database, if license installed
                if (downloadReturnStatus == KeyStatus.Installed || downloadReturnStatus == KeyStatus.InstalledAndMoreKeyLicense)
                {
                    // Rights are reloaded only when one of the two installed statuses came back;
                    // other statuses leave them as they were.
                    Engine.RefreshRights();
                }

                return downloadReturnStatus;
            }

            return KeyStatus.NoWaitingForInstallation;
        }
     
        private KeyStatus DownloadLicenseKey(string requestIdentifier)
        {
            try
            {
                // Asks the service first and downloads a key only for an installed status; Pending
                // and the failure statuses skip straight to the bookkeeping below.
                KeyStatus status = _pacsRuntime.GetStatusByRequestIdentifier(requestIdentifier);

                if (status == KeyStatus.Installed || status == KeyStatus.Installed || status == KeyStatus.InstalledAndMoreKeyLicense)
                {
                    string data = _pacsRuntime.DownloadLicenseKey(requestIdentifier);
                    // After the download, the license's own KeyStatus replaces the service status,
                    // so the checks that follow act on what the key itself reports.
                    KeyLicense license = (KeyLicense)data;
                    status = license.KeyStatus;

                    if (status == KeyStatus.Installed)
                    {
                        string message = TranslationManager.Instance.Translate("VEU_KeyDownloadedOnVEStartMessage").ToString();
                        Controller.MessageLogManager.AddMessageLog("Key Downloaded", message, EventLogEntryType.Information);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step2_RegistrationStarted, "", false);
                        // These trial-related updates run only for plain Installed, not for
                        // InstalledAndMoreKeyLicense.
                        VETrialConfig.SetLicenseKeyInstallationDate(DateTime.Now);
                        Controller.Engine.AddUpdateTrialDetails();
                        Controller.Engine.SetTrialStatus();
                    }

                    // The key is stored in the engine before SetInstalledRequest confirms the
                    // installation to the service and shows its message box; ResetLicenceRequestId
                    // then forgets the waiting identifier.
                    this.Engine.LicenseManager.Addlicense(requestIdentifier, license.LicenseKey);

                    SetInstalledRequest(requestIdentifier);
                    ResetLicenceRequestId(requestIdentifier);

                    // Hide message instead of limited message
                    if (status == KeyStatus.Installed && Controller.TreeViewManager != null)
                    {
                        Controller.TreeViewManager.UpdateLimitedResultPanel();
                    }

                    Controller.LoadLOCData();
                }

                // Every outcome except Pending ends the wait, so a cancelled, deleted or unknown
                // request is forgotten locally and not polled again. Pending keeps the request for
                // the next check.
                if (status != KeyStatus.Pending)
                {
                    ResetLicenceRequestId(requestIdentifier);
                }

                return status;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                ExceptionWindow.ShowError(e);
                // Errors are shown to the user and reported as Pending, which keeps the request
                // waiting so a later check can try again.
                return KeyStatus.Pending;
            }
            finally
            {
                // Runs on every exit path so the visibility of the shop group follows the trial
                // state after any change.
                Controller.ShowShopGroup = Engine.Rights.IsTrial;
            }
        }

        // Changes the status of a Request waiting for installation into "Cancelled", and forgets the RequestIdentifier.
        /// <summary>
        /// Change the status of a Request to "Cancelled", and forgets the RequestIdentifier
        /// </summary>
        /// <returns></returns>
        public bool CancelRequest()
        {
            // With no waiting request, nothing is sent to the service and false is returned.
            if (HasLicenceRequestId())
            {
                return CancelRequest(RequestIdentifierWaiting);
            }

            return false;
        }

        private bool CancelRequest(string requestIdentifier)
        {
            try
            {
                // The local identifier is cleared only after the service call returns; if the call
                // throws, the request stays waiting and false is returned.
                _pacsRuntime.CancelRequest(requestIdentifier);
                ResetLicenceRequestId(requestIdentifier);
                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return false;
            }
        }

        // Uninstalls the Request having the specified RequestIdentifier
        public bool UninstallRequest(License licence)
        {
            // Null is the only case that returns false. Otherwise the local license is deleted
            // even when the uninstall on the service side fails, because the private overload
            // traces its own errors and its result is not checked here.
            if (licence == null)
                return false;

            string requestIdentifier = this.Engine.LicenseManager.GetRequestId(licence);
            UninstallRequest(requestIdentifier);

            // Writes the call chain to the trace log so the path that removed a license can be
            // seen.
            VETraceHelper.Write("UninstallRequest(License licence) called.");
            VETraceHelper.Write(GetCallStackTrace());

            Engine.LicenseManager.DeleteLicense(licence);

            return true;
        }

        /// <summary>
        /// Builds a chain such as A-&gt;B-&gt;C starting at the caller's frame. Frame 0, this
        /// method, is skipped, and the loop stops once the counter passes 10, so at most ten method
        /// names appear, or fewer on a shallow stack. An error is only traced, and whatever was
        /// collected up to that point is returned.
        /// </summary>
        public static string GetCallStackTrace()
        {
            string trace = string.Empty;
            try
            {
                StackTrace stackTrace = new StackTrace();
                int i = 0;
                foreach (var frame in stackTrace.GetFrames())
                {
                    if (i > 10)
                    {
                        break;
                    }
                    if (i == 0)
                    {
                        // Ignoring the current method GetCallStackTrace
                        i += 1;
                        continue;
                    }
                    if (string.IsNullOrEmpty(trace))
                    {
                        trace = frame.GetMethod().Name;
                    }
                    else
                    {
                        trace = trace + "->" + frame.GetMethod().Name;
                    }

                    i += 1;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return trace;
        }

        private bool UninstallRequest(string requestIdentifier)
        {
            try
            {
                VETraceHelper.Write("UninstallRequest(string requestIdentifier) called.");
                VETraceHelper.Write(GetCallStackTrace());

                // Deletes the request on the service, clears it locally if it was the waiting one,
                // and reloads LOC data. Any failure returns false, and ShowShopGroup is updated in
                // both cases.
                _pacsRuntime.DeleteRequest(requestIdentifier);
                ResetLicenceRequestId(requestIdentifier);
                Controller.LoadLOCData();
                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return false;
            }
            finally
            {
                Controller.ShowShopGroup = Engine.Rights.IsTrial;
            }
        }

        /// <summary>
        /// Set a key to installed
        /// </summary>        
        private bool SetInstalledRequest(string requestIdentifier)
        {
            try
            {
                Controller.ProgressBar.Title = "Set install a key";

                // Confirms the installation to the service, then both sends a notification and
                // shows a modal message box owned by the controller window, so this method blocks
                // until the user closes it.
                _pacsRuntime.SetInstalled(requestIdentifier);

                string message = TranslationManager.Instance.Translate("VEU_KeyDownloadedOnVEStartMessage").ToString();
                Controller.NotificationServiceManager.Send("Key Downloaded", message, EventLogEntryType.Information, false, 6);
                MessageBox.Show(
                    Controller, message,
                    TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                    MessageBoxButton.OK, MessageBoxImage.Information);

                // Tells the registration wizard that its first page can close.
                CloseRegistrationWizard = true;

                VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step2_LicenseDownloadAndRegistered, requestIdentifier, false);
                ResetLicenceRequestId(requestIdentifier);
                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return false;
            }
        }

        /// <summary>
        /// Calls web service to check the status and install the request if it is complete
        /// </summary>
        /// <param name="requestIdentifier"></param>
        /// <returns></returns>
        public KeyStatus SetInstallRequestByStatus(string requestIdentifier)
        {
            try
            {
                KeyStatus keyStatus = KeyStatus.Pending;

                // When online, the status is queried; if it is Installed, the installation is
                // confirmed and the status queried again, so the value returned is the service's
                // status after confirmation. When offline, Installed is returned and SetInstalled
                // is still called on the runtime.
                if (HasWebConnectionWithCheck())
                {
                    keyStatus = _pacsRuntime.GetStatusByRequestIdentifier(requestIdentifier);

                    if (keyStatus == KeyStatus.Installed)
                    {
                        _pacsRuntime.SetInstalled(requestIdentifier);
                        ResetLicenceRequestId(requestIdentifier);
                        keyStatus = _pacsRuntime.GetStatusByRequestIdentifier(requestIdentifier);
                    }
                }
                else
                {
                    keyStatus = KeyStatus.Installed;
                    _pacsRuntime.SetInstalled(requestIdentifier);
                }
                

                // The waiting identifier is cleared on every path that does not throw, whatever
                // status is returned.
                ResetLicenceRequestId(requestIdentifier);
                return keyStatus;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return KeyStatus.Installed;
            }
        }

        /// <summary>
        /// Checks all keys
        /// </summary>
        public void CheckAllKeysWhenOpening()
        {
            // A waiting request triggers a check at every opening; without one, the check runs
            // only when eight or more days have passed. HasLicenceRequestId is evaluated first, so
            // the date file is not touched while a request is waiting.
            if (HasLicenceRequestId())
            {
                CheckAllKeys();
            }
            else if (IsLastcheckdateofLicenseOver())
            {
                CheckAllKeys();
            }
        }

        // This method does the following checks :
        // 1. If a request is waiting, downloads its licence key.
        // 2. If a waiting Licence is not OK (Cancelled / Deleted / Not found) :
        //    - Deletes the obsolete licence from the Database
        // 3. If a waiting Licence has an update available :
        //    - Installs the updated licence key and notifies the user
        // 4. Keeps only the most recently installed licence.
        /// <summary>
        /// Checks all keys, if current license is cancelled, not ok, updated, etc.
        /// </summary>
        /// <returns></returns>
        public bool CheckAllKeys()
        {
            try
            {
                // The wait cursor is restored as each using block ends. Returning early when
                // offline skips all reconciliation, including the date update below, though the
                // finally block still hides the status bar.
                using (new VECursorSelected(Cursors.Wait))
                {
                    if (!HasWebConnectionWithCheck())
                        return false;
                }

                if (HasLicenceRequestId())
                {
                    // Download errors are handled here so the reconciliation of stored licenses
                    // still runs.
                    try
                    {
                        using (new VECursorSelected(Cursors.Wait))
                        {
                            DownloadLicenseKey();
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                    }
                }

                using (new VECursorSelected(Cursors.Wait))
                {
                    // Only licenses flagged Waiting are reconciled. The snapshot taken with ToList
                    // means the loop does not enumerate the engine's live collection while
                    // licenses are deleted or added.
                    List<License> licenses = Engine.LicenseManager.Licenses.Where(i => i.Status.HasFlag(LicenseStatus.Waiting)).ToList();

                    if (licenses.Count > 0)
                    {
                        Controller.ProgressBar.TotalStep = licenses.Count;

                        foreach (License license in licenses)
                        {
                            Controller.ProgressBar.Title = "Checking all licences";

                            string requestId = Engine.LicenseManager.GetRequestId(license);
                            // GetPACSStatus returns Pending when offline or on error, and Pending
                            // matches neither branch below, so such a license is left unchanged.
                            KeyStatus state = GetPACSStatus(requestId);

                            // If the key is Canceled or Deleted or NoRequest/NotFound
                            if (state == KeyStatus.Cancelled || state == KeyStatus.Deleted || state == KeyStatus.NoRequestFound)
                            {
                                VETraceHelper.Write("CheckAllKeys() called.");
                                VETraceHelper.Write(GetCallStackTrace());

                                Engine.LicenseManager.DeleteLicense(license);
                            }
                            else if (state == KeyStatus.Installed)
                            {
                                // An Installed status means a key is available; it is downloaded,
                                // stored, confirmed through SetInstalledRequest (including its
                                // message box) and announced as an update.
                                string keyLicense = _pacsRuntime.DownloadLicenseKey(requestId);
                                KeyLicense installedLicense = (KeyLicense)keyLicense;

                                Engine.LicenseManager.Addlicense(requestId, installedLicense.LicenseKey);

                                SetInstalledRequest(requestId);

                                string title = TranslationManager.Instance.Translate("VEU_KeyUpdated_Title").ToString();
                                string message = TranslationManager.Instance.Translate("VEU_KeyUpdated").ToString();
                                Controller.NotificationServiceManager.Send(title, message, EventLogEntryType.Information, false, 6);
                            }
                        }
                    }
                }

                // Update lastcheckdate
                SetLastcheckdateofLicenseOver();

                // Keeps only the newest license. With installation days 3, 5 and 9, sorting in
                // descending order and removing the first leaves days 5 and 3, which are
                // uninstalled both on the service and locally. On a tie, the one listed first in
                // the engine's collection is kept, because OrderByDescending is stable.
                if (Engine.LicenseManager.Licenses.Count > 1)
                {
                    var licensesOld = Engine.LicenseManager.Licenses.OrderByDescending(x => x.InstallationDate).ToList();
                    licensesOld.Remove(licensesOld.First());

                    foreach (var license in licensesOld)
                    {
                        UninstallRequest(license);
                    }
                }

                Controller.ShowShopGroup = Engine.Rights.IsTrial;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                ExceptionWindow.ShowError(e);
                // Any unexpected error is shown and reported as false; licenses already processed
                // keep their changes.
                return false;
            }
            finally
            {
                Controller.UIManager.HideStatusBar();
            }

            return true;
        }

        /// <summary>
        /// Clears the waiting identifier only when it equals the given one, so finishing an older
        /// request never forgets a newer pending one. HasLicenceRequestId may load the file first,
        /// so the comparison uses the saved value.
        /// </summary>
        private void ResetLicenceRequestId(string requestIdentifier)
        {
            // If no license is in wait
            if (!HasLicenceRequestId())
            {
                return;
            }

            // Do nothing if requestIdentifier is NOT the last one
            if (RequestIdentifierWaiting != requestIdentifier)
            {
                return;
            }

            try
            {
                // Only the identifier is blanked and the whole object saved again, which keeps the
                // last check date; save errors are traced while the cache stays cleared.
                if (licenseDetails != null)
                {
                    licenseDetails.RequestIdentifier = string.Empty;
                    SaveLicenseDetails();   
                }  
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks the cache first and falls back to reading the file, which also refreshes the
        /// cache as a side effect.
        /// </summary>
        public bool HasLicenceRequestId()
        {
            if (!string.IsNullOrEmpty(RequestIdentifierWaiting))
            {
                return true;
            }

            // check serialization
            return LoadRequestId();
        }

        /// <summary>
        /// Load the request identifier
        /// </summary>
        /// <returns>true if request identifier exist</returns>
        private bool LoadRequestId()
        {
            // A missing file, an unreadable file, a null result or an empty identifier all give
            // false; after a successful read, licenseDetails holds the file's contents.
            if (File.Exists(LicenseDetailsFilePathProto))
            {
                try
                {
                    licenseDetails = VECommonSerializeHelper.ProtobufDeserialize<LicenseDetails>(LicenseDetailsFilePathProto);

                    if (licenseDetails == null)
                        return false;

                    if (string.IsNullOrEmpty(licenseDetails.RequestIdentifier))
                        return false;

                    return true;
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }
            }

            return false;
        }

        /// <summary>
        /// Pending is also the result when offline or on error, so callers cannot tell it apart
        /// from a request that is really pending.
        /// </summary>
        public KeyStatus GetPACSStatus(string RequestIdentifier)
        {
            try
            {
                if (HasWebConnectionWithCheck())
                {
                    return _pacsRuntime.GetStatusByRequestIdentifier(RequestIdentifier);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return KeyStatus.Pending;
        }

        /// <summary>
        /// Save the requestindentifier
        /// </summary>
        /// <param name="reqIdentifier">Request identifier saved</param>
        private void SaveRequestIdentifier(string reqIdentifier)
        {
            // Overwrites any previous waiting identifier, so only one request is tracked at a
            // time; the last check date is kept.
            if (licenseDetails == null)
                licenseDetails = new LicenseDetails();

            licenseDetails.RequestIdentifier = reqIdentifier;
            SaveLicenseDetails();
        }

        public List<VELanguage> GetCurrentProjectVELanguages()
        {
            return Engine.LicenseManager.GetCurrentProjectLanguages();
        }

        /// <summary>
        /// Reset first
        /// </summary>
        public void Reset()
        {
            // Check if the xml exist.
            string path = Path.Combine(VEFileSystemHelper.GetLicenseFolder(), WPFConsole.MainWindow.MasterDBName + "_License.xml");

            // Migrates the legacy per-database License.xml: its License/RequestIdentifier value is
            // moved into the protobuf details and the XML file deleted. This happens only when the
            // value is non-empty, so a legacy file with an empty identifier stays on disk.
            if (File.Exists(path))
            {
                // Legacy xml exist, move the request identifier and delete the legacy xml
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(path);

                if (xmlDocument != null)
                {
                    string legacyIdentifier = xmlDocument.SelectSingleNode("License/RequestIdentifier").InnerText;

                    if (!string.IsNullOrEmpty(legacyIdentifier))
                    {
                        if (licenseDetails == null)
                            licenseDetails = new LicenseDetails();

                        licenseDetails.RequestIdentifier = legacyIdentifier;

                        // Save the licnese details
                        SaveLicenseDetails();

                        File.Delete(path);
                    }
                }
            }

            // Reloads afterwards so the cache matches the file even when no migration took place,
            // then resets the dialog settings for the next request.
            LoadRequestId();
            KeyRequestingReset();
        }

        // Creates a new instance of VEKeyRequesting (for licensing related settings),
        // letting Visual Expert propose "current" settings by default to the next request.
        public void KeyRequestingReset()
        {
            KeyRequesting = new VEKeyRequestUI();
        }

        // Check if code compare is allowed
        public bool IsCodeCompareAllowed()
        {
            bool ok = false;

            // An error while reading rights is traced and treated as not allowed.
            try
            {
                ok = Engine.Rights.AllowCompareCode;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return ok;
        }
        // Checks if performance is allowed
        public bool IsPerformanceAllowed()
        {
            bool ok = false;

            // An error while reading rights is traced and treated as not allowed.
            try
            {
                ok = Engine.Rights.AllowPerformance;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return ok;
        }
        #endregion
    }

    /// <summary>
    /// Protobuf field numbers 1 and 2 identify these properties in files already saved, so they
    /// must stay unchanged for existing details to keep loading. LastCheckDate is kept as a date
    /// string, and an empty RequestIdentifier means no request is waiting.
    /// </summary>
    [ProtoBuf.ProtoContract]
    public class LicenseDetails
    {
        #region properties

        [ProtoBuf.ProtoMember(1)]
        public string LastCheckDate { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public string RequestIdentifier { get; set; }

        #endregion
    }
}
