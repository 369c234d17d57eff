/*
 * Reopens the project wizard in edit mode for one saved source code location, choosing the page to
 * start on and refilling that page's controls from the saved data. The single method reads
 * UpdateSourceCodeLocation, copies its language and version into the wizard, adds the saved
 * location object to SourceCodeLocations, then branches on SourceType: plain files, one of four
 * source-control explorers, one of the PowerBuilder target pages, or the database connection and
 * filter pages. Every branch except the database one disables the back button. The database branch
 * reads the stored connection string builder by provider type into the UCDatabaseConnection
 * fields, restores the filters, then checks the connection and opens either the filter page or the
 * connection page. Any fatal problem sets DialogResult to false and ends the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Principal;
using System.Windows;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.UserControls;
using Microsoft.Data.SqlClient;
using MessageBox = System.Windows.MessageBox;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Window mode create project
    /// </summary>	
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {
        #region initialization
        /// <summary>
        /// Expects UpdateSourceCodeLocation to be set before it runs. If SourceType matches none of
        /// the four cases, only the language, version and list steps run and the selected page is
        /// left as it was.
        /// </summary>
        private void LoadUpdateSourceCodeLocation()
        {
            // Setting DialogResult on a WPF window closes it when it was opened with ShowDialog;
            // the early return keeps the rest of the method from dereferencing the null location.
            if (UpdateSourceCodeLocation == null)
            {
                MessageBox.Show("Source code location is null", "Internal Error", MessageBoxButton.OK, MessageBoxImage.Error);

                DialogResult = false;
                return;
            }

            // The saved location object itself is reused below by every branch, so the pages edit
            // this object rather than a new one.
            var updateSourceCodeLocation = UpdateSourceCodeLocation.SourceLocation;

            CurrentSourceLocationLanguage = updateSourceCodeLocation.VELanguage;
            CurrentSourceLocationVersion = updateSourceCodeLocation.Version;
            // The location is added before any branch runs, so it stays in the list even when a
            // later branch sets DialogResult to false.
            SourceCodeLocations.Add(updateSourceCodeLocation);

            switch (UpdateSourceCodeLocation.SourceType)
            {
                case "FileSystem":
                    wizard.SelectedPage = FileSelectPage;
                    wizard.BackButtonEnabled = false;
                    // The file selection control rebuilds its checked files from the full saved
                    // wrapper, not only from its SourceLocation.
                    FolderAndFileSelectionV2.LoadEditedFiles(UpdateSourceCodeLocation);
                    break;
                case "SourceControl":
                    wizard.BackButtonEnabled = false;

                    // The type tests are checked in order. A source-control location of any other
                    // type selects no page, although the back button has already been disabled.
                    if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationTFS)
                    {
                        wizard.SelectedPage = TFSExplorer;
                        TFSFileExplorer.SourceCodeLocationTFS = (VESourceCodeLocationTFS)UpdateSourceCodeLocation.SourceLocation;
                        // With zero entries the explorer still receives the location, but no
                        // project is chosen, no connection check runs and no edited files are
                        // loaded.
                        if (TFSFileExplorer.SourceCodeLocationTFS.Entries.Count > 0)
                        {
                            // The TFS project is the second path segment. For example "/Alpha/src"
                            // splits into "", "Alpha" and "src", so "Alpha" becomes the selected
                            // project.
                            string[] paths = TFSFileExplorer.SourceCodeLocationTFS.Entries[0].Path.Split('/');

                            // A path with no '/' gives a single segment, so SelectedProject is
                            // left unchanged. The connection check and file load below still run.
                            if (paths.Count() > 1)
                                TFSFileExplorer.SelectedProject = paths[1];

                            string fileMessage;
                            // The message returned by CheckConnection is discarded. The check runs
                            // before LoadEditedFiles, so the explorer's connection has been
                            // checked before the saved files are loaded into it.
                            TFSFileExplorer.SourceCodeLocationTFS.CheckConnection(out fileMessage);
                            TFSFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationGit)
                    {
                        wizard.SelectedPage = GitExplorer;
                        GitFileExplorer.SourceCodeLocationGit = (VESourceCodeLocationGit)UpdateSourceCodeLocation.SourceLocation;
                        if (GitFileExplorer.SourceCodeLocationGit.Entries.Count > 0)
                        {
                            string[] paths = GitFileExplorer.SourceCodeLocationGit.Entries[0].Path.Split('/');
                            // The repository and branch come from the saved location's
                            // GetRepository and GetBranch, not from the split path segments.
                            if (paths.Count() >= 1)
                            {
                                GitFileExplorer.SelectedRepository = ((VESourceCodeLocationGit)UpdateSourceCodeLocation.SourceLocation).GetRepository();
                                GitFileExplorer.SelectedBranch = ((VESourceCodeLocationGit)UpdateSourceCodeLocation.SourceLocation).GetBranch();
                            }
                            string fileMessage;
                            GitFileExplorer.SourceCodeLocationGit.CheckConnection(out fileMessage);
                            GitFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationSVN)
                    {
                        // For SVN no project, repository or branch is selected. Only the
                        // connection check and the file reload run, and only when there is at
                        // least one entry.
                        wizard.SelectedPage = SVNExplorer;
                        SVNFileExplorer.SourceCodeLocationSVN = (VESourceCodeLocationSVN)UpdateSourceCodeLocation.SourceLocation;
                        if (SVNFileExplorer.SourceCodeLocationSVN.Entries.Count > 0)
                        {
                            string fileMessage;
                            SVNFileExplorer.SourceCodeLocationSVN.CheckConnection(out fileMessage);
                            SVNFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationCodeCommit)
                    {
                        // CodeCommit follows the same order as Git: assign the location, select
                        // repository and branch, check the connection, then load the edited files.
                        wizard.SelectedPage = AWSCodeCommitExplorer;
                        CodeCommitFileExplorer.SourceCodeLocationCodeCommit = (VESourceCodeLocationCodeCommit)UpdateSourceCodeLocation.SourceLocation;
                        if (CodeCommitFileExplorer.SourceCodeLocationCodeCommit.Entries.Count > 0)
                        {
                            string[] paths = CodeCommitFileExplorer.SourceCodeLocationCodeCommit.Entries[0].Path.Split('/');
                            if (paths.Count() >= 1)
                            {
                                CodeCommitFileExplorer.SelectedRepository = ((VESourceCodeLocationCodeCommit)UpdateSourceCodeLocation.SourceLocation).GetRepository();
                                CodeCommitFileExplorer.SelectedBranch = ((VESourceCodeLocationCodeCommit)UpdateSourceCodeLocation.SourceLocation).GetBranch();
                            }
                            string fileMessage;
                            CodeCommitFileExplorer.SourceCodeLocationCodeCommit.CheckConnection(out fileMessage);
                            CodeCommitFileExplorer.LoadEditedFiles(UpdateSourceCodeLocation);
                        }
                    }

                    break;
                // Both source types share one handling. The runtime type of SourceLocation decides
                // which target page opens, and any type not tested falls through to the local
                // PowerBuilder page.
                case "PBTarget":
                case "PBProject":
                    if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationTFSPBTarget)
                    {
                        wizard.SelectedPage = TFSPBTargetSelectPage;
                        wizard.BackButtonEnabled = false;
                        VESourceCodeLocationTFSPBTarget sourceLocationTFSPBTarget = (VESourceCodeLocationTFSPBTarget)UpdateSourceCodeLocation.SourceLocation;

                        string tfsUrl = sourceLocationTFSPBTarget.SourceControlConnection.ServerURL;
                        // A separate TFS location is built from the target's saved connection,
                        // with an empty item list and PowerBuilder as its language. The target
                        // page browses the server through it while the saved target object stays
                        // untouched.
                        VESourceCodeLocationTFS sourceLocationTFS = new VESourceCodeLocationTFS(tfsUrl, sourceLocationTFSPBTarget.SourceControlConnection, new List<VESourceControlItem>(), VELanguage.PowerBuilder);
                        TFSPowerBuilderTarget.SourceCodeLocationTFS = sourceLocationTFS;

                        // The project is the second segment of the target's TFS path. If the path
                        // has fewer than two segments, neither the project nor the editable files
                        // are set on the target page.
                        string[] paths = sourceLocationTFSPBTarget.PbTargetTFSPath.Split('/');
                        if (paths.Count() > 1)
                        {
                            var project = paths[1];
                            TFSPowerBuilderTarget.SelectedProject = project;
                            TFSPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);
                        }
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationGitPBTarget)
                    {
                        wizard.SelectedPage = GitPBTargetSelectPage;
                        wizard.BackButtonEnabled = false;
                        VESourceCodeLocationGitPBTarget sourceLocationGitPBTarget = (VESourceCodeLocationGitPBTarget)UpdateSourceCodeLocation.SourceLocation;

                        string gitUrl = sourceLocationGitPBTarget.SourceControlConnection.ServerURL;
                        // Unlike TFS, the Git location also carries the saved repository id and
                        // branch name, so the browser opens on the same repository and branch.
                        VESourceCodeLocationGit sourceLocationGit = new VESourceCodeLocationGit(gitUrl, sourceLocationGitPBTarget.SourceControlConnection, new List<VESourceControlItem>(), VELanguage.PowerBuilder, sourceLocationGitPBTarget.RepositoryId, sourceLocationGitPBTarget.BranchName);
                        GitPowerBuilderTarget.SourceCodeLocationGit = sourceLocationGit;

                        string[] paths = sourceLocationGitPBTarget.PbTargetGitPath.Split('/');
                        // The editable files are set only after the repository and branch are
                        // selected, so the target page already knows where the files live when
                        // they are restored.
                        if (paths.Count() >= 1)
                        {
                            GitPowerBuilderTarget.SelectedRepository = ((VESourceCodeLocationGitPBTarget)UpdateSourceCodeLocation.SourceLocation).GetRepository();
                            GitPowerBuilderTarget.SelectedBranch = ((VESourceCodeLocationGitPBTarget)UpdateSourceCodeLocation.SourceLocation).GetBranch();
                            GitPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);
                        }

                        // The connection control gets the same new Git location as the target
                        // page, so both work with one object. Its fields are then filled from the
                        // saved target.
                        this.ucGitConnection.SourceCodeLocationGit = sourceLocationGit;
                        this.ucGitConnection.LoadConnectionDetails(sourceLocationGitPBTarget);
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationSVNPBTarget)
                    {
                        wizard.SelectedPage = SVNPBTargetSelectPage;
                        wizard.BackButtonEnabled = false;
                        VESourceCodeLocationSVNPBTarget sourceLocationSvnPBTarget = (VESourceCodeLocationSVNPBTarget)UpdateSourceCodeLocation.SourceLocation;

                        string svnUrl = sourceLocationSvnPBTarget.SourceControlConnection.ServerURL;
                        // The SVN location takes no repository or branch, and SetEditableFiles
                        // runs without any path check, unlike the TFS, Git and CodeCommit target
                        // branches.
                        VESourceCodeLocationSVN sourceLocationSVN = new VESourceCodeLocationSVN(svnUrl, sourceLocationSvnPBTarget.SourceControlConnection, new List<VESourceControlItem>(), VELanguage.PowerBuilder);
                        SVNPowerBuilderTarget.SourceCodeLocationSVN = sourceLocationSVN;

                        SVNPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);

                        this.ucSVNConnection.SourceCodeLocationSVN = sourceLocationSVN;
                        this.ucSVNConnection.LoadConnectionDetails(sourceLocationSvnPBTarget);
                    }
                    else if (UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationCodeCommitPBTarget)
                    {
                        wizard.SelectedPage = AWSCodeCommitPBTargetSelectPage;
                        wizard.BackButtonEnabled = false;
                        VESourceCodeLocationCodeCommitPBTarget sourceLocationCodeCommitPBTarget = (VESourceCodeLocationCodeCommitPBTarget)UpdateSourceCodeLocation.SourceLocation;

                        string codecommitUrl = sourceLocationCodeCommitPBTarget.SourceControlConnection.ServerURL;
                        // CodeCommit passes the repository name where Git passes a repository id.
                        VESourceCodeLocationCodeCommit sourceLocationCodeCommit = new VESourceCodeLocationCodeCommit(codecommitUrl, sourceLocationCodeCommitPBTarget.SourceControlConnection, new List<VESourceControlItem>(), VELanguage.PowerBuilder, sourceLocationCodeCommitPBTarget.RepositoryName, sourceLocationCodeCommitPBTarget.BranchName);
                        CodeCommitPowerBuilderTarget.SourceCodeLocationCodeCommit = sourceLocationCodeCommit;

                        string[] paths = sourceLocationCodeCommitPBTarget.PbTargetCodeCommitPath.Split('/');
                        if (paths.Count() >= 1)
                        {
                            CodeCommitPowerBuilderTarget.SelectedRepository = ((VESourceCodeLocationCodeCommitPBTarget)UpdateSourceCodeLocation.SourceLocation).GetRepository();
                            CodeCommitPowerBuilderTarget.SelectedBranch = ((VESourceCodeLocationCodeCommitPBTarget)UpdateSourceCodeLocation.SourceLocation).GetBranch();
                            CodeCommitPowerBuilderTarget.SetEditableFiles(UpdateSourceCodeLocation);
                        }

                        // As with Git and SVN, the connection control shares the location object
                        // given to the target page.
                        this.ucCodeCommitConnection.SourceCodeLocationCodeCommit = sourceLocationCodeCommit;
                        this.ucCodeCommitConnection.LoadConnectionDetails(sourceLocationCodeCommitPBTarget);
                    }
                    else
                    {
                        // Any PBTarget or PBProject location not of the four source-control target
                        // types is edited on the local PowerBuilder file page.
                        wizard.SelectedPage = PBFileSelectPage;
                        wizard.BackButtonEnabled = false;
                        PowerBuilderTarget.setEditableFiles(UpdateSourceCodeLocation);
                    }
                    break;
                case "Database":
                    // A Database source whose location is not a VESourceCodeLocationDatabaseBase
                    // cannot be edited, so the dialog is closed. The break after the else ends the
                    // method.
                    if (!(UpdateSourceCodeLocation.SourceLocation is VESourceCodeLocationDatabaseBase))
                    {
                        MessageBox.Show("The data of database configuration is not correct.", "Internal Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        DialogResult = false;
                    }
                    else
                    {
                        var sourceLocationDatabase = (VESourceCodeLocationDatabaseBase)UpdateSourceCodeLocation.SourceLocation;
                        // The filter control is put in edit mode before any of its state is
                        // restored below.
                        DbFilters.EditorMode = CreateProjectWizard.Mode.EditSource;

                        IsLoading = true;
                        // Set only when reading the settings fails and the user chooses to
                        // reconfigure. The connection fields and filters are then still filled,
                        // but the connection check and the move to the filter page further down
                        // are skipped.
                        bool settingsFailed = false;
                        try
                        {
                            // If the database settings cannot be read, the user can choose to
                            // reconfigure or to close the dialog. On reconfigure the code below
                            // still runs, so the connection fields are filled in even after a failure.
                            sourceLocationDatabase.SetDatabaseSettings();
                        }
                        catch (Exception)
                        {
                            // Answering No closes the dialog and returns at once, so nothing from
                            // the failed location is loaded into the controls.
                            if (MessageBox.Show("Cannot connect to the database, do you want to reconfigure ?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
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
                        // The filter control and its current database share the wizard's progress
                        // bar, which is shown as indeterminate with a fixed title before any
                        // extraction work begins.
                        DbFilters.CurrentDatabase = sourceLocationDatabase;
                        DbFilters.CurrentDatabase.ProgressBar = ProgressBar;
                        ProgressBar.IsIndeterminate = true;
                        ProgressBar.Title = "Extracting database...";
                        // The connection control's database type is set before its fields are
                        // filled from the builder below.
                        ucdbConn.DatabaseSelected = sourceLocationDatabase.DatabaseType;
                        var databaseSettings = sourceLocationDatabase.GetDbConnectionString();
                        // The fields are filled only when the location holds a non-blank
                        // connection string. Otherwise the code moves straight on to restoring the
                        // filters.
                        if (!string.IsNullOrWhiteSpace(sourceLocationDatabase.ConnectionString))
                        {
                            // The builder's runtime type picks the branch, in order: SqlClient,
                            // ODBC for a SQL Server ODBC location, Oracle, and lastly any other
                            // ODBC builder, which is treated as Oracle.
                            if (databaseSettings is Microsoft.Data.SqlClient.SqlConnectionStringBuilder)
                            {
                                var cnnStringBuilder = databaseSettings as Microsoft.Data.SqlClient.SqlConnectionStringBuilder;
                                // A connection string the user typed by hand is restored as raw
                                // text, and the separate server, login and password fields are
                                // disabled instead of being filled.
                                if (sourceLocationDatabase.IsConnectionStringEdited)
                                {
                                    ucdbConn.txtConnectionString.Text = cnnStringBuilder.ConnectionString;
                                    ucdbConn.IsConnectionStringEdited = true;
                                    ucdbConn.DisableAllOtherFields();
                                }
                                else
                                {
                                    ucdbConn.txtServerName.Text = cnnStringBuilder.DataSource;
                                    // Index 1 is used for integrated security and 0 otherwise.
                                    // ActiveDirectoryInteractive then overrides this to 2 and
                                    // checks the MFA option. Any other authentication method keeps
                                    // 0 or 1.
                                    ucdbConn.cmbAuthentication.SelectedIndex = cnnStringBuilder.IntegratedSecurity ? 1 : 0;

                                    switch (cnnStringBuilder.Authentication)
                                    {
                                        case SqlAuthenticationMethod.ActiveDirectoryInteractive:
                                            ucdbConn.cmbAuthentication.SelectedIndex = 2;
                                            ucdbConn.RbSQLAzureMFAConnection.IsChecked = true;
                                            break;
                                    }
                                    ucdbConn.txtUserId.Text = cnnStringBuilder.UserID;
                                    // With integrated security the user id shows the current
                                    // Windows account instead of the builder's UserID. If reading
                                    // the account fails, the exception is traced and the builder's
                                    // value stays.
                                    if (cnnStringBuilder.IntegratedSecurity)
                                    {
                                        try
                                        {
                                            ucdbConn.txtUserId.Text = WindowsIdentity.GetCurrent().Name;
                                        }
                                        catch (Exception ex)
                                        {
                                            VETraceHelper.WriteException(ex);
                                        }
                                    }
                                    ucdbConn.LoadServerURL();
                                    ucdbConn.txtpwd.Password = cnnStringBuilder.Password;
                                }

                                // TestConnection runs after all the fields are filled and before
                                // any database name is selected in the combo box.
                                ucdbConn.TestConnection();
                                ucdbConn.cmbdbName.SelectedItem = cnnStringBuilder.InitialCatalog;
                                if (sourceLocationDatabase != null)
                                {
                                    // One saved database is matched against the combo box items
                                    // without regard to case. For example, saved "sales" selects
                                    // the item "Sales". If no item matches, dbName stays null and
                                    // the InitialCatalog selection set just above is cleared.
                                    if (sourceLocationDatabase.Databases.Count == 1)
                                    {
                                        string dbName = null;
                                        foreach (string db in ucdbConn.cmbdbName.Items)
                                        {
                                            if (db.ToUpperInvariant() == sourceLocationDatabase.Databases[0].ToUpperInvariant())
                                            {
                                                dbName = db;
                                                break;
                                            }
                                        }
                                        ucdbConn.cmbdbName.SelectedItem = dbName;
                                        ucdbConn.rbSingleDB.IsChecked = true;
                                        ucdbConn.rbSingleDB.Visibility = Visibility.Visible;
                                        ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                    }
                                    else if (sourceLocationDatabase.Databases.Count > 1)
                                    {
                                        // Each saved name marks the first matching item in
                                        // DatabaseCollection, ignoring case. Names with no match
                                        // are skipped. With zero saved databases neither the
                                        // single nor the multiple option is checked.
                                        foreach (string item in sourceLocationDatabase.Databases)
                                        {
                                            UCDatabaseConnection.DatabaseItem currentItem = ucdbConn.DatabaseCollection.FirstOrDefault(x => x.DBName.ToUpperInvariant() == item.ToUpperInvariant());
                                            if (currentItem != null)
                                            {
                                                currentItem.IsSelected = true;
                                            }
                                        }
                                        ucdbConn.rbMultipleDB.IsChecked = true;
                                        ucdbConn.rbMultipleDB.Visibility = Visibility.Visible;
                                        ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                    }
                                }

                                // The database type is set to SQL Server here. The connection
                                // check further down can set it again from the current database's
                                // type.
                                DatabaseTypeSelected = DatabaseType.SqlServer;

                            }
                            else if (sourceLocationDatabase is VESourceCodeLocationODBCSqlServerDatabase && databaseSettings is System.Data.Odbc.OdbcConnectionStringBuilder)
                            {
                                System.Data.Odbc.OdbcConnectionStringBuilder cnnStringBuilder = databaseSettings as System.Data.Odbc.OdbcConnectionStringBuilder;

                                // TryGetValue leaves the out value null for a missing key, and
                                // each field below is filled only when its key is present.
                                cnnStringBuilder.TryGetValue("server", out object server);
                                cnnStringBuilder.TryGetValue("database", out object database);
                                cnnStringBuilder.TryGetValue("trusted_connection", out object integratedSecurity);
                                cnnStringBuilder.TryGetValue("uid", out object uid);
                                cnnStringBuilder.TryGetValue("pwd", out object pwd);

                                // With no driver the string is read as a DSN connection. Otherwise
                                // the driver name is shown without braces, so "{X}" becomes "X".
                                if (cnnStringBuilder.Driver == null || string.IsNullOrEmpty(cnnStringBuilder.Driver))
                                {
                                    ucdbConn.RbSQLDSNConnection.IsChecked = true;
                                    ucdbConn.txtDataSourceName.Text = cnnStringBuilder.Dsn;
                                }
                                else
                                {
                                    ucdbConn.RbSQLOdbCConnection.IsChecked = true;
                                    ucdbConn.SelectedODBCDriver = cnnStringBuilder.Driver.ToString().Replace("{", string.Empty).Replace("}", string.Empty);
                                }

                                if (server != null)
                                {
                                    ucdbConn.txtServerName.Text = server.ToString();
                                }

                                if (integratedSecurity != null)
                                {
                                    // The comparison is exact: only "Yes" selects integrated
                                    // security, so a value such as "yes" or "True" selects index
                                    // 0.
                                    ucdbConn.cmbAuthentication.SelectedIndex = integratedSecurity.ToString() == "Yes" ? 1 : 0;
                                }

                                if (uid != null)
                                {
                                    ucdbConn.txtUserId.Text = uid.ToString();
                                }

                                if (pwd != null)
                                {
                                    ucdbConn.txtpwd.Password = pwd.ToString();
                                }

                                // As in the SqlClient branch, the server URL is loaded and the
                                // connection tested only after the fields are filled, and before
                                // the database name is selected.
                                ucdbConn.LoadServerURL();
                                ucdbConn.TestConnection();
                                if (database != null)
                                {
                                    ucdbConn.cmbdbName.SelectedItem = database.ToString();
                                }

                                // This selection logic repeats the SqlClient branch: one saved
                                // database picks a combo item by case-insensitive match, and
                                // several mark items in DatabaseCollection.
                                if (sourceLocationDatabase != null)
                                {
                                    if (sourceLocationDatabase.Databases.Count == 1)
                                    {
                                        string dbName = null;
                                        foreach (string db in ucdbConn.cmbdbName.Items)
                                        {
                                            if (db.ToUpperInvariant() == sourceLocationDatabase.Databases[0].ToUpperInvariant())
                                            {
                                                dbName = db;
                                                break;
                                            }
                                        }
                                        ucdbConn.cmbdbName.SelectedItem = dbName;
                                        ucdbConn.rbSingleDB.IsChecked = true;
                                        ucdbConn.rbSingleDB.Visibility = Visibility.Visible;
                                        ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                    }
                                    else if (sourceLocationDatabase.Databases.Count > 1)
                                    {
                                        foreach (string item in sourceLocationDatabase.Databases)
                                        {
                                            UCDatabaseConnection.DatabaseItem currentItem = ucdbConn.DatabaseCollection.FirstOrDefault(x => x.DBName.ToUpperInvariant() == item.ToUpperInvariant());
                                            if (currentItem != null)
                                            {
                                                currentItem.IsSelected = true;
                                            }
                                        }
                                        ucdbConn.rbMultipleDB.IsChecked = true;
                                        ucdbConn.rbMultipleDB.Visibility = Visibility.Visible;
                                        ucdbConn.tbDatabaseName.Visibility = Visibility.Visible;
                                    }
                                }

                                DatabaseTypeSelected = DatabaseType.SqlServer;
                            }
                            else if (databaseSettings is Oracle.ManagedDataAccess.Client.OracleConnectionStringBuilder)
                            {
                                var cnnStringBuilder = databaseSettings as Oracle.ManagedDataAccess.Client.OracleConnectionStringBuilder;
                                // A data source in descriptor form, starting with "(DESCRIPTION"
                                // in any case, is split into host, port and SID, and the advanced
                                // option is checked. Any other data source goes whole into the
                                // server name, and port and SID are left as they are.
                                if (cnnStringBuilder.DataSource.StartsWith("(DESCRIPTION", StringComparison.OrdinalIgnoreCase))
                                {
                                    ucdbConn.txtServerName.Text = VEDatabaseHelper.GetDetailsFromDataSource(cnnStringBuilder.DataSource, "HOST");
                                    ucdbConn.txtPort.Text = VEDatabaseHelper.GetDetailsFromDataSource(cnnStringBuilder.DataSource, "PORT");
                                    ucdbConn.txtSID.Text = VEDatabaseHelper.GetDetailsFromDataSource(cnnStringBuilder.DataSource, "SID");
                                    ucdbConn.RbAdvanceConnection.IsChecked = true;
                                }
                                else
                                    ucdbConn.txtServerName.Text = cnnStringBuilder.DataSource;
                                ucdbConn.txtUserId.Text = cnnStringBuilder.UserID;
                                ucdbConn.txtpwd.Password = cnnStringBuilder.Password;

                                DatabaseTypeSelected = DatabaseType.Oracle;
                            }
                            else if (databaseSettings is System.Data.Odbc.OdbcConnectionStringBuilder)
                            {
                                // An ODBC builder that is not for a SQL Server ODBC location is
                                // handled as an Oracle connection in both of its outcomes below.
                                System.Data.Odbc.OdbcConnectionStringBuilder cnnStringBuilder = databaseSettings as System.Data.Odbc.OdbcConnectionStringBuilder;
                                cnnStringBuilder.TryGetValue("Uid", out object uid);
                                cnnStringBuilder.TryGetValue("Dbq", out object server);
                                cnnStringBuilder.TryGetValue("Pwd", out object pwd);
                                cnnStringBuilder.TryGetValue("Driver", out object driver);
                                // The DSN path is taken only when there is no Dbq value and no
                                // driver. If the DSN key is missing as well, no field is filled
                                // and DatabaseTypeSelected is left unchanged.
                                if (server == null && (driver == null || string.IsNullOrEmpty(driver.ToString())))
                                {
                                    cnnStringBuilder.TryGetValue("DSN", out server);
                                    if (server != null)
                                    {
                                        ucdbConn.RbDSNConnection.IsChecked = true;
                                        ucdbConn.txtDataSourceName.Text = server.ToString();
                                        // Here uid and pwd may be missing, as in the SQL Server
                                        // ODBC branch above.
                                        ucdbConn.txtUserId.Text = uid?.ToString() ?? string.Empty;
                                        ucdbConn.txtpwd.Password = pwd?.ToString() ?? string.Empty;
                                        DatabaseTypeSelected = DatabaseType.Oracle;
                                    }
                                }
                                else
                                {
                                    // In driver mode the Dbq value, when present, is shown as the
                                    // server name, and the driver braces are stripped the same way
                                    // as in the SQL Server ODBC branch.
                                    ucdbConn.RbOdbCConnection.IsChecked = true;
                                    ucdbConn.SelectedODBCDriver = (driver?.ToString() ?? string.Empty).Replace("{", string.Empty).Replace("}", string.Empty);
                                    if (server != null)
                                    {
                                        ucdbConn.txtServerName.Text = server.ToString();
                                    }

                                    ucdbConn.txtUserId.Text = uid?.ToString() ?? string.Empty;
                                    ucdbConn.txtpwd.Password = pwd?.ToString() ?? string.Empty;
                                    DatabaseTypeSelected = DatabaseType.Oracle;
                                }
                            }
                        }

                        // Saved owners or name filters switch the filter control to advanced mode.
                        // Each filter tree item is shown only when its list exists and holds at
                        // least one entry.
                        if (sourceLocationDatabase.Owners.Count > 0 || sourceLocationDatabase.NameFilters.Count > 0)
                        {
                            DbFilters.ExcludedDefaultOwnerCheck = true;
                            DbFilters.IsAdvancedActived = true;
                            DbFilters.RefreshAdvancedMode();
                            if (DbFilters.DbOwners != null)
                                DbFilters.tvidbOwner.Visibility = DbFilters.DbOwners.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                            if (DbFilters.DbNameFilters != null)
                                DbFilters.tvidbNameFilter.Visibility = DbFilters.DbNameFilters.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
                        }

                        // After a failed settings read where the user chose to reconfigure, the
                        // wizard stays on the connection page selected earlier.
                        if (settingsFailed)
                            break;

                        try
                        {
                            // If the connection check succeeds, the database type is taken from
                            // the current database. The filter page is selected before the preview
                            // refresh and the tree collapse run.
                            sourceLocationDatabase.CheckConnection();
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
                            // The same choice as for the settings failure: reconfigure shows the
                            // connection page, and No closes the dialog. The break that follows
                            // ends the method in both cases.
                            if (MessageBox.Show("Cannot connect to the database, do you want to reconfigure ?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                wizard.SelectedPage = dbConnPage;
                            }
                            else
                            {
                                DialogResult = false;
                            }
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
