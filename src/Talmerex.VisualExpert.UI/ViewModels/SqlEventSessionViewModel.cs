/*
 * Drives the UI state for setting up a SQL Server performance event session on each database of a
 * source. CreateSessionEvent picks the ODBC or plain SQL Server path and asks for confirmation
 * when performance monitoring is already running. It then runs one of the two Process methods for
 * each database. Those methods check whether the event exists, create or start it as needed, and
 * turn the resulting VEEventSessionStatus into message, icon and flag properties; SetVisibility
 * handles the error states. All results go through the same bindable properties, so each database
 * overwrites the previous one's display.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.UI.Globalization;
using System.Windows;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    public class SqlEventSessionViewModel : ViewModelBase
    {
        #region Constructor

        /// <summary>
        /// Starts hidden, with no progress indicator and not successful; ErrorVisibility keeps its
        /// default false.
        /// </summary>
        public SqlEventSessionViewModel()
        {
            IsSuccess = false;
            IsVisibile = false;
            IsProgressOn = false;
        }

        #endregion

        #region Variables
        /// <summary>
        /// Backing fields for the bindable properties below; the Process methods and SetVisibility
        /// write them only through the properties so the view is notified.
        /// </summary>
        string eventName;
        string eventPath;
        string eventMessage;
        string eventPermissionException;
        string eventImgSource;
        bool errorVisibility;
        bool isProgressOn;
        bool isVisibile;
        bool isSuccess;
        #endregion Variables

        #region public member
        /// <summary>
        /// These setters raise PropertyChanged on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public string EventName { get { return eventName; }
            set
            {
                eventName = value;
                OnPropertyChanged("EventName");                
            }
        }

        public string EventPath { get { return eventPath; }
            set
            {
                eventPath = value;
                OnPropertyChanged("EventPath");
            }
        }
        public string EventMessage {
            get { return eventMessage; }
            set { eventMessage = value;
                OnPropertyChanged("EventMessage");
            }
        }
        public string EventPermissionException
        {
            get { return eventPermissionException; }
            set
            {
                eventPermissionException = value;
                OnPropertyChanged("EventPermissionException");
            }
        }
        public string EventImgSource
        {
            get { return eventImgSource; }
            set
            {
                eventImgSource = value;
                OnPropertyChanged("EventImgSource");
            }
        }
        public bool ErrorVisibility
        {
            get { return errorVisibility; }
            set
            {
                errorVisibility = value;
                OnPropertyChanged("ErrorVisibility");
            }
        }
        public bool IsProgressOn
        {
            get { return isProgressOn; }
            set
            {
                isProgressOn = value;
                OnPropertyChanged("IsProgressOn");
            }
        }

        public bool IsVisibile
        {
            get { return isVisibile; }
            set
            {
                isVisibile = value;
                OnPropertyChanged("IsVisibile");
            }
        }
        public bool IsSuccess
        {
            get { return isSuccess; }
            set
            {
                isSuccess = value;
                OnPropertyChanged("IsSuccess");
            }
        }

        #endregion public member

        /// <summary>
        /// Set all visibility propeties
        /// </summary>
        /// <param name="eventStatus"></param>
        /// <param name="sqlVersion"></param>
        private void SetVisibility(VEEventSessionStatus eventStatus, string sqlVersion = "")
        {
            // Puts the view into its error state: error panel shown, success cleared, generic
            // failure message and error icon. Nothing in this class sets ErrorVisibility back to
            // false.
            ErrorVisibility = true;
            IsSuccess = false;
            // PermissionIssue gets a fixed message; any other status uses the version message with
            // sqlVersion inserted at its format placeholder, and sqlVersion is empty when the
            // caller omits it.
            if (eventStatus == VEEventSessionStatus.PermissionIssue)
                EventPermissionException = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_PermissionExMSG").ToString();
            else
                EventPermissionException = string.Format(TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_VersionIssue").ToString(), sqlVersion);

            EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventFail").ToString();
            // Relative pack URI to an image resource in the Talmerex.VisualExpert.Console
            // assembly.
            EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_error.PNG";
        }
        /// <summary>
        /// Create event
        /// </summary>
        /// <param name="sourcebase"></param>
        public void CreateSessionEvent(IVESourceCodeLocationSqlServerDatabase sourcebase) 
        {
            // The ODBC type is tested first; a source that is neither type leaves every property
            // untouched.
            if (sourcebase is VESourceCodeLocationODBCSqlServerDatabase)
            {
                VESourceCodeLocationODBCSqlServerDatabase odbcSource = (VESourceCodeLocationODBCSqlServerDatabase)sourcebase;

                var useradded = false;
                //Check performance is enabled or not
                if (odbcSource.GetPerformanceStatus() == Engine.SourceCode.Localization.Performance.VEPerformanceStatus.Running)
                {
                    string msg = TranslationManager.Instance.Translate("VEU_ConfirmationPerformanceComponent").ToString();
                    // The translated text contains the token dbName, which is replaced with the
                    // configured database name before the prompt is shown.
                    msg = msg.Replace("dbName", odbcSource.SqlServerConf.Database);
                    //confirmation
                    if (MessageBoxResult.Yes == MessageBox.Show(msg, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        useradded = true;
                    }
                    // Answering No returns before any database is processed, so no event is
                    // created or started.
                    if (!useradded) { return; }
                }

                // Each database reuses the same properties, so after the loop they show the
                // outcome of the last entry in Databases; an empty list changes nothing.
                foreach (string database in odbcSource.Databases)
                {
                    ProcessODBC_SLD_EventCreation(odbcSource, database);
                }
            }
            else if (sourcebase is VESourceCodeLocationSqlServerDatabase)
            {
                VESourceCodeLocationSqlServerDatabase sqlSource = (VESourceCodeLocationSqlServerDatabase)sourcebase;

                // Same confirmation flow as the ODBC branch, against the plain SQL Server source.
                var useradded = false;
                //Check performance is enabled or not
                if (sqlSource.GetPerformanceStatus() == Engine.SourceCode.Localization.Performance.VEPerformanceStatus.Running)
                {
                    string msg = TranslationManager.Instance.Translate("VEU_ConfirmationPerformanceComponent").ToString();
                    msg = msg.Replace("dbName", sqlSource.SqlServerConf.Database);
                    //confirmation
                    if (MessageBoxResult.Yes == MessageBox.Show(msg, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        useradded = true;
                    }
                    if (!useradded) { return; }
                }

                // As in the ODBC branch, the last database's result is what stays on screen.
                foreach (string database in sqlSource.Databases)
                {
                    ProcessSQL_SLC_EventCreation(sqlSource, database);

                }
            }
        }

        /// <summary>
        /// Resolves the database ID, derives the event name from it and reads the installation
        /// path, then shows success by default and downgrades to an error only on the failing
        /// branches below.
        /// </summary>
        private void ProcessSQL_SLC_EventCreation(VESourceCodeLocationSqlServerDatabase sqlSource, string database)
        {
            int databaseID = sqlSource.GetDatabaseID(database);
            EventName = sqlSource.GetEventName(databaseID);
            EventPath = sqlSource.GetSQLInstallationPath();
            // Optimistic defaults: the success icon and IsSuccess stay set unless a later branch
            // replaces them.
            EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_completed.png";
            IsSuccess = true;

            // The existence check picks the branch; a status other than NotExists, Exists or
            // PermissionIssue falls through with the success defaults already set and EventMessage
            // left as before.
            VEEventSessionStatus status= sqlSource.CheckEventExist(EventName, databaseID);
            // Assigned only by the create call and read only in the branch that follows it.
            string version;
            //if event not exist and role has appropriate rights then create event
            if (status == VEEventSessionStatus.NotExists)
            {
                //try to get status
                status = sqlSource.CreateVESQLPerformanceEvent(out version);
                // Success, Fail and any other result each map to a different display; a version
                // problem, for example, reaches SetVisibility with the server version reported by
                // the create call.
                if (status == VEEventSessionStatus.Success)
                {
                    EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventSuccess").ToString();
                }
                //exception, Success = false
                else if (status == VEEventSessionStatus.Fail)
                {
                    // Fail shows the generic failure message and error icon but, unlike
                    // SetVisibility, leaves ErrorVisibility and EventPermissionException as they
                    // were.
                    EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventFail").ToString();
                    EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_error.PNG";
                    IsSuccess = false;
                }
                else
                {
                    // Any other create status is shown as an error with detail, passing the
                    // version the create call reported.
                    SetVisibility(status, version);
                }
            }
            //if event exist and is stopped, try to start
            else if (status == VEEventSessionStatus.Exists)
            {
                // An existing event is started only if it is not already running; an already
                // running event counts as success.
                if (!sqlSource.IsStartedVESQLPerformanceEvent(EventName))
                {
                    if (VEEventSessionStatus.Success == sqlSource.StartVESQLPerformanceEvent(EventName))
                        EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventSuccess").ToString();
                    else
                    {
                        // A failed start has its own message, distinct from the creation failure
                        // text.
                        EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventStartFail").ToString();
                        EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_error.PNG";
                        IsSuccess = false;
                    }
                }
                else
                    EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventSuccess").ToString();
            }
            //if permission ecx set all visiblity
            else if (status == VEEventSessionStatus.PermissionIssue)
                SetVisibility(status);
        }

        /// <summary>
        /// Mirrors ProcessSQL_SLC_EventCreation step for step against the ODBC source, with the
        /// same success defaults, branches and messages.
        /// </summary>
        private void ProcessODBC_SLD_EventCreation(VESourceCodeLocationODBCSqlServerDatabase odbcSource, string database)
        {
            int databaseID = odbcSource.GetDatabaseID(database);
            EventName = odbcSource.GetEventName(databaseID);
            EventPath = odbcSource.GetSQLInstallationPath();
            EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_completed.png";
            IsSuccess = true;

            // As in the SQL path, statuses other than NotExists, Exists and PermissionIssue keep
            // the success defaults.
            VEEventSessionStatus status = odbcSource.CheckEventExist(EventName, databaseID);
            string version;
            //if event not exist and role has appropriate rights then create event
            if (status == VEEventSessionStatus.NotExists)
            {
                //try to get status
                status = odbcSource.CreateVESQLPerformanceEvent(out version);
                // Create result handling matches the SQL path: Success, Fail, or SetVisibility
                // with the reported version.
                if (status == VEEventSessionStatus.Success)
                {
                    EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventSuccess").ToString();
                }
                //exception, Success = false
                else if (status == VEEventSessionStatus.Fail)
                {
                    EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventFail").ToString();
                    EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_error.PNG";
                    IsSuccess = false;
                }
                else
                {
                    SetVisibility(status, version);
                }
            }
            //if event exist and is stopped, try to start
            else if (status == VEEventSessionStatus.Exists)
            {
                // Starting is attempted only when the event is not already started.
                if (!odbcSource.IsStartedVESQLPerformanceEvent(EventName))
                {
                    if (VEEventSessionStatus.Success == odbcSource.StartVESQLPerformanceEvent(EventName))
                        EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventSuccess").ToString();
                    else
                    {
                        EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventStartFail").ToString();
                        EventImgSource = "/Talmerex.VisualExpert.Console;component/Images/Settings/Status_error.PNG";
                        IsSuccess = false;
                    }
                }
                else
                    EventMessage = TranslationManager.Instance.Translate("VEU_SourceCodeLocation_SQLEventSession_EventSuccess").ToString();
            }
            //if permission ecx set all visiblity
            else if (status == VEEventSessionStatus.PermissionIssue)
                SetVisibility(status);
        }
    }
}
