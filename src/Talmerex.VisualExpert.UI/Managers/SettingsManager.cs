/*
 * Routes requests for settings screens to the project configuration window.
 * OpenChangeLanugageSettings goes through the controller's settings command with the language tab
 * key. OpenConnectionSettings shows a fresh connection dialog modally. CheckOpenSettings decides
 * whether a tab key may be opened: an empty key and a few named keys are allowed at any time, and
 * all others only when a project is loaded. OpenSettings reuses an open ProjectConfiguration
 * window or builds a new one, switches it to the tab named by the upper-cased key, and shows it as
 * a dialog only if it is not already visible. Exceptions are written to the message log.
 */
using System;
using System.Linq;
using System.Windows;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers;

internal class SettingsManager : ManagerBase
{
    public SettingsManager(MainWindow controller)
        : base(controller)
    {
    }

    internal void OpenChangeLanugageSettings()
    {
        // Passes the same tab key that OpenSettings maps to the language page.
        Controller.CmdOpenSettings.Execute("LANGUE");
    }

    internal void OpenConnectionSettings()
    {
        ConnectionSettingsWindow connectionSettingsWindow = new ConnectionSettingsWindow();
        connectionSettingsWindow.Owner = Controller;
        connectionSettingsWindow.ShowDialog();
    }

    internal bool CheckOpenSettings(string tabname)
    {
        // A null or empty key counts as openable, for example when no tab is requested.
        if (string.IsNullOrEmpty(tabname))
            return true;

        // The comparison ignores case, so "general" and "General" both match "GENERAL".
        switch (tabname.ToUpperInvariant())
        {
            case "LANGUE":
            case "GENERAL":
            case "PROXY_SETTINGS":
            case "OPEN_NOTIFICATION_SETTINGS":
            return true;
        }

        // Every other key, such as "PROJET" or "USERS", needs a loaded project.
        return Controller.HasProject;
    }

    internal void OpenSettings(string obj)
    {
        try
        {
            Controller.CloseBackStageView();

            // A new window is built before checking for an existing one. If one is already open,
            // the new instance is dropped without being shown and the open one is used instead.
            ProjectConfiguration projectConfiguration = new ProjectConfiguration();
            projectConfiguration.Owner = Controller;

            if (Application.Current.Windows.OfType<ProjectConfiguration>().Any())
            {
                projectConfiguration = Application.Current.Windows.OfType<ProjectConfiguration>().First();
                projectConfiguration.Activate();
            }
            // The project page is selected first, so a null or unmatched key still leaves that
            // page showing.
            projectConfiguration.SeeProjetSettings();

            if (obj != null)
            {
                // Upper-casing makes the match ignore case, as in CheckOpenSettings. Unknown keys
                // match no case and keep the project page.
                string tabName = obj.ToString().ToUpperInvariant();

                switch (tabName)
                {
                    case "GENERAL":
                    projectConfiguration.SeeGeneralSettings();
                    break;

                    case "PROJET":
                    projectConfiguration.SeeProjetSettings();
                    break;

                    case "PROJET_MANAGESOURCECODE":
                    projectConfiguration.SeeProjetManageSourceCodeSettings();
                    break;

                    case "PROJECT_ANALYSE_SCHEDULER":
                    projectConfiguration.SeeProjectAnalyseSchedulerSettings();
                    break;

                    case "PROJECT_DOCUMENTATION_SCHEDULER":
                    projectConfiguration.SeeProjectDocumentationSchedulerSettings();
                    break;

                    case "PROJECT_HISTORY":
                    projectConfiguration.SeeProjectHistorySettings();
                    break;

                    case "PROJECT_ACCESSCONTROL":
                    projectConfiguration.SeeProjectAccessControlSettings();
                    break;

                    case "PROXY_SETTINGS":
                    projectConfiguration.SeeProxySettings();
                    break;

                    case "LANGUE":
                    projectConfiguration.SeeLangueSettings();
                    break;

                    case "OPEN_NOTIFICATION_SETTINGS":
                    projectConfiguration.SeeNotificationSettings();
                    break;

                    case "HDDSPACE":
                    projectConfiguration.SeeHDDSpaceSettings();
                    break;

                    // SCHEDULER is an alias that opens the same analysis scheduler page as
                    // PROJECT_ANALYSE_SCHEDULER.
                    case "SCHEDULER":
                    projectConfiguration.SeeProjectAnalyseSchedulerSettings();
                    break;

                    case "COMPARE_SOURCES":
                    projectConfiguration.SeeCompareSourcesSettings();
                    break;

                    case "SOURCES_PERFORMANCE":
                    projectConfiguration.SeeSourcesPerformanceSettings();
                    break;

                    case "VE_EXCEPTIONS":
                    projectConfiguration.SeeVEExceptionsSettings();
                    break;

                    case "VE_ANALYSISPERF":
                    projectConfiguration.SeeAnalysisPerfSettings();
                    break;

                    case "VE_DOCUMENTATIONPERF":
                    projectConfiguration.SeeDocumentationPerfSettings();
                    break;

                    case "VE_APPLICATIONDEPEDENCIES":
                    projectConfiguration.SeeApplicationDependeciesSettings();
                    break;

                    case "ADD_MORE_SOURCECODE":
                    projectConfiguration.SeeProjetManageSourceCodeSettings();
                    // Same page as PROJET_MANAGESOURCECODE, plus a flag on the window that only
                    // this key sets.
                    projectConfiguration.ExecuteAddMoreSourceCodeManually = true;
                    break;

                    case "CODE_INSPECTION_CONFIGURATION":
                    projectConfiguration.ShowCodeInspectionConfiguration();
                    break;

                    case "MY_NOTIFICATIONS":
                    projectConfiguration.ShowMyNotifications();
                    break;

                    case "SMTP_CONFIGURATION":
                    projectConfiguration.ShowSMTPConfiguration();
                    break;

                    case "USERS":
                    projectConfiguration.ShowUsers();
                    break;

                    case "MY_ACCOUNT":
                    projectConfiguration.ShowMyAccount();
                    break;
                }
            }

            // Modal when newly opened, so this method returns only after the settings window closes.
            if (!projectConfiguration.IsVisible)
                projectConfiguration.ShowDialog();
        }
        catch (Exception ex)
        {
            // Errors from building, finding or showing the window are logged with a translated
            // message and are not rethrown.
            Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorProjectSetup").ToString(), ex);
        }
    }
}
