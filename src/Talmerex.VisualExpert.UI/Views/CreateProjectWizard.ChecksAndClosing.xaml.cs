/*
 * Holds the create-project wizard's checks that source code or database objects have been picked,
 * the filling-in of server, database and schema placeholders from a database connection string,
 * and handlers for window closing, page-change flags and the help button. checkSourceCodeAdded
 * asks each file, source-control and PowerBuilder-target selector for its current choices and
 * falls back to CheckDatabaseData, which scans the database filter preview.
 * UpdateDefaultDBSettings mutates the given location in place, writing the same values into both
 * its SqlServerConf and PLServerConf. Window_Closing shares tokenSource with whatever background
 * work the wait indicator is shown for.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Window = System.Windows.Window;
using MessageBox = System.Windows.MessageBox;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using Microsoft.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using ActiproSoftware.Windows.Controls.Wizard;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class CreateProjectWizard : Window, INotifyPropertyChanged
    {
        #region Private Method
        /// <summary>
        /// Returns true when anything at all has been picked: file-system entries, TFS, Git or SVN
        /// entries, or targets in any of the four PowerBuilder target lists. Failing that, it
        /// accepts database objects found in the filter preview. Otherwise it shows an error chosen
        /// by the current wizard page and returns false; on pages other than the three listed, it
        /// returns false without any message.
        /// </summary>
        private bool checkSourceCodeAdded()
        {
            VESourceCodeLocationFileSystem fileLoc = this.FolderAndFileSelection.GetSourceLocation();
            VESourceCodeLocationSourceControl tfsSourceCodeLoc = this.TFSFileExplorer.GetSourceLocation();
            VESourceCodeLocationSourceControl gitSourceCodeLoc = this.GitFileExplorer.GetSourceLocation();
            VESourceCodeLocationSourceControl svnSourceCodeLoc = this.SVNFileExplorer.GetSourceLocation();

            // A null location and a location with no entries both count as nothing selected.
            bool hasTfsFiles = false; if (tfsSourceCodeLoc != null && tfsSourceCodeLoc.Entries.Count > 0) { hasTfsFiles = true; }
            bool hasGitFiles = false; if (gitSourceCodeLoc != null && gitSourceCodeLoc.Entries.Count > 0) { hasGitFiles = true; }
            bool hasSVNfiles = false; if (svnSourceCodeLoc != null && svnSourceCodeLoc.Entries.Count > 0) { hasSVNfiles = true; }

            // The negated group is true only when the plain, TFS and Git target lists, the file
            // entries and all three source-control locations are empty; the SVN target count is
            // OR-ed in separately, so any one non-empty selection passes.
            if (!((PowerBuilderTarget.PBTargetSelected.Count == 0 && fileLoc.Entries.Count == 0 && !hasTfsFiles && !hasGitFiles && !hasSVNfiles) &&
                TFSPowerBuilderTarget.PBTargetSelected.Count <= 0 && GitPowerBuilderTarget.PBTargetSelected.Count <= 0) ||
                SVNPowerBuilderTarget.PBTargetSelected.Count > 0)
            {
                return true;
            }
            else if (CheckDatabaseData())
            {
                return true;
            }
            else
            {
                if (wizard.SelectedPage == FileSelectPage)
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                else if (wizard.SelectedPage == PBFileSelectPage)
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                else if (wizard.SelectedPage == DbFilterPage)
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectDatabaseData").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return false;
        }
        /// <summary>
        /// Linear scan of the filter preview results that stops at the first result holding at
        /// least one object of any listed kind. An empty preview list yields false.
        /// </summary>
        private bool CheckDatabaseData()
        {
            bool res = false;
            var total = this.DbFilters.PreviewResult.Count;
            for (int i = 0; i < total; i++)
            {
                if ((DbFilters.PreviewResult[i].Tables.Count > 0) ||
                    (DbFilters.PreviewResult[i].Triggers.Count > 0) || (DbFilters.PreviewResult[i].Packages.Count > 0) ||
                    (DbFilters.PreviewResult[i].Procedures.Count > 0) || (DbFilters.PreviewResult[i].Views.Count > 0) ||
                    (DbFilters.PreviewResult[i].Functions.Count > 0) || (DbFilters.PreviewResult[i].Indexes.Count > 0) ||
                    (DbFilters.PreviewResult[i].Sequences.Count > 0) || (DbFilters.PreviewResult[i].Synonyms.Count > 0) ||
                    (DbFilters.PreviewResult[i].DB_Links.Count > 0) || (DbFilters.PreviewResult[i].Types.Count > 0))
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Replaces the "&lt;Default ...&gt;" placeholders with values read from the connection
        /// string, but only when the connection string is not blank and all three placeholders are
        /// still unchanged, so values the user has edited are left alone. Returns the same instance
        /// it was given.
        /// </summary>
        private VESourceCodeLocationDatabaseBase UpdateDefaultDBSettings(VESourceCodeLocationDatabaseBase dbSourceCodeLoc)
        {
            DbConnectionStringBuilder ConnectionStringBuilder = dbSourceCodeLoc.GetDbConnectionString();

            if (!string.IsNullOrWhiteSpace(dbSourceCodeLoc.ConnectionString))
            {
                if (dbSourceCodeLoc.DatabaseType == DatabaseType.SqlServer)
                {
                    // For SQL Server the placeholder test reads SqlServerConf, while the Oracle
                    // branch below tests PLServerConf; both branches then write to both
                    // configurations.
                    if (dbSourceCodeLoc.SqlServerConf.Server == "<Default Server>" &&
                         dbSourceCodeLoc.SqlServerConf.Database == "<Default Database>" &&
                         dbSourceCodeLoc.SqlServerConf.Schema == "<Default Schema>")
                    {
                        if (dbSourceCodeLoc is VESourceCodeLocationODBCSqlServerDatabase)
                        {
                            var odbcConnection = ConnectionStringBuilder as OdbcConnectionStringBuilder;

                            // Server and database are copied only when the ODBC string has a
                            // non-empty value for each key; a missing key leaves that placeholder
                            // in place, while the schema is set to "dbo" regardless.
                            odbcConnection.TryGetValue("server", out var serverName);
                            if (serverName != null && !string.IsNullOrEmpty(serverName.ToString()))
                            {
                                string server = serverName.ToString();
                                dbSourceCodeLoc.PLServerConf.Server = server;
                                dbSourceCodeLoc.SqlServerConf.Server = server;
                            }

                            odbcConnection.TryGetValue("database", out var dbName);
                            if (dbName != null && !string.IsNullOrEmpty(dbName.ToString()))
                            {
                                string dbRef = dbName.ToString();
                                var dbm = dbRef ?? "master";
                                dbSourceCodeLoc.PLServerConf.Database = dbm;
                                dbSourceCodeLoc.SqlServerConf.Database = dbm;
                            }
                            var schema = "dbo";
                            dbSourceCodeLoc.PLServerConf.Schema = schema;
                            dbSourceCodeLoc.SqlServerConf.Schema = schema;
                        }
                        else
                        {
                            // Any SQL Server location that is not the ODBC kind is treated as a
                            // SqlClient builder here.
                            var sqlConnection = ConnectionStringBuilder as SqlConnectionStringBuilder;

                            dbSourceCodeLoc.PLServerConf.Server = sqlConnection.DataSource;
                            dbSourceCodeLoc.SqlServerConf.Server = sqlConnection.DataSource;

                            // Falls back to "master" when InitialCatalog is null or empty.
                            var dbm = string.IsNullOrEmpty(sqlConnection.InitialCatalog) ? "master" : sqlConnection.InitialCatalog;
                            dbSourceCodeLoc.PLServerConf.Database = dbm;
                            dbSourceCodeLoc.SqlServerConf.Database = dbm;
                            var schema = "dbo";
                            dbSourceCodeLoc.PLServerConf.Schema = schema;
                            dbSourceCodeLoc.SqlServerConf.Schema = schema;
                        }
                    }
                }
                else if (dbSourceCodeLoc.DatabaseType == DatabaseType.Oracle)
                {
                    if (dbSourceCodeLoc.PLServerConf.Server == "<Default Server>" &&
                        dbSourceCodeLoc.PLServerConf.Database == "<Default Database>" &&
                        dbSourceCodeLoc.PLServerConf.Schema == "<Default Schema>")
                    {
                        // Placeholders are the starting values, so a location of neither Oracle
                        // kind gets them written back unchanged.
                        string serverName = "<Default Server>";
                        string dbName = "<Default Database>";
                        string dbschema = "<Default Schema>";

                        if (dbSourceCodeLoc is VESourceCodeLocationOracleDatabase)
                        {
                            OracleConnectionStringBuilder orConnection = ConnectionStringBuilder as OracleConnectionStringBuilder;
                            // An Oracle data source serves as both server and database name unless
                            // one of the formats below can be split further; the user ID becomes
                            // the schema.
                            serverName = orConnection.DataSource;
                            dbName = orConnection.DataSource;
                            dbschema = orConnection.UserID;
                            if (orConnection.DataSource.StartsWith("(DESCRIPTION", StringComparison.OrdinalIgnoreCase))
                            {
                                // A full "(DESCRIPTION=...)" connect descriptor is parsed by the
                                // helper for its HOST and SID entries.
                                serverName = VEDatabaseHelper.GetDetailsFromDataSource(orConnection.DataSource, "HOST");
                                dbName = VEDatabaseHelper.GetDetailsFromDataSource(orConnection.DataSource, "SID");
                            }
                            else if (orConnection.DataSource.StartsWith(@"//"))
                            {
                                // Easy-connect form, for example "//dbhost:1521/ORCL", splits on
                                // "//", "/" and ":" into ["dbhost", "1521", "ORCL"], giving server
                                // "dbhost" and database "ORCL". With a single piece, both keep the
                                // raw data source.
                                var connectionDetails = orConnection.DataSource.Split(new[] { @"//", @"/", @":" }, StringSplitOptions.RemoveEmptyEntries);
                                if (connectionDetails.Count() > 1)
                                {
                                    serverName = connectionDetails.FirstOrDefault().Trim();
                                    dbName = connectionDetails.LastOrDefault().Trim();
                                }
                            }
                        }
                        else if (dbSourceCodeLoc is VESourceCodeLocationODBCOracleDatabase)
                        {
                            OdbcConnectionStringBuilder dbConnection = ConnectionStringBuilder as OdbcConnectionStringBuilder;
                            object ora, userID;
                            dbConnection.TryGetValue("Uid", out userID);
                            // Dbq is preferred as the server and database; when it is absent the
                            // DSN name is used instead, and with neither the placeholders stay.
                            dbConnection.TryGetValue("Dbq", out ora);
                            if (ora == null)
                            {
                                dbConnection.TryGetValue("DSN", out ora);
                            }
                            serverName = ora != null ? ora.ToString() : "<Default Server>";
                            dbName = ora != null ? ora.ToString() : "<Default Database>";
                            dbschema = userID != null ? userID.ToString() : "<Default Schema>";
                        }
                        // Chained assignment keeps the SQL Server and PL/SQL configurations
                        // identical after defaulting.
                        dbSourceCodeLoc.SqlServerConf.Server = dbSourceCodeLoc.PLServerConf.Server = serverName;
                        dbSourceCodeLoc.SqlServerConf.Database = dbSourceCodeLoc.PLServerConf.Database = dbName;
                        dbSourceCodeLoc.SqlServerConf.Schema = dbSourceCodeLoc.PLServerConf.Schema = dbschema;
                    }
                }
            }
            return dbSourceCodeLoc;
        }

        #endregion

        #region Private Events

        /// <summary>
        /// Closing is not blocked; while the wait indicator is showing, the shared token is
        /// cancelled so running background work can stop when the window goes away.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (waitIndicator.DeferedVisibility)
            {
                tokenSource.Cancel();
            }
        }

        /// <summary>
        /// A page change is accepted when its flags contain the expected navigation command, or
        /// when the change was made from code rather than by the user.
        /// </summary>
        private bool IsValidWizardPageSelectionFlag(WizardSelectedPageChangeEventArgs e, WizardPageSelectionFlags pageCommand)
        {
            return (e.SelectionFlags.HasFlag(pageCommand) || e.SelectionFlags.HasFlag(WizardPageSelectionFlags.ProgrammaticSelectionChange));
        }
        #endregion

        /// <summary>
        /// Opens a language-specific help page, falling back to the PL/SQL and PowerBuilder page
        /// for any other language.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string goHelp = @"https://docs.example/howto/pl-sql-powerbuilder";
                if (CurrentSourceLocationLanguage == VELanguage.SqlServer)
                {
                    goHelp = @"https://docs.example/howto/createproject-sqlserver";
                }
                else if (CurrentSourceLocationLanguage == VELanguage.Pl_Sql)
                {
                    goHelp = @"https://docs.example/howto/createproject-oracle";
                }
                else if (CurrentSourceLocationLanguage == VELanguage.PowerBuilder)
                {
                    goHelp = @"https://docs.example/howto/createproject-powerbuilder";
                }
                // The address is passed as an argument to explorer.exe, which hands it to the
                // default handler.
                System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("explorer.exe", goHelp);
                System.Diagnostics.Process.Start(sInfo);
            }
            catch (Exception ex)
            {
                // Failures to launch are only traced, so the wizard stays open and no error
                // reaches the user.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
