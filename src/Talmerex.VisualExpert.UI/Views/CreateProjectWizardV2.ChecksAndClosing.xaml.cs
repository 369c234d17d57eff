/*
 * Validation and closing helpers for the project-creation wizard window: they decide whether the
 * user has picked enough source code or database objects to continue, and they explain why when
 * not. The checks read state held by the wizard's child controls (the database connection control,
 * the file and source-control explorers, the PowerBuilder target pickers and the database filter
 * preview), so they give meaningful results only after those pages have been filled in.
 * UpdateDefaultDBSettings replaces placeholder server, database and schema values with ones parsed
 * from the location's connection string. The remaining members handle window closing, page-change
 * flags, opening help and showing the wait splash across threads.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.Database;
using File = Talmerex.VisualExpert.UI.UserControls.File;
using Path = System.IO.Path;
using DevExpress.Xpf.Editors.Validation;
#region Git

using Talmerex.VisualExpert.UI.UserControls.Git;

#endregion

#region Subversion

using Talmerex.VisualExpert.UI.UserControls.SVN;

#endregion
using Talmerex.VisualExpert.UI.UserControls.AWS_CC;
using Talmerex.VisualExpert.UI.UserControls.PowerBuilder;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// CreateProjectWizard.xaml 的交互逻辑
    /// </summary>
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {
        #region Public Methods

        /// <summary>
        /// Checks the db conn controls.
        /// </summary>
        /// <returns></returns>
        private bool CheckDBConnControls()
        {
            // Delegates entirely to the connection control, so whatever that control treats as a
            // valid connection decides the result here.
            return ucdbConn.CheckDatabaseConnection();
        }

        /// <summary>
        /// Determines whether [is SQLD B selected].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is SQLD B selected]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsSQLDBSelected()
        {
            // Only SQL Server needs an explicit database choice; any other database type falls
            // through to true. An exception is logged and treated as a failed check.
            try
            {
                if (ucdbConn.DatabaseSelected == DatabaseType.SqlServer)
                {
                // In multiple-database mode the checkbox list replaces the single combo box, so at
                // least one checked database is required; a null or empty list warns and returns
                // false.
                if (ucdbConn.rbMultipleDB != null && ucdbConn.rbMultipleDB.IsChecked.HasValue && ucdbConn.rbMultipleDB.IsChecked.Value)
                {
                    var selectedDbs = ucdbConn.GetSelectedDatabaseList();
                    if (selectedDbs == null || selectedDbs.Count == 0)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectDb").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    return true;
                }
                    // A typed name counts as well as a selected item, so a database the list never
                    // loaded can still be entered by hand.
                    if (ucdbConn.cmbdbName != null && (ucdbConn.cmbdbName.SelectedItem != null || !string.IsNullOrEmpty(ucdbConn.cmbdbName.Text)))
                    {
                        return true;
                    }
                    else
                    {
                        // The connection test runs before the warning, presumably to refresh the
                        // control's state, so the user still sees the warning afterwards.
                        ucdbConn.TestConnection();
						
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectDb").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }

                // Reached for every non-SQL Server database type; nothing further is checked for
                // them.
                return true;
            }
            catch (Exception ex)
            {
                // Swallowed after logging; execution continues to the false return below.
                VETraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Checks the source code added.
        /// </summary>
        /// <returns></returns>
        private Boolean checkSourceCodeAdded()
        {
            // change to File Path Selector UC
            var fSourceLocation = this.FolderAndFileSelectionV2.GetSourceLocation();

            // Each explorer returns its own location object, which may be null when that source
            // was never used; the null checks below cover this for the four explorers, but
            // fLocation is used without one.
            var sTFSLocation = this.TFSFileExplorer.GetSourceLocation();
            var sGitLocation = this.GitFileExplorer.GetSourceLocation();
            var sSVNLocation = this.SVNFileExplorer.GetSourceLocation();
            var sCodeCommitLocation = this.CodeCommitFileExplorer.GetSourceLocation();

            // One flag per source-control explorer: true only when its location exists and holds
            // at least one entry.
            Boolean bTFSAdd = false;
            if (sTFSLocation != null)
            {
                if (sTFSLocation.Entries.Count > 0)
                {
                    bTFSAdd = true;
                }
            }
            Boolean bGitAdd = false;
            if (sGitLocation != null)
            {
                if (sGitLocation.Entries.Count > 0)
                {
                    bGitAdd = true;
                }
            }
            Boolean bSVNAdd = false;
            if (sSVNLocation != null)
            {
                if (sSVNLocation.Entries.Count > 0)
                {
                    bSVNAdd = true;
                }
            }
            Boolean bCodeCommitAdd = false;
            if (sCodeCommitLocation != null)
            {
                if (sCodeCommitLocation.Entries.Count > 0)
                {
                    bCodeCommitAdd = true;
                }
            }
            // Any single source is enough: a folder or file entry, a PowerBuilder target from any
            // of the five pickers, or an entry from any explorer. Only when all are empty does
            // selected database data get consulted.
            if (((this.PowerBuilderTarget.PBTargetSelected.Count > 0 || fSourceLocation.Entries.Count > 0) || bTFSAdd || bGitAdd || bSVNAdd || bCodeCommitAdd || (this.TFSPowerBuilderTarget.PBTargetSelected.Count > 0) || (this.GitPowerBuilderTarget.PBTargetSelected.Count > 0) || (this.SVNPowerBuilderTarget.PBTargetSelected.Count > 0)) || (this.CodeCommitPowerBuilderTarget.PBTargetSelected.Count > 0))
            {
                return true;
            }
            else if (this.CheckDatabaseData())
            {
                return true;
            }
            else
            {
                // The error text depends on the page being shown; on any other page no message
                // appears, but the method still returns false.
                if (this.wizard.SelectedPage == FileSelectPage)
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                else if (this.wizard.SelectedPage == PBFileSelectPage)
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                else if (this.wizard.SelectedPage == DbFilterPage)
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectDatabaseData").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);

                // False blocks the caller from going further; the user has already been told why
                // on the three known pages.
                return false;
            }
        }

        /// <summary>
        /// Checks the database data.
        /// </summary>
        /// <returns></returns>
        private bool CheckDatabaseData()
        {
            // Stays false for an empty preview list, so no database entries means no selection.
            bool isDBSelected = false;
            for (int i = 0; i < DbFilters.PreviewResult.Count; i++)
            {
                // An entry qualifies when any one of its eleven object collections is non-empty,
                // for example a single view with no tables.
                isDBSelected = DbFilters.PreviewResult[i].Tables.Count > 0
                                || DbFilters.PreviewResult[i].Triggers.Count > 0
                                || DbFilters.PreviewResult[i].Packages.Count > 0
                                || DbFilters.PreviewResult[i].Procedures.Count > 0
                                || DbFilters.PreviewResult[i].Views.Count > 0
                                || DbFilters.PreviewResult[i].Functions.Count > 0
                                || DbFilters.PreviewResult[i].Indexes.Count > 0
                                || DbFilters.PreviewResult[i].Sequences.Count > 0
                                || DbFilters.PreviewResult[i].Synonyms.Count > 0
                                || DbFilters.PreviewResult[i].DB_Links.Count > 0
                                || DbFilters.PreviewResult[i].Types.Count > 0;
                // Stops at the first qualifying entry, since one is enough to proceed.
                if (isDBSelected)
                {
                    break;
                }
            }

            return isDBSelected;
        }
        #region Source Location

        /// <summary>
        /// This method is used to update the present slected database to default DB servers
        /// </summary>
        /// <param name="dbSourceCodeLoc"></param>
        /// <returns></returns>
        private VESourceCodeLocationDatabaseBase UpdateDefaultDBSettings(VESourceCodeLocationDatabaseBase dbSourceCodeLoc)
        {

            // Built before the blank check so the concrete builder type matches the location
            // subclass; the casts below rely on that match.
            var internalConnectionString = dbSourceCodeLoc.GetDbConnectionString();

            // With a blank connection string there is nothing to parse, and the location comes
            // back untouched.
            if (!string.IsNullOrWhiteSpace(dbSourceCodeLoc.ConnectionString))
            {
                // if server property is set to "<Default Server>" search for already selected server
                if (dbSourceCodeLoc.DatabaseType == DatabaseType.SqlServer)
                {

                    // Only a fully default triple is replaced; if any one of the three was set by
                    // hand, all three are left as they are.
                    if (dbSourceCodeLoc.SqlServerConf.Server == "<Default Server>" && dbSourceCodeLoc.SqlServerConf.Database == "<Default Database>" && dbSourceCodeLoc.SqlServerConf.Schema == "<Default Schema>")
                    {
                        if (dbSourceCodeLoc is VESourceCodeLocationODBCSqlServerDatabase)
                        {
                            // ODBC keys are looked up by name. A missing or empty "server" leaves
                            // the placeholder in place, while a missing "database" leaves
                            // "<Default Database>".
                            var connStr = internalConnectionString as OdbcConnectionStringBuilder;

                            connStr.TryGetValue("server", out var serverName);
                            string tempKey = null;
                            if (serverName != null && !string.IsNullOrEmpty(serverName.ToString()))
                            {
                                // Both the SQL Server and PL/SQL configurations get the same
                                // value, so either can be read later.
                                dbSourceCodeLoc.SqlServerConf.Server = dbSourceCodeLoc.PLServerConf.Server = tempKey = serverName.ToString();
                            }

                            connStr.TryGetValue("database", out var dbName);
                            
                            if (dbName != null && !string.IsNullOrEmpty(dbName.ToString()))
                            {
                                dbSourceCodeLoc.SqlServerConf.Database = dbSourceCodeLoc.PLServerConf.Database = tempKey = dbName?.ToString() ?? "master";
                            }

                            // The schema is always set to "dbo" on this path, whatever the
                            // connection string holds.
                            dbSourceCodeLoc.SqlServerConf.Schema = dbSourceCodeLoc.PLServerConf.Schema = tempKey = "dbo";
                        }
                        else
                        {
                            // Native client path: DataSource is copied as is, for example
                            // "host\instance".
                            var connStr = internalConnectionString as SqlConnectionStringBuilder;

                            string tempKey = null;

                            // The server comes straight from DataSource. The catalog falls back to
                            // "master" when InitialCatalog is null or empty.
                            dbSourceCodeLoc.SqlServerConf.Server = dbSourceCodeLoc.PLServerConf.Server = tempKey = connStr.DataSource;
                            // Example: an empty InitialCatalog gives "master"; "Sales" stays
                            // "Sales".
                            dbSourceCodeLoc.SqlServerConf.Database = dbSourceCodeLoc.PLServerConf.Database = tempKey = string.IsNullOrEmpty(connStr.InitialCatalog) ? "master" : connStr.InitialCatalog;
                            dbSourceCodeLoc.SqlServerConf.Schema = dbSourceCodeLoc.PLServerConf.Schema = tempKey = "dbo";
                        }
                    }

                    
                }
                else if (dbSourceCodeLoc.DatabaseType == DatabaseType.Oracle)
                {
                    
                    // Same all-placeholder rule as SQL Server; the placeholders act as defaults if
                    // neither Oracle subclass matches.
                    if (dbSourceCodeLoc.PLServerConf.Server == "<Default Server>" && dbSourceCodeLoc.PLServerConf.Database == "<Default Database>" && dbSourceCodeLoc.PLServerConf.Schema == "<Default Schema>")
                    {
                        string tempServer = "<Default Server>";
                        string tempDatabaseName = "<Default Database>";
                        string tempSchema = "<Default Schema>";

                        if (dbSourceCodeLoc is VESourceCodeLocationOracleDatabase)
                        {
                            // By default the whole DataSource serves as both server and database,
                            // and the user ID serves as the schema. This holds for a plain alias
                            // such as "ORCL".
                            var connStr = internalConnectionString as Oracle.ManagedDataAccess.Client.OracleConnectionStringBuilder;
                            tempServer = connStr.DataSource;
                            tempDatabaseName = connStr.DataSource;
                            tempSchema = connStr.UserID;
                            // Full descriptor strings are parsed by a helper for the HOST and SID
                            // values.
                            if (connStr.DataSource.StartsWith("(DESCRIPTION",StringComparison.OrdinalIgnoreCase))
                            {
                                tempServer = VEDatabaseHelper.GetDetailsFromDataSource(connStr.DataSource, "HOST");
                                tempDatabaseName = VEDatabaseHelper.GetDetailsFromDataSource(connStr.DataSource, "SID");
                            }
                            else if (connStr.DataSource.StartsWith("//"))
                            {
                                // Easy Connect form. Example: "//dbhost:1521/orcl" splits into
                                // dbhost, 1521 and orcl, giving server dbhost and database orcl.
                                // The port is ignored.
                                var keyParts = connStr.DataSource.Split(new[] { "//", "/",":" }, StringSplitOptions.RemoveEmptyEntries);
                                // With one part or none, for example "//dbhost", the whole
                                // DataSource is kept.
                                if (keyParts.Count() > 1)
                                {
                                    tempServer = keyParts.FirstOrDefault().Trim();
                                    tempDatabaseName = keyParts.LastOrDefault().Trim();
                                }
                            }
                        }
                        else if (dbSourceCodeLoc is VESourceCodeLocationODBCOracleDatabase)
                        {
                            var connStr = internalConnectionString as OdbcConnectionStringBuilder;
                            // Uid supplies the schema, and Dbq supplies the server and database,
                            // falling back to DSN when Dbq is absent.
                            connStr.TryGetValue("Uid", out var userId);
                            connStr.TryGetValue("Dbq", out var databaseName);
                            if (databaseName == null)
                            {
                                connStr.TryGetValue("DSN", out databaseName);
                            }
                            // If neither key exists, the placeholder strings are written back
                            // unchanged.
                            tempServer = databaseName != null ? databaseName.ToString() : "<Default Server>";
                            tempDatabaseName = databaseName != null ? databaseName.ToString() : "<Default Database>";
                            tempSchema = userId != null ? userId.ToString() : "<Default Schema>";

                        }

                        // Written to both configurations so the Oracle location matches the SQL
                        // Server one in shape.
                        dbSourceCodeLoc.SqlServerConf.Server = dbSourceCodeLoc.PLServerConf.Server = tempServer;
                        dbSourceCodeLoc.SqlServerConf.Database = dbSourceCodeLoc.PLServerConf.Database = tempDatabaseName;
                        dbSourceCodeLoc.SqlServerConf.Schema = dbSourceCodeLoc.PLServerConf.Schema = tempSchema;
                    }
                }
            }
            // The same instance that was passed in, changed in place, is returned.
            return dbSourceCodeLoc;
        }


        /// <summary>
        /// Set to false initially; the methods here do not read it.
        /// </summary>
        public bool IsPBTargetSourceControlSelected { get; set; } = false;

        #endregion


        #endregion
        /// <summary>
        /// When the splash is up, a background operation is assumed to be running and its token is
        /// cancelled. The close itself is never blocked, because e.Cancel is not touched.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            if (this.loadingDecorator.IsSplashScreenShown is true && tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }
        /// <summary>
        /// Cancel counts as a match for every command, so handlers that use this check let a cancel
        /// pass through.
        /// </summary>
        private bool IsValidWizardPageSelectionFlag(WizardSelectedPageChangeEventArgs e, WizardPageSelectionFlags pageCommand)
        {
            return e.SelectionFlags.HasFlag(pageCommand) || e.SelectionFlags.HasFlag(WizardPageSelectionFlags.Canceled);
        }
        #region How To Link
        /// <summary>
        /// Buttons the click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Failures to launch are only logged; the user gets no message.
            try
            {
                // The general help page is the fallback; the three branches below switch to a page
                // for SQL Server, PL/SQL or PowerBuilder projects based on the current language.
                string url = "https://help.example/howto_createproject";
                if (CurrentSourceLocationLanguage == VELanguage.SqlServer)
                {
                    url = "https://help.example/howto_createproject_sqlserver";
                }
                else if (CurrentSourceLocationLanguage == VELanguage.Pl_Sql)
                {
                    url = "https://help.example/howto_createproject_oracle";
                }
                else if (CurrentSourceLocationLanguage == VELanguage.PowerBuilder)
                {
                    url = "https://help.example/howto_createproject_powerbuilder";
                }

                // The address is handed to explorer.exe as an argument, so the system's default
                // handler opens it.
                var startInfo = new ProcessStartInfo("explorer.exe", url);
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Can be called from any thread; the splash property is touched only on the UI thread.
        /// </summary>
        public void ShowWaitIndicator(bool isVisible)
        {
            try
            {
                // Local function so the same body runs directly or through the dispatcher.
                void wait()
                {
                    // After showing is requested, if the property still reads false the calling
                    // thread pauses for one second.
                    this.loadingDecorator.IsSplashScreenShown = isVisible;
                    if (isVisible && !this.loadingDecorator.IsSplashScreenShown.Value)
                        Thread.Sleep(1000);

                }
                // On the UI thread the change runs at once; otherwise Invoke blocks the caller
                // until the UI thread has run it.
                if (this.Dispatcher.CheckAccess())
                {
                    wait();
                    return;
                }


                else
                    Dispatcher.Invoke(() => wait());
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so callers cannot tell whether the indicator
                // actually changed.
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
    }
}
