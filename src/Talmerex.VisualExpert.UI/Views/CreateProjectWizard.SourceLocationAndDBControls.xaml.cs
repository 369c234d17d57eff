/*
 * Restores the wizard's pages from an existing source code location when the user edits it, and
 * checks the database connection page before the wizard moves on. LoadUpdateSourceCodeLocation
 * reads UpdateSourceCodeLocation, copies its language and version into the wizard, and adds its
 * SourceLocation to SourceCodeLocations. It then chooses a wizard page and fills that page's
 * explorer or connection control, based on SourceType and the concrete location class. For
 * databases it rebuilds the connection form from the stored connection string, reselects the saved
 * databases ignoring case and restores owner and name filters. If the connection then works it
 * jumps to the filter page; otherwise it offers to reconfigure. CheckDBConnControls and
 * IsSQLDBSelected both validate the same ucdbConn control, and the second requires at least one
 * SQL Server database to be chosen.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard
    {
        #region Load

        #region Update

        /// <summary>
        /// Loads the update.
        /// </summary>
        private void LoadUpdateSourceCodeLocation()
        {
            // Editing requires UpdateSourceCodeLocation to be set before this runs; when it is
            // missing, an internal error is shown and the dialog result is set to false.
            if (UpdateSourceCodeLocation == null)
            {
                MessageBox.Show("Source code location is null", "Internal Error", MessageBoxButton.OK, MessageBoxImage.Error);
                DialogResult = false;
            }

            // The stored location object is what every page below is filled from, whatever its
            // concrete class.
            var database = UpdateSourceCodeLocation.SourceLocation;

            // The language and version of the edited location become the wizard's current ones
            // before any page is chosen.
            CurrentSourceLocationLanguage = database.VELanguage;
            CurrentSourceLocationVersion = database.Version;

            // The edited location is added to SourceCodeLocations, the same collection that newly
            // created locations use.
            SourceCodeLocations.Add(database);

            // SourceType is matched as a plain, case-sensitive string; any value other than the
            // listed ones falls to default and leaves the wizard on whatever page it already
            // shows.
            switch (UpdateSourceCodeLocation.SourceType)
            {
                case "FileSystem":
                    // The page onglet source file system
                    wizard.SelectedPage = FileSelectPage;
                    // Back is turned off so the edit starts and stays on the file selection page.
                    wizard.BackButtonEnabled = false;
                    // FolderAndFileSelection receives the whole edited location so it can mark the
                    // files it already holds.
                    FolderAndFileSelection.LoadEditedFiles(UpdateSourceCodeLocation);
                     break;

                case "SourceControl":
                    wizard.BackButtonEnabled = false;
                    // dbBase is declared here because all case sections of a switch share one
                    // scope, so the Database case below can assign and use it.
                    VESourceCodeLocationDatabaseBase dbBase;
                    // Each source control kind has its own explorer page; the explorer receives
                    // the stored location object itself, and its files are only reloaded when that
                    // location has at least one entry.
                    if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationTFS)
                    {
                        wizard.SelectedPage = TFSExplorer;
                        TFSFileExplorer.SourceCodeLocationTFS = UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationTFS;
                        if (TFSFileExplorer.SourceCodeLocationTFS.Entries.Count > 0)
                        {
                            // The project name is the second segment of the first entry's path;
                            // for example "$/Sales/Main" splits into "$", "Sales" and "Main", so
                            // SelectedProject becomes "Sales". With a single segment no project is
                            // selected.
                            var paths = TFSFileExplorer.SourceCodeLocationTFS.Entries[0].Path.Split(new char[] { '/' });
                            if (paths.Count() > 1)
                            {
                                TFSFileExplorer.SelectedProject = paths[1];
                            }
                            string errorMessage;
                            // The connection is checked before the edited files are loaded; the
                            // error message it returns is not read here, so a failed check does
                            // not stop LoadEditedFiles.
                            TFSFileExplorer.SourceCodeLocationTFS.CheckConnection(out errorMessage);
                            TFSFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationGit)
                    {
                        wizard.SelectedPage = GitExplorer;
                        GitFileExplorer.SourceCodeLocationGit = UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationGit;
                        if (GitFileExplorer.SourceCodeLocationGit.Entries.Count > 0)
                        {
                            var paths = GitFileExplorer.SourceCodeLocationGit.Entries[0].Path.Split(new char[] { '/' });
                            // Repository and branch are restored from the location's own
                            // GetRepository and GetBranch rather than from the split path
                            // segments.
                            if (paths.Count() >= 1)
                            {
                                GitFileExplorer.SelectedRepository = (UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationGit).GetRepository();
                                GitFileExplorer.SelectedBranch = (UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationGit).GetBranch();
                            }
                            string errorMessage;
                            GitFileExplorer.SourceCodeLocationGit.CheckConnection(out errorMessage);
                            GitFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationSVN)
                    {
                        wizard.SelectedPage = SVNExplorer;
                        SVNFileExplorer.SourceCodeLocationSVN = UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationSVN;
                        // SVN has no project, repository or branch to restore, unlike TFS and Git;
                        // only the connection check and the edited files are applied.
                        if (SVNFileExplorer.SourceCodeLocationSVN.Entries.Count > 0)
                        {
                            string errorMessage;
                            SVNFileExplorer.SourceCodeLocationSVN.CheckConnection(out errorMessage);
                            SVNFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }

                    break;

                case "PBTarget":
                case "PBProject":

                    // PowerBuilder targets and projects share this branch; the location class
                    // decides between the TFS, Git, SVN and local file pages.
                    if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationTFSPBTarget)
                    {
                        wizard.SelectedPage = TFSPBTargetSelectPage;
                        wizard.BackButtonEnabled = false;
                        var sourceLocation = UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationTFSPBTarget;
                        var uri = sourceLocation.SourceControlConnection.ServerURL;
                        // A new TFS location is built from the stored connection and its
                        // ServerURL, with an empty item list and PowerBuilder as the language, so
                        // the target picker browses the same server from scratch.
                        var sourceCodeLocation = new VESourceCodeLocationTFS(uri,
                                                              sourceLocation.SourceControlConnection,
                                                              new List<VESourceControlItem>(),
                                                              VELanguage.PowerBuilder);
                        TFSPowerBuilderTarget.SourceCodeLocationTFS = sourceCodeLocation;
                        // PbTargetTFSPath is split the same way as explorer entries, with segment
                        // 1 as the project; for example "$/Sales/app.pbt" gives "Sales". With
                        // fewer than two segments neither the project nor the editable files are
                        // set.
                        var paths = sourceLocation.PbTargetTFSPath.Split(new char[] { '/' });
                        if (paths.Count() > 1)
                        {
                            var pathName = paths[1];
                            TFSPowerBuilderTarget.SelectedProject = pathName;
                            TFSPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationGitPBTarget)
                    {
                        wizard.SelectedPage = GitPBTargetSelectPage;
                        // Git is the only PowerBuilder source-control case in this method that
                        // leaves Back enabled.
                        wizard.BackButtonEnabled = true;
                        var sourceLocation = UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationGitPBTarget;
                        var uri = sourceLocation.SourceControlConnection.ServerURL;
                        // Besides the connection, the new Git location carries the stored
                        // RepositoryId and BranchName, so it points at the same repository and
                        // branch as the edited target.
                        var sourceCodeLocation = new VESourceCodeLocationGit(uri,
                                                              sourceLocation.SourceControlConnection,
                                                              new List<VESourceControlItem>(),
                                                              VELanguage.PowerBuilder,sourceLocation.RepositoryId,sourceLocation.BranchName);
                        GitPowerBuilderTarget.SourceCodeLocationGit = sourceCodeLocation;
                        // The path only gates the restore; at least two segments are needed before
                        // repository, branch and editable files are applied.
                        var paths = sourceLocation.PbTargetGitPath.Split(new char[] { '/' });
                        if (paths.Count() > 1)
                        {
                            GitPowerBuilderTarget.SelectedRepository = (UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationGitPBTarget).GetRepository();
                            GitPowerBuilderTarget.SelectedBranch =(UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationGitPBTarget).GetBranch();
                            GitPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);
                        }
                        // The connection control shares the same new location object as the target
                        // picker, and LoadConnectionDetails fills it from the stored target.
                        ucGitConnection.SourceCodeLocationGit = sourceCodeLocation;
                        
                        ucGitConnection.LoadConnectionDetails(sourceLocation);
                    }

                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationSVNPBTarget)
                    {
                        wizard.SelectedPage = SVNPBTargetSelectPage;
                        wizard.BackButtonEnabled = false;
                        var sourceLocation = UpdateSourceCodeLocation.SourceLocation as VESourceCodeLocationSVNPBTarget;
                        var uri = sourceLocation.SourceControlConnection.ServerURL;
                        var sourceCodeLocation = new VESourceCodeLocationSVN(uri,
                                                              sourceLocation.SourceControlConnection,
                                                              new List<VESourceControlItem>(),
                                                              VELanguage.PowerBuilder);
                        SVNPowerBuilderTarget.SourceCodeLocationSVN = sourceCodeLocation;
                        // SVN needs no path parsing, so the editable files are set directly. The
                        // connection control then gets the same new location and loads its details
                        // from the stored target.
                        SVNPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);

                        ucSVNConnection.SourceCodeLocationSVN = sourceCodeLocation;
                        ucSVNConnection.LoadConnectionDetails(sourceLocation);
                    }

                    else
                    {
                        // The page onglet PB file select
                        wizard.SelectedPage = PBFileSelectPage;
                        // Any other location class under these two source types is treated as a
                        // local PowerBuilder target chosen from files.
                        wizard.BackButtonEnabled = false;
                        PowerBuilderTarget.setEditableFiles(UpdateSourceCodeLocation);
                    }
                    break;

                case "Database":
                    // The page onglet database connection
                    if (!(UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationDatabaseBase))
                    {
                        MessageBox.Show("The data of database configuration is not correct.", "Internal Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        DialogResult = false;
                    }

                    // From here on dbBase is the database location that every control on the
                    // connection and filter pages is filled from.
                    dbBase = (VESourceCodeLocationDatabaseBase)UpdateSourceCodeLocation.SourceLocation;

                    // The filter control is put in edit mode before any database or preview data
                    // is given to it.
                    DbFilters.EditorMode = Mode.EditSource;

                    IsLoading = true;
                    // settingsFailed records that the user chose to reconfigure after
                    // SetDatabaseSettings threw. The form is still filled from the stored
                    // connection string, but the later connection check and the jump to the filter
                    // page are skipped.
                    bool settingsFailed = false;
                    try
                    {
                        dbBase.SetDatabaseSettings();
                    }
                    catch (Exception)
                    {
                        // If applying the settings throws, the user decides: Yes opens the
                        // connection page for correction, and No sets a false dialog result and
                        // returns before anything else is filled.
                        if (MessageBox.Show("Cannot connect to the database, do you want to reconfigure ?", "",
                                MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            wizard.SelectedPage = dbConnPage;
                            settingsFailed = true;
                        }
                        else
                        {
                            DialogResult = false;
                            return;
                        }
                    }
                    DbFilters.CurrentDatabase = dbBase;
                    // The filter control reaches the wizard's progress bar through the database
                    // location; the bar is set to indeterminate with an extraction title before
                    // any connection work starts.
                    DbFilters.CurrentDatabase.ProgressBar = ProgressBar;

                    ProgressBar.IsIndeterminate = true;
                    ProgressBar.Title = "Extracting database...";

                    // The connection form takes its database type from the location, and the
                    // concrete class of the builder from GetDbConnectionString picks which branch
                    // below fills the form.
                    ucdbConn.DatabaseSelected = dbBase.DatabaseType;
                    DbConnectionStringBuilder connectionStringBuilder = dbBase.GetDbConnectionString();

                    // With a blank ConnectionString no field is filled, and the method goes
                    // straight to the filters and the connection check.
                    if (!string.IsNullOrWhiteSpace(dbBase.ConnectionString))
                    {
                        // SQL Server through the native client: server, authentication, user and
                        // password come from the builder, and the authentication index is 1 for
                        // integrated security and 0 otherwise.
                        if (connectionStringBuilder is SqlConnectionStringBuilder)
                        {
                            var sqlConnectionStringBuilder = connectionStringBuilder as SqlConnectionStringBuilder;
                            ucdbConn.txtServerName.Text = sqlConnectionStringBuilder.DataSource;
                            ucdbConn.cmbAuthentication.SelectedIndex = sqlConnectionStringBuilder.IntegratedSecurity ? 1 : 0;

                            ucdbConn.txtUserId.Text = sqlConnectionStringBuilder.UserID;
                            if (sqlConnectionStringBuilder.IntegratedSecurity)
                            {
                                try
                                {
                                    // With integrated security the user box shows the current
                                    // Windows account instead of the stored UserID; if reading it
                                    // throws, the exception is only traced and the stored value
                                    // stays.
                                    ucdbConn.txtUserId.Text = WindowsIdentity.GetCurrent().Name;
                                }
                                catch (System.Exception exception)
                                {
                                    VETraceHelper.WriteException(exception);
                                }
                            }

                            ucdbConn.txtpwd.Password = sqlConnectionStringBuilder.Password;
                            // TestConnection runs once the server and credentials are in place,
                            // before the database combo is set from InitialCatalog and matched
                            // against the saved Databases below.
                            ucdbConn.TestConnection();
                            ucdbConn.cmbdbName.SelectedItem = sqlConnectionStringBuilder.InitialCatalog;

                            if (dbBase != null)
                            {
                                // One saved database selects single mode: the combo item equal to
                                // Databases[0] ignoring case is picked, so a saved "SALES" selects
                                // an item "Sales". If no item matches, the selection becomes null.
                                if (dbBase.Databases.Count == 1)
                                {
                                    string dbName = null;
                                    foreach (string dbname in ucdbConn.cmbdbName.Items)
                                    {
                                        // db name comparison une insensitive
                                        if (dbname.ToUpperInvariant() == dbBase.Databases[0].ToUpperInvariant())
                                        {
                                            dbName = dbname;
                                            break;
                                        }
                                    }
                                    ucdbConn.cmbdbName.SelectedItem = dbName;
                                    ucdbConn.rbSingleDB.IsChecked = true;
                                    ucdbConn.rbSingleDB.Visibility = Visibility.Visible;
                                    ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                }
                                else if (dbBase.Databases.Count > 1)
                                {
                                    // Several saved databases select multiple mode: each name
                                    // ticks the first DatabaseCollection item with the same name
                                    // ignoring case, and names with no matching item are skipped.
                                    foreach (var item in dbBase.Databases)
                                    {
                                        UCDatabaseConnection.DatabaseItem dbSource;
                                        // db name comparison une insensitive
                                        if ((dbSource = ucdbConn.DatabaseCollection.FirstOrDefault(x => x.DBName.ToUpperInvariant() == item.ToUpperInvariant())) != null)
                                        {
                                            dbSource.IsSelected = true;
                                        }
                                    }
                                    ucdbConn.rbMultipleDB.IsChecked = true;
                                    ucdbConn.rbMultipleDB.Visibility = Visibility.Visible;
                                    ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                }
                            }
                            DatabaseTypeSelected = DatabaseType.SqlServer;
                        }
                        else if (dbBase is VESourceCodeLocationODBCSqlServerDatabase && connectionStringBuilder is OdbcConnectionStringBuilder)
                        {
                            var odbcConnectionStringBuilder = connectionStringBuilder as OdbcConnectionStringBuilder;
                            odbcConnectionStringBuilder.TryGetValue("server", out object precServerName);//ECDL-6111
                            odbcConnectionStringBuilder.TryGetValue("database", out object dbName);
                            odbcConnectionStringBuilder.TryGetValue("trusted_connection", out object isWinAuth);
                            odbcConnectionStringBuilder.TryGetValue("uid", out object uidName);
                            odbcConnectionStringBuilder.TryGetValue("pwd", out object pwd);
                            // With no Driver the connection is DSN-based and only the DSN name is
                            // restored. Otherwise the ODBC option is chosen and braces are
                            // stripped from the driver name, so "{My Driver}" becomes "My Driver".
                            if (odbcConnectionStringBuilder.Driver == null || string.IsNullOrEmpty(odbcConnectionStringBuilder.Driver))
                            {
                                ucdbConn.RbSQLDSNConnection.IsChecked = true;
                                ucdbConn.txtDataSourceName.Text = odbcConnectionStringBuilder.Dsn;
                            }
                            else
                            {
                                ucdbConn.RbSQLOdbCConnection.IsChecked = true;
                                ucdbConn.SelectedODBCDriver = odbcConnectionStringBuilder.Driver.ToString().Replace("{", string.Empty).Replace("}", string.Empty);
                            }

                            // Each field is filled only when its key was present, so an absent key
                            // leaves the control as it already is.
                            if (precServerName != null)//ECDL-6111
                            {
                                ucdbConn.txtServerName.Text = precServerName.ToString();
                            }
                            if (isWinAuth != null)
                            {
                                // Windows authentication is restored only when trusted_connection
                                // is exactly "Yes"; the comparison is case-sensitive, so "yes" or
                                // any other text selects index 0.
                                ucdbConn.cmbAuthentication.SelectedIndex = isWinAuth.ToString() == "Yes" ? 1 : 0;
                            }
                            if (uidName != null)
                            {
                                ucdbConn.txtUserId.Text = uidName.ToString();
                            }
                            if (pwd != null)
                            {
                                ucdbConn.txtpwd.Password = pwd.ToString();
                            }
                            // As in the native branch, the connection is tested first, then the
                            // database named in the connection string is selected, then the saved
                            // Databases list is matched ignoring case.
                            ucdbConn.TestConnection();
                            if (dbName != null)
                                ucdbConn.cmbdbName.SelectedItem = dbName.ToString();

                            if (dbBase != null)
                            {
                                if (dbBase.Databases.Count == 1)
                                {
                                    string lDbName = null;
                                    foreach (string exDbName in ucdbConn.cmbdbName.Items)
                                    {
                                        if (exDbName.ToUpperInvariant() == dbBase.Databases[0].ToUpperInvariant())
                                        {
                                            lDbName = exDbName;
                                            break;
                                        }
                                    }
                                    ucdbConn.cmbdbName.SelectedItem = lDbName;
                                    ucdbConn.rbSingleDB.IsChecked = true;
                                    ucdbConn.rbSingleDB.Visibility = Visibility.Visible;
                                    ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                }
                                else if (dbBase.Databases.Count > 1)
                                {
                                    foreach (var item in dbBase.Databases)
                                    {
                                        UCDatabaseConnection.DatabaseItem dbSource;
                                        // db name comparison une insensitive
                                        if ((dbSource = ucdbConn.DatabaseCollection.FirstOrDefault(x => x.DBName.ToUpperInvariant() == item.ToUpperInvariant())) != null)
                                        {
                                            dbSource.IsSelected = true;
                                        }
                                    }
                                    ucdbConn.rbMultipleDB.IsChecked = true;
                                    ucdbConn.rbMultipleDB.Visibility = Visibility.Visible;
                                    ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                }
                            }
                            DatabaseTypeSelected = DatabaseType.SqlServer;
                        }
                        else if (connectionStringBuilder is OracleConnectionStringBuilder)
                        {
                            // Oracle through the managed provider: a data source starting with a
                            // "(DESCRIPTION" connect descriptor, matched ignoring case, is split
                            // into host, port and SID by VEDatabaseHelper and selects the advanced
                            // connection option. Any other data source goes into the server box as
                            // it is.
                            var oraConnStringBuilder = connectionStringBuilder as OracleConnectionStringBuilder;

                            if (oraConnStringBuilder.DataSource.StartsWith("(DESCRIPTION", StringComparison.OrdinalIgnoreCase))
                            {
                                ucdbConn.txtServerName.Text = VEDatabaseHelper.GetDetailsFromDataSource(oraConnStringBuilder.DataSource, "HOST");
                                ucdbConn.txtPort.Text = VEDatabaseHelper.GetDetailsFromDataSource(oraConnStringBuilder.DataSource, "PORT");
                                ucdbConn.txtSID.Text = VEDatabaseHelper.GetDetailsFromDataSource(oraConnStringBuilder.DataSource, "SID");
                                ucdbConn.RbAdvanceConnection.IsChecked = true;
                            }
                            else
                                ucdbConn.txtServerName.Text = oraConnStringBuilder.DataSource;

                            ucdbConn.txtUserId.Text = oraConnStringBuilder.UserID;
                            ucdbConn.txtpwd.Password = oraConnStringBuilder.Password;
                            DatabaseTypeSelected = DatabaseType.Oracle;
                        }
                        else if (connectionStringBuilder is OdbcConnectionStringBuilder)
                        {
                            // Any other ODBC builder is treated as Oracle through ODBC, reading
                            // the Uid, Dbq, Pwd and Driver keys.
                            var oraConnStringBuilder = connectionStringBuilder as OdbcConnectionStringBuilder;
                            object UserId;
                            object DataSource;
                            oraConnStringBuilder.TryGetValue("Uid", out UserId);
                            oraConnStringBuilder.TryGetValue("Dbq", out DataSource);
                            object pwd;
                            oraConnStringBuilder.TryGetValue("Pwd", out pwd);

                            object ODBCrSelectedDriver;
                            oraConnStringBuilder.TryGetValue("Driver", out ODBCrSelectedDriver);

                            // With neither Dbq nor a non-empty Driver, the DSN key decides: if it
                            // is present the DSN option is filled; if it is absent nothing is
                            // filled and DatabaseTypeSelected is left as it was.
                            if (DataSource == null && (ODBCrSelectedDriver == null || string.IsNullOrEmpty(ODBCrSelectedDriver.ToString())))
                            {
                                oraConnStringBuilder.TryGetValue("DSN", out DataSource);
                                if (DataSource != null)
                                {
                                    ucdbConn.RbDSNConnection.IsChecked = true;
                                    ucdbConn.txtDataSourceName.Text = DataSource.ToString();
                                    ucdbConn.txtUserId.Text = UserId?.ToString();
                                    ucdbConn.txtpwd.Password = pwd?.ToString();
                                    DatabaseTypeSelected = DatabaseType.Oracle;
                                }
                            }
                            else
                            {
                                // Otherwise the ODBC driver option is used with braces stripped
                                // from the driver name, and Dbq goes into the server box; the
                                // null-conditional calls leave fields empty for missing keys.
                                ucdbConn.RbOdbCConnection.IsChecked = true;
                                ucdbConn.SelectedODBCDriver = ODBCrSelectedDriver?.ToString().Replace("{", string.Empty).Replace("}", string.Empty);
                                ucdbConn.txtServerName.Text = DataSource?.ToString();
                                ucdbConn.txtUserId.Text = UserId?.ToString();
                                ucdbConn.txtpwd.Password = pwd?.ToString();
                                DatabaseTypeSelected = DatabaseType.Oracle;
                            }
                        }
                    }

                    // Saved owners or name filters switch the filter control into advanced mode,
                    // and each tree section is shown only when the control's own list has items.
                    if (dbBase.Owners.Count > 0 || dbBase.NameFilters.Count > 0)
                    {
                        DbFilters.ExcludedDefaultOwnerCheck = true;
                        DbFilters.IsAdvancedActived = true;
                        DbFilters.RefreshAdvancedMode();
                        if (DbFilters.DbOwners != null) DbFilters.tvidbOwner.Visibility = DbFilters.DbOwners.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                        if (DbFilters.DbNameFilters != null) DbFilters.tvidbNameFilter.Visibility = DbFilters.DbNameFilters.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                    }

                    // After a reconfigure choice the wizard stays on the connection page, and
                    // neither the connection check nor the filter preview is attempted.
                    if (settingsFailed)
                        break;


                    try
                    {
                        // CheckConnection signals failure by throwing. On success the selected
                        // type is synced from the current database, for Oracle and SQL Server
                        // only, and the wizard opens the filter page with fresh preview data and
                        // collapsed tree views.
                        dbBase.CheckConnection();

                        if (DbFilters.CurrentDatabase.DatabaseType == DatabaseType.Oracle)
                            DatabaseTypeSelected = DatabaseType.Oracle;
                        else if (DbFilters.CurrentDatabase.DatabaseType == DatabaseType.SqlServer)
                            DatabaseTypeSelected = DatabaseType.SqlServer;

                        wizard.SelectedPage = DbFilterPage;
                        DbFilters.RefreshPreviewData();
                        DbFilters.CollapseDBFilterTreeViews();
                    }
                    catch (Exception)
                    {
                        // A failed check offers the same choice as before: Yes opens the
                        // connection page, No sets a false dialog result.
                        if (MessageBox.Show("Cannot connect to the database, do you want to reconfigure ?", "",
                            MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            wizard.SelectedPage = dbConnPage;
                        }
                        else
                        {
                            DialogResult = false;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion

        #endregion

        #region Utilities

        /// <summary>
        /// Validation of the connection page is left entirely to ucdbConn.CheckDatabaseConnection.
        /// </summary>
        private bool CheckDBConnControls()
        {
            return ucdbConn.CheckDatabaseConnection();
        }

        //ECDL-6111
        /// <summary>
        /// IsSQLDBSelected()
        /// </summary>
        /// <returns>true if the source is not SQL Server or a database is selected; false otherwise.</returns>
        private bool IsSQLDBSelected()
        {
            try
            {
                // Only SQL Server needs a database to be chosen; every other database type goes
                // straight to true.
                if (ucdbConn.DatabaseSelected == DatabaseType.SqlServer)
                {
                    // In multiple mode at least one database must be ticked; a null or empty list
                    // from GetSelectedDatabaseList shows a translated warning and returns false.
                    if (ucdbConn.rbMultipleDB != null &&
                        ucdbConn.rbMultipleDB.IsChecked.HasValue &&
                        ucdbConn.rbMultipleDB.IsChecked.Value)
                    {
                        var databasesList = ucdbConn.GetSelectedDatabaseList();
                        if (databasesList == null || databasesList.Count == 0)
                        {
                            MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectDb").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                    else if (!(ucdbConn.cmbdbName != null && ucdbConn.cmbdbName.SelectedItem != null || !string.IsNullOrEmpty(ucdbConn.cmbdbName.Text)))
                    {
                        ucdbConn.TestConnection();
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectDb").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // Any exception raised while checking is traced, and the method then returns
                // false, as if no database were selected.
                VETraceHelper.WriteException(e);
            }
            return false;
        }
    }

    #endregion
}
