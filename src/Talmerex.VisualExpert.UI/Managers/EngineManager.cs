/*
 * Replaces any current engine with a new one bound to the master database, migrating that database
 * first when its status requires it. The open project is closed and the license connection dropped
 * before the database is checked, and a progress title is set on the main window as each stage
 * starts.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Managers
{
    internal class EngineManager : ManagerBase
    {
        public EngineManager(WPFConsole.MainWindow controller) : base(controller)
        {
        }

        /// <summary>
        /// Throws InvalidOperationException with a translated message when the master database
        /// cannot be reached; by then the previous project has already been closed.
        /// </summary>
        public VEEngine CreateEngineAndCheckMigration(IVEProgress progress)
        {
            if (this.Controller.HasEngine)
            {
                // Dispatcher.Invoke runs the close synchronously on the UI thread, so the project
                // is closed before the license disconnects.
                this.Controller.Dispatcher.Invoke(() =>
                {
                    if (this.Controller.CmdCloseProject.CanExecute())
                    {
                        this.Controller.CmdCloseProject.Execute();
                    }
                });
                this.Controller.Engine.LicenseManager.Disconnect();
            }

            if (!VEDatabaseHelper.HasConnection(VEDBConfig.MasterDatabaseCS))
            {
                throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_MDBConnFailed").ToString());
            }
            this.Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_ChkMasterDBStatus").ToString();

            // *******************************
            // Migrate Database if necessary
            VERepositoryStatus RepoStatus = VERepositoryStatus.RepositoryUnknown;
            if (VEMasterDatabaseSetup.CheckDatabaseStatus(VEDBConfig.MasterDatabaseCS) == VERepositoryStatus.NeedMigrateSchema)
            {
                this.Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_MDBMigration").ToString();
                var databaseSetup = new VEMasterDatabaseSetup(VEDBConfig.MasterDatabaseCS);
                RepoStatus = databaseSetup.CreateOrUpdateDatabase(new VEProgressInfo());
            }

            // The status is read again after the schema migration, so a database that needs both a
            // schema migration and an internal data update gets both passes, in that order.
            if (VEMasterDatabaseSetup.CheckDatabaseStatus(VEDBConfig.MasterDatabaseCS) == VERepositoryStatus.NeedUpdateInternalData)
            {
                var databaseSetup = new VEMasterDatabaseSetup(VEDBConfig.MasterDatabaseCS);
                RepoStatus = databaseSetup.CreateOrUpdateDatabase(new VEProgressInfo());
            }
            // *******************************

            // *******************************
            // Create final VE Engine
            this.Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_CreatingEngine").ToString();
            var repoEngine = new VEEngine(VEDBConfig.MasterDatabaseCS, null);
            // The new engine is registered with the main window before it is returned.
            this.Controller.SetEngine(repoEngine);
            this.Controller.UIManager.HideStatusBar();
            // *******************************

            return repoEngine;
        }
    }
}
