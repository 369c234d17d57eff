/*
 * Opens the master database connection dialogs and checks the configured master database
 * connection, sending failures to the controller's message log instead of throwing.
 * SelectMasterDatabase and InstallDatabase both go through ShowInstallDatabase, which chooses
 * between the connection wizard and the quick-install window based on the requested page and the
 * license state.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Windows;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    internal class DatabaseManager : ManagerBase
    {
        public DatabaseManager(MainWindow controller) : base(controller)
        {

        }
        internal void SelectMasterDatabase()
        {
            try
            {
                Controller.CloseBackStageView();
                ShowInstallDatabase("SelectPage");
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSelectMasterDB").ToString(), ex);
            }
        }
        internal void ShowInstallDatabase(string page)
        {
            try
            {
                var isTrialEdition = this.Controller.LicenseManager.IsTrialEdition;
                var isActualClient = this.Controller.IsUserHasLicense();
                var isEnterpriseEdition = this.Controller.LicenseManager.IsEnterpriseEdition;

                // The order of checks is: a non-empty page or an Enterprise license gives the
                // wizard; otherwise a trial user without a license gets the quick-install window;
                // anyone else also gets the wizard. Of the two callers shown, only
                // InstallDatabase, which passes null, can reach the quick-install window.
                if  (!string.IsNullOrEmpty(page) | isEnterpriseEdition)
                {
                    this.ShowDBConnectionWizard(page);
                }
                else if (isTrialEdition && !isActualClient)
                {
                    var quickInstall = new QuickInstallWindow(true, ""); ;
                    quickInstall.ShowDialog();
                }
                else
                {
                    this.ShowDBConnectionWizard(page);

                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSelectMasterDB").ToString(), ex);
            }
        }

        private void ShowDBConnectionWizard(string page)
        {

            var window = new DBConnectionWizardV2();
            window.Owner = this.Controller;
            // With no page, the wizard opens at its own starting page.
            if (!string.IsNullOrEmpty(page))
            {
                window.SetCurrentPage(page);
            }

            // Available SQL Server instances are looked up before the modal dialog opens.
            // ShowDialog blocks until the wizard closes.
            window.ucMasterDBConnction1.DetermineAllAvailableSQLInstance();
            window.Owner = this.Controller;
            window.ShowDialog();

        }

        /// <summary>
        /// Installs the database.
        /// </summary>
        internal void InstallDatabase()
        {
            ShowInstallDatabase(null);
        }
        internal bool CheckDBRoleForAnalysis()
        {
            var ret = false;
            try
            {
                // InitialCatalog is cleared on a copy of the master connection string, so the
                // check connects at server level rather than to the configured database. A
                // malformed stored string throws here and is handled like a failed check.
                var scsb = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                scsb.InitialCatalog = string.Empty;
                VEDatabaseHelper.CheckConnectionForMD(scsb.ConnectionString, true);
                // The result is true only when CheckConnectionForMD returns without throwing.
                ret = true;
            }
            catch (Exception ex)
            {
                this.Controller.MessageLogManager.AddMessageLog("CheckDatabaseConnection", ex);
                ret = false;
            }
            return ret;
        }
    }
}
