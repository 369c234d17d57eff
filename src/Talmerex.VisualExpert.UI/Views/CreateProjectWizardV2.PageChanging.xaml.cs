/*
 * Runs each time the project wizard is about to switch pages and decides what the move means. It
 * checks the page being left and gathers the chosen source-code locations into
 * SourceCodeLocations. It rewires PreviousPage and NextPage links so Back and Next follow the path
 * the user actually took, and it records tracking events along the way. Most rules sit in one long
 * else-if chain keyed on the old page; a second chain covers the database connection, project name
 * and database filter pages. Any failed check keeps the user where they are by setting
 * e.NewSelectedPage back to e.OldSelectedPage. Afterwards the handler adjusts the Finish buttons
 * in the add or edit source modes and, for users without a license, fills in a default project
 * name.
 */
namespace Talmerex.VisualExpert.UI.Views;

using ActiproSoftware.Windows;
using ActiproSoftware.Windows.Controls.Wizard;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;

/// <summary>
/// Interaction logic for CreateProjectWizardV2.xaml
/// </summary>
public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
{
/// <summary>
/// Handles the wizard's page-changing event before the switch happens. Because e.NewSelectedPage
/// can still be reassigned at this point, every validation below can cancel the move by pointing it
/// back at the old page. In the same way, the PB file select page can redirect Back to a different
/// page. Page identity is tested by reference against the named pages of this window.
/// </summary>
private void wizard_SelectedPageChanging(object sender, WizardSelectedPageChangeEventArgs e)
{
        // Resets the default button on every change. The database connection branches further down
        // set it to None, so this line restores Next for any other destination before those
        // branches run.
        this.wizard.WindowDefaultButton = WizardWindowDefaultButton.Next;
        // With no selected page there is nothing to validate or rewire, so the handler stops here.
        // That skips the Finish-button adjustment and the default-name logic as well.
        if (this.wizard.SelectedPage == null)
        {
            return;
        }

        // Leaving the language selection page. The destination page tells which language was
        // chosen, and that language is stored in CurrentSourceLocationLanguage and tracked.
        if (this.LangSelectPage == e.OldSelectedPage)
        {
            // Only in AddSource mode does the file select page get an enabled Back button pointing
            // at the language page. In other modes the link is left as it was.
            if (this.FileSelectPage == e.NewSelectedPage && this.EditorMode == CreateProjectWizard.Mode.AddSource)
            {
                this.FileSelectPage.BackButtonEnabled = true;
                this.FileSelectPage.PreviousPage = this.LangSelectPage;
            }
            else if (this.PLSetupPage == e.NewSelectedPage)
            {
                // Reaching the PL/SQL setup page fixes the language to Pl_Sql. The SQL Server and
                // PowerBuilder cases below work the same way, and each tracks the language name
                // produced by ToString on the enum value.
                this.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, this.CurrentSourceLocationLanguage.ToString(), false);
            }
            else if (this.SqlSetupPage == e.NewSelectedPage)
            {
                this.CurrentSourceLocationLanguage = VELanguage.SqlServer;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, this.CurrentSourceLocationLanguage.ToString(), false);
            }
            else if (this.PBVersionPage == e.NewSelectedPage)
            {
                this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, this.CurrentSourceLocationLanguage.ToString(), false);
            }
        } // End if (::LangSelectPage == e.OldSelectedPage)
        else if (this.PBSelectPage == e.OldSelectedPage)
        {
            // Whatever the destination, the file select page's Back now leads to the PB select
            // page. Later branches may overwrite this link when the user leaves a different setup
            // page.
            this.FileSelectPage.PreviousPage = this.PBSelectPage;
            if (this.PBFileSelectPage == e.NewSelectedPage)
            {
                // The loading message is set before ShowWaitIndicator(true) so that the indicator
                // opens with the translated text.
                this.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Loading_PBTargetWorkSpace").ToString();
                this.ShowWaitIndicator(true);
                // The workspace tree is rebuilt from scratch on every visit. Without the Clear,
                // entries from an earlier PowerBuilder version would stay mixed in with the new
                // ones. Registry workspaces for the selected version are loaded first, then the
                // "pbw" and "pbt" defaults are appended.
                this.PowerBuilderTarget.RootNode.Clear();
                this.PowerBuilderTarget.SetDefaultWorkspacesFromRegistry(this.PBVersion.VersionSelected);
                this.PowerBuilderTarget.AddDefultWorkspace("pbw");
                this.PowerBuilderTarget.AddDefultWorkspace("pbt");
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "PB Workspace/Target Type", false);
            }
            else if (this.TFSConnectPage == e.NewSelectedPage)
            {
                // The connect page's Back returns to the PB select page.
                // IsPBTargetSourceControlSelected then chooses where Next leads: the PB target
                // picker when it is true, otherwise the plain file explorer. The Git, SVN and AWS
                // CodeCommit branches below repeat this pattern with their own pages and tracking
                // labels.
                this.TFSConnectPage.PreviousPage = e.OldSelectedPage;
                if (this.IsPBTargetSourceControlSelected)
                {
                    this.TFSConnectPage.NextPage = this.TFSPBTargetSelectPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS PB Target Type", false);
                }
                else
                {
                    this.TFSConnectPage.NextPage = this.TFSExplorer;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type", false);
                }
            }
            else if (this.GitConnectPage == e.NewSelectedPage)
            {
                this.GitConnectPage.PreviousPage = e.OldSelectedPage;
                if (this.IsPBTargetSourceControlSelected)
                {
                    this.GitConnectPage.NextPage = this.GitPBTargetSelectPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git PB Target Type", false);
                }
                else
                {
                    this.GitConnectPage.NextPage = this.GitExplorer;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type", false);
                }
            }
            else if (this.SVNConnectPage == e.NewSelectedPage)
            {
                this.SVNConnectPage.PreviousPage = e.OldSelectedPage;
                if (this.IsPBTargetSourceControlSelected)
                {
                    this.SVNConnectPage.NextPage = this.SVNPBTargetSelectPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN PB Target Type", false);
                }
                else
                {
                    this.SVNConnectPage.NextPage = this.SVNExplorer;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type", false);
                }
            }
            else if (this.AWSCodeCommitConnectPage == e.NewSelectedPage)
            {
                this.AWSCodeCommitConnectPage.PreviousPage = e.OldSelectedPage;
                if (this.IsPBTargetSourceControlSelected)
                {
                    this.AWSCodeCommitConnectPage.NextPage = this.AWSCodeCommitPBTargetSelectPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "AWS CodeCommit Target Type", false);
                }
                else
                {
                    this.AWSCodeCommitConnectPage.NextPage = this.AWSCodeCommitExplorer;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "AWS CodeCommit File Type", false);
                }
            }
            else if (this.FileSelectPage == e.NewSelectedPage)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type", false);
            }
        }
        else if (this.SqlSetupPage == e.OldSelectedPage)
        {
            // Leaving the SQL Server setup page. The file select page's Back is pointed here
            // first, so a user who reaches file selection through this page can return to it.
            this.FileSelectPage.PreviousPage = this.SqlSetupPage;
            if (e.NewSelectedPage == this.dbConnPage)
            {
                // The SQL Server banner image is loaded, and the connection label, error text,
                // error details panel and database name combo are cleared or hidden. This stops an
                // earlier attempt on the shared connection control from showing up here. No wizard
                // button is the window default while this page is shown.
                this.dbConnectionBannerImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_DB_48x48.png", UriKind.RelativeOrAbsolute));
                this.ucdbConn.lblConnection.Content = string.Empty;
                this.ucdbConn.txtConnError.Text = string.Empty;
                this.ucdbConn.spErrorDetails.Visibility = Visibility.Collapsed;
                this.ucdbConn.cmbdbName.Visibility = Visibility.Collapsed;
                this.dbConnPage.PreviousPage = this.SqlSetupPage;
                this.wizard.WindowDefaultButton = WizardWindowDefaultButton.None;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SQL Server Database Type", false);
            }

            if (e.NewSelectedPage == this.TFSConnectPage)
            {
                this.TFSConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type", false);
            }

            // This assignment runs whatever the destination is, like the NextPage lines after it.
            // As a result, leaving this setup page always routes each source-control connect
            // page's Next to its file explorer, replacing any PB target route set on an earlier
            // path.
            this.TFSConnectPage.NextPage = this.TFSExplorer;
            if (e.NewSelectedPage == this.GitConnectPage)
            {
                this.GitConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type", false);
            }

            this.GitConnectPage.NextPage = this.GitExplorer;
            if (e.NewSelectedPage == this.SVNConnectPage)
            {
                this.SVNConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type", false);
            }

            this.SVNConnectPage.NextPage = this.SVNExplorer;
            if (e.NewSelectedPage == this.AWSCodeCommitConnectPage)
            {
                this.AWSCodeCommitConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "AWS CodeCommit File Type", false);
            }

            this.AWSCodeCommitConnectPage.NextPage = this.AWSCodeCommitExplorer;
            // The file destination only records a tracking event. Its PreviousPage link was
            // already set at the top of this branch.
            if (e.NewSelectedPage == this.FileSelectPage)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type", false);
            }
        } // End if (e.OldSelectedPage == SqlSetupPage)
        else if (this.PLSetupPage == e.OldSelectedPage)
        {
            // Leaving the Oracle PL/SQL setup page. The rewiring mirrors the SQL Server branch
            // above, except for the banner image and the tracking label.
            this.FileSelectPage.PreviousPage = this.PLSetupPage;
            if (e.NewSelectedPage == this.dbConnPage)
            {
                // The Oracle banner differs from the SQL Server one, but the same connection
                // control is reset. That means switching between the two database types never
                // carries old error text across.
                this.dbConnectionBannerImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_DB_Oracle_48x48.png", UriKind.RelativeOrAbsolute));
                this.ucdbConn.lblConnection.Content = string.Empty;
                this.ucdbConn.txtConnError.Text = string.Empty;
                this.ucdbConn.spErrorDetails.Visibility = Visibility.Collapsed;
                this.ucdbConn.cmbdbName.Visibility = Visibility.Collapsed;
                this.dbConnPage.PreviousPage = this.PLSetupPage;
                this.wizard.WindowDefaultButton = WizardWindowDefaultButton.None;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Oracle Database Type", false);
            }

            if (e.NewSelectedPage == this.TFSConnectPage)
            {
                this.TFSConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type", false);
            }

            // As in the SQL Server branch, this line and the other NextPage assignments run
            // unconditionally, so every connect page leads to its file explorer after this setup
            // page.
            this.TFSConnectPage.NextPage = this.TFSExplorer;
            if (e.NewSelectedPage == this.GitConnectPage)
            {
                this.GitConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type", false);
            }

            this.GitConnectPage.NextPage = this.GitExplorer;
            if (e.NewSelectedPage == this.SVNConnectPage)
            {
                this.SVNConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type", false);
            }

            this.SVNConnectPage.NextPage = this.SVNExplorer;
            if (e.NewSelectedPage == this.AWSCodeCommitConnectPage)
            {
                this.AWSCodeCommitConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "AWS CodeCommit File Type", false);
            }

            this.AWSCodeCommitConnectPage.NextPage = this.AWSCodeCommitExplorer;
            if (e.NewSelectedPage == this.FileSelectPage)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type", false);
            }
        }
        else if (this.DotNetSetupPage == e.OldSelectedPage)
        {
            // The .NET setup page gets the same source-control and file rewiring as the database
            // setup pages but has no database connection route.
            this.FileSelectPage.PreviousPage = this.DotNetSetupPage;
            if (e.NewSelectedPage == this.TFSConnectPage)
            {
                this.TFSConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type", false);
            }

            this.TFSConnectPage.NextPage = this.TFSExplorer;
            if (e.NewSelectedPage == this.GitConnectPage)
            {
                this.GitConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type", false);
            }

            this.GitConnectPage.NextPage = this.GitExplorer;
            if (e.NewSelectedPage == this.SVNConnectPage)
            {
                this.SVNConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type", false);
            }

            this.SVNConnectPage.NextPage = this.SVNExplorer;
            if (e.NewSelectedPage == this.AWSCodeCommitConnectPage)
            {
                this.AWSCodeCommitConnectPage.PreviousPage = e.OldSelectedPage;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "AWS CodeCommit File Type", false);
            }

            this.AWSCodeCommitConnectPage.NextPage = this.AWSCodeCommitExplorer;
            if (e.NewSelectedPage == this.FileSelectPage)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type", false);
            }
        }
        else if (this.PBVersionPage == e.OldSelectedPage)
        {
            // The PowerBuilder version is stored and tracked only when the ForwardProgress flag
            // check passes. Going back from the version page leaves CurrentSourceLocationVersion
            // unchanged.
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.ForwardProgress))
            {
                this.CurrentSourceLocationVersion = this.PBVersion.VersionSelected;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_PBVersionSelected, this.CurrentSourceLocationVersion.ToString(), false);
            }
        } // End if (PBVersionPage == e.OldSelectedPage)
        else if (this.PBFileSelectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // At least one PowerBuilder target must be selected. With none, the user stays
                // here and gets an error message.
                if (this.PowerBuilderTarget.PBTargetSelected.Count > 0)
                {
                    // The selection is copied into a new list before it is cleared on the lines
                    // below. The targets that get added and the list passed to
                    // GetAllSourceLocations are therefore unaffected by the Clear.
                    var pbTargetList = new List<VESourceCodeLocationPBTarget>(this.PowerBuilderTarget.PBTargetSelected);
                    var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase>(pbTargetList));
                    // The targets are added to SourceCodeLocations only when IsRestrictTrialUser
                    // returns false. The selection is cleared on the next lines either way.
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        pbTargetList.ForEach(X => this.SourceCodeLocations.Add(X));
                    }

                    this.PowerBuilderTarget.PBTargetSelected.Clear();
                    // When checkSourceCodeAdded returns false the user stays on this page. The
                    // "location added" event is tracked only when it returns true and
                    // SourceCodeLocations holds at least one entry.
                    if (!this.checkSourceCodeAdded())
                    {
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else if (this.SourceCodeLocations.Count > 0)
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                    }
                }
                else
                {
                    e.NewSelectedPage = e.OldSelectedPage;
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsBack))
            {
                // Back from the PB file select page always returns to the PB select page, whatever
                // PreviousPage holds.
                e.NewSelectedPage = this.PBSelectPage;
            }
        } // End if (PBFileSelectPage == e.OldSelectedPage)
        else if (this.TextSetupPage == e.OldSelectedPage)
        {
            // The text setup page only rewires the file select page's Back; it has no validation
            // of its own.
            this.FileSelectPage.PreviousPage = this.TextSetupPage;
        }
        else if (this.FileSelectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                var addFileSource = this.FolderAndFileSelectionV2.GetSourceLocation();
                // An empty selection blocks Next with a message. Otherwise every location,
                // including the new one, is gathered and passed to SetSourceEncodingToShiftJIS
                // before the trial check, so the encoding step runs even when the location is not
                // added.
                if (addFileSource.Entries.Count > 0)
                {
                    var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase> { addFileSource });
                    this.SetSourceEncodingToShiftJIS(allSourceLocations);
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        this.AddSourceCodeLocation(addFileSource);
                    }

                    if (!this.checkSourceCodeAdded())
                    {
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else if (this.SourceCodeLocations.Count > 0)
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                    }
                }
                else
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
            }
        } // End if (FileSelectPage == e.OldSelectedPage)
        else if (this.TFSConnectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // Success needs both a selected project and a connected TFS location. In that case
                // both the file explorer and the PB target picker receive the same project and
                // connection, so either page can follow.
                if (!string.IsNullOrEmpty(this.ucTFSConn.SelectedProject) && this.ucTFSConn.SourceCodeLocationTFS.IsTFSConnected)
                {
                    this.TFSFileExplorer.SelectedProject = this.ucTFSConn.SelectedProject;
                    this.TFSFileExplorer.SourceCodeLocationTFS = this.ucTFSConn.SourceCodeLocationTFS;

                    this.TFSPowerBuilderTarget.SelectedProject = this.ucTFSConn.SelectedProject;
                    this.TFSPowerBuilderTarget.SourceCodeLocationTFS = this.ucTFSConn.SourceCodeLocationTFS;
                }
                else if (this.ucTFSConn.SourceCodeLocationTFS == null || !this.ucTFSConn.SourceCodeLocationTFS.IsTFSConnected)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_TFSConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
                else if (string.IsNullOrEmpty(this.ucTFSConn.SelectedProject))
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectProjectMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }

                // This event is recorded after the checks whichever branch ran, with the
                // TFSConnected id and a TFS label.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to TFS Server", false);
            }
        }
        else if (this.GitConnectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // Git requires a branch, a repository and a live connection. The same three values
                // are handed to both the Git file explorer and the Git PB target picker.
                if (this.ucGitConnection.SelectedBranch != null && this.ucGitConnection.SelectedRepository != null && this.ucGitConnection.SourceCodeLocationGit.IsGitConnected)
                {
                    this.GitFileExplorer.SelectedRepository = this.ucGitConnection.SelectedRepository;
                    this.GitFileExplorer.SelectedBranch = this.ucGitConnection.SelectedBranch;
                    this.GitFileExplorer.SourceCodeLocationGit = this.ucGitConnection.SourceCodeLocationGit;

                    this.GitPowerBuilderTarget.SelectedRepository = this.ucGitConnection.SelectedRepository;
                    this.GitPowerBuilderTarget.SelectedBranch = this.ucGitConnection.SelectedBranch;
                    this.GitPowerBuilderTarget.SourceCodeLocationGit = this.ucGitConnection.SourceCodeLocationGit;
                }
                else if (this.ucGitConnection.SourceCodeLocationGit == null || !this.ucGitConnection.SourceCodeLocationGit.IsGitConnected)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_GitConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
                else if (this.ucGitConnection.SelectedRepository == null)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectRepositoryMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
                else if (this.ucGitConnection.SelectedBranch == null)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectBranchMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }

                // This uses the same TFSConnected tracking id as the TFS branch; only the label
                // text names Git.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to Git Server", false);
            }
        }
        else if (this.SVNConnectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // SVN needs only a connected location. There is no project, repository or branch
                // to choose here, so that one object is shared with both SVN pages.
                if (this.ucSVNConnection.SourceCodeLocationSVN != null && this.ucSVNConnection.SourceCodeLocationSVN.IsSVNConnected)
                {
                    this.SVNFileExplorer.SourceCodeLocationSVN = this.ucSVNConnection.SourceCodeLocationSVN;
                    this.SVNPowerBuilderTarget.SourceCodeLocationSVN = this.ucSVNConnection.SourceCodeLocationSVN;
                }
                else if (this.ucSVNConnection.SourceCodeLocationSVN == null || !this.ucSVNConnection.SourceCodeLocationSVN.IsSVNConnected)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SVNConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }

                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to SVN Server", false);
            }
        }
        else if (this.AWSCodeCommitConnectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // AWS CodeCommit follows the Git rules: branch, repository and connection must all
                // be present, and the failure messages are checked in the same order.
                if (this.ucCodeCommitConnection.SelectedBranch != null && this.ucCodeCommitConnection.SelectedRepository != null && this.ucCodeCommitConnection.SourceCodeLocationCodeCommit.IsAmazonCodeCommitConnected)
                {
                    this.CodeCommitFileExplorer.SelectedRepository = this.ucCodeCommitConnection.SelectedRepository;
                    this.CodeCommitFileExplorer.SelectedBranch = this.ucCodeCommitConnection.SelectedBranch;
                    this.CodeCommitFileExplorer.SourceCodeLocationCodeCommit = this.ucCodeCommitConnection.SourceCodeLocationCodeCommit;

                    this.CodeCommitPowerBuilderTarget.SelectedRepository = this.ucCodeCommitConnection.SelectedRepository;
                    this.CodeCommitPowerBuilderTarget.SelectedBranch = this.ucCodeCommitConnection.SelectedBranch;
                    this.CodeCommitPowerBuilderTarget.SourceCodeLocationCodeCommit = this.ucCodeCommitConnection.SourceCodeLocationCodeCommit;
                }
                else if (this.ucCodeCommitConnection.SourceCodeLocationCodeCommit == null || !this.ucCodeCommitConnection.SourceCodeLocationCodeCommit.IsAmazonCodeCommitConnected)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_AWS_CC_ConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
                else if (this.ucCodeCommitConnection.SelectedRepository == null)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectRepositoryMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
                else if (this.ucCodeCommitConnection.SelectedBranch == null)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectBranchMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }

                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to CodeCommit Server", false);
            }
        }
        else if (this.TFSExplorer == e.OldSelectedPage)
        {
            // Leaving the TFS explorer forward. backToPage is set before any validation, so it
            // names this page even when the move is then cancelled.
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;
                
                // The source location and the list passed to IsRestrictTrialUser are built before
                // the entries check, so they are computed even when nothing is selected.
                var sourceLocation = this.TFSFileExplorer.GetSourceLocation();
                var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase> { sourceLocation });

                if (sourceLocation.Entries.Count > 0)
                {
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        this.AddSourceCodeLocation(sourceLocation);
                    }

                    // There is no checkSourceCodeAdded call here. The only case where this block
                    // itself keeps the user on the page is an empty selection.
                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
            }
        }
        else if (this.GitExplorer == e.OldSelectedPage)
        {
            // The Git, SVN and CodeCommit explorers repeat the TFS explorer logic, each reading
            // from its own file explorer control.
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;

                var sourceLocation = this.GitFileExplorer.GetSourceLocation();
                var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase> { sourceLocation });

                if (sourceLocation.Entries.Count > 0)
                {
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        this.AddSourceCodeLocation(sourceLocation);
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
            }
        }
        else if (this.SVNExplorer == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;

                var sourceLocation = this.SVNFileExplorer.GetSourceLocation();
                var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase> { sourceLocation });

                if (sourceLocation.Entries.Count > 0)
                {
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        this.AddSourceCodeLocation(sourceLocation);
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
            }
        }
        else if (this.AWSCodeCommitExplorer == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;

                var sourceLocation = this.CodeCommitFileExplorer.GetSourceLocation();
                var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase> { sourceLocation });

                if (sourceLocation.Entries.Count > 0)
                {
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        this.AddSourceCodeLocation(sourceLocation);
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                }
            }
        }
        else if (this.TFSPBTargetSelectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;
                // Unlike the local PB path, the selected targets are used directly without a copy,
                // and the selection is not cleared afterwards.
                if (this.TFSPowerBuilderTarget.PBTargetSelected.Count > 0)
                {
                    var pbTargetList = this.TFSPowerBuilderTarget.PBTargetSelected;
                    var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase>(pbTargetList));
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        foreach (var target in pbTargetList)
                        {
                            // Targets are added one at a time through AddSourceCodeLocation, and
                            // only if IsRestrictTrialUser returned false for the whole batch.
                            this.AddSourceCodeLocation(target);
                        }
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    e.NewSelectedPage = e.OldSelectedPage;
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        else if (this.GitPBTargetSelectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;
                if (this.GitPowerBuilderTarget.PBTargetSelected.Count > 0)
                {
                    var pbTargetList = this.GitPowerBuilderTarget.PBTargetSelected;
                    var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase>(pbTargetList));
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        foreach (var target in pbTargetList)
                        {
                            this.AddSourceCodeLocation(target);
                        }
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    e.NewSelectedPage = e.OldSelectedPage;
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        else if (this.SVNPBTargetSelectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;
                if (this.SVNPowerBuilderTarget.PBTargetSelected.Count > 0)
                {
                    var pbTargetList = this.SVNPowerBuilderTarget.PBTargetSelected;
                    var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase>(pbTargetList));
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        foreach (var target in pbTargetList)
                        {
                            this.AddSourceCodeLocation(target);
                        }
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    e.NewSelectedPage = e.OldSelectedPage;
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        else if (this.AWSCodeCommitPBTargetSelectPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                this.backToPage = e.OldSelectedPage;
                if (this.CodeCommitPowerBuilderTarget.PBTargetSelected.Count > 0)
                {
                    var pbTargetList = this.CodeCommitPowerBuilderTarget.PBTargetSelected;
                    var allSourceLocations = this.GetAllSourceLocations(new List<VESourceCodeLocationBase>(pbTargetList));
                    if (!this.IsRestrictTrialUser(allSourceLocations, e))
                    {
                        foreach (var target in pbTargetList)
                        {
                            this.AddSourceCodeLocation(target);
                        }
                    }

                    if (this.SourceCodeLocations.Count > 0)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, string.Empty, false);
                }
                else
                {
                    e.NewSelectedPage = e.OldSelectedPage;
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        // This is a separate if chain, not part of the else-if chain above. It runs after that
        // chain and handles the database connection, project name and filter pages.
        if (this.dbConnPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // IsLoading is raised before the checks. On this path it is lowered only in the
                // failure branch below; the success path leaves it raised.
                this.IsLoading = true;
                if (this.CheckDBConnControls() && this.IsSQLDBSelected())
                {
                    // DoWork immediately dispatches all of its work back to the UI thread with
                    // Dispatcher.Invoke. The worker's only role is to defer that work so this
                    // handler can return and the page change can go ahead. The filter page state
                    // is filled in once the UI thread is free again.
                    BackgroundWorker serverWorker = new BackgroundWorker();
                    serverWorker.DoWork += new DoWorkEventHandler(delegate (object s1, DoWorkEventArgs e1)
                    {
                        System.Windows.Application.Current.Dispatcher.Invoke((delegate
                        {
                            this.DbFilters.tvidbOwner.Visibility = Visibility.Collapsed;
                            this.DbFilters.tvidbNameFilter.Visibility = Visibility.Collapsed;
                            this.DbFilters.ExcludedDefaultOwnerCheck = false;
                            // The filter page receives the database location built from the
                            // connection control, and that location reports its progress through
                            // this window's ProgressBar.
                            this.DbFilters.CurrentDatabase = this.ucdbConn.GetSourceCodeLocationDatabaseBase();
                            this.DbFilters.CurrentDatabase.ProgressBar = this.ProgressBar;

                            if (this.DbFilters.CurrentDatabase.VELanguage == VELanguage.Pl_Sql)
                            {
                                // For PL/SQL, a TotalObjects count above TOTAL_OBJECTS_CHECK opens
                                // a modal window listing all owners. The filter chosen there is
                                // stored on the database before the preview is refreshed, so the
                                // refresh already uses it.
                                if (this.ucdbConn.TotalObjects > CreateProjectWizardV2.TOTAL_OBJECTS_CHECK)
                                {
                                    var currentDB = this.DbFilters.CurrentDatabase;

                                    List<string> owners = currentDB.GetAllOwners();
                                    CustomDBFilterWindow customFilterWindow = new CustomDBFilterWindow(owners);
                                    customFilterWindow.ShowDialog();
                                    currentDB.CustomDBFilter = customFilterWindow.CustomDBFilter;

                                    this.DbFilters.RefreshPreviewData();

                                    if (currentDB.CustomDBFilter != null)
                                    {
                                        // Inside this block the filter is known to be non-null, so
                                        // ShowCustomFilter always becomes true.
                                        this.DbFilters.ShowCustomFilter = currentDB.CustomDBFilter != null ? true : false;

                                        string ownerList = string.Join(", ", currentDB.CustomDBFilter.Owners);
                                        // The owner list is cut to 30 characters and "..." is
                                        // appended. For example, "HR, SALES, FINANCE, INVENTORY,
                                        // PAYROLL" is 38 characters long and becomes "HR, SALES,
                                        // FINANCE, INVENTORY,...", while the count passed to the
                                        // label is still 5.
                                        string filteredOwnerList = ownerList.Length <= 30 ? ownerList : ownerList.Substring(0, 30) + "...";
                                        this.DbFilters.PreDefinedFilterText = string.Format(TranslationManager.Instance.Translate("VEU_DBFilter_PreDefineOwnersFilter_Label").ToString(), currentDB.CustomDBFilter.Owners.Count, filteredOwnerList);
                                    }
                                }
                                else
                                {
                                    // Below the object threshold, and for other database
                                    // languages, no owner filter window appears. The progress bar
                                    // switches to indeterminate mode and the preview is refreshed
                                    // directly.
                                    this.ProgressBar.IsIndeterminate = true;
                                    this.ProgressBar.Title = $"Extracting database...";
                                    this.DbFilters.RefreshPreviewData();
                                }
                            }
                            else
                            {
                                this.ProgressBar.IsIndeterminate = true;
                                this.ProgressBar.Title = $"Extracting database...";
                                this.DbFilters.RefreshPreviewData();
                            }
                        }));
                    });
                    serverWorker.RunWorkerAsync();
                    // The tracked status is the connection control's error text, or "Connection is
                    // successful" when that text is empty. The user id is placed in front, for
                    // example "admin - Connection is successful".
                    String connStatus = String.Empty;
                    if (this.ucdbConn.txtConnError != null)
                    {
                        connStatus = this.ucdbConn.txtConnError.Text;
                        if (string.IsNullOrEmpty(this.ucdbConn.txtConnError.Text))
                        {
                            connStatus = "Connection is successful";
                        }

                        connStatus = this.ucdbConn.txtUserId.Text + " - " + connStatus;
                    }

                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_DBConnected, connStatus, false);
                }
                else
                {
                    // Failed connection checks keep the user on the page and undo the loading
                    // state raised above.
                    e.NewSelectedPage = e.OldSelectedPage;
                    this.ProgressBar.IsIndeterminate = false;
                    this.IsLoading = false;
                }
            }
        } // End if (dbConnPage == e.OldSelectedPage)
        else if (this.ProjectName == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                // An empty name blocks Next and returns at once. That skips the tracking event and
                // the Finish and default-name logic at the end of the handler.
                if (this.txtProjName.Text == string.Empty)
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterProjectName").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    e.NewSelectedPage = e.OldSelectedPage;
                    return;
                }
                else
                {
                    // When a file already exists at path, the user must confirm with Yes.
                    // Answering No cancels the move, but the name is still tracked below.
                    if (File.Exists(path))
                    {
                        if (MessageBox.Show(this, path + " " + TranslationManager.Instance.Translate("VEU_FileExists")?.ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo) == MessageBoxResult.No)
                        {
                            e.NewSelectedPage = e.OldSelectedPage;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(this.txtProjName.Text))
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_GivenProjectName, this.txtProjName.Text, false);
                }
            }
        }
        else if (this.DbFilterPage == e.OldSelectedPage)
        {
            if (this.IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.IsNext))
            {
                var selectedSourceLocation = this.DbFilters.CurrentDatabase;
                if (selectedSourceLocation != null)
                {
                    // UpdateDefaultDBSettings may return a different location object, and that
                    // returned object is what gets checked, added and previewed.
                    selectedSourceLocation = this.UpdateDefaultDBSettings(selectedSourceLocation);
                    var isOverLimit = this.IsRestrictTrialUser(new List<VESourceCodeLocationBase> { selectedSourceLocation }, e);
                    if (!isOverLimit)
                    {
                        this.AddSourceCodeLocation(selectedSourceLocation);
                    }

                    // As on the file path, checkSourceCodeAdded decides whether the user may leave
                    // this page.
                    if (!this.checkSourceCodeAdded())
                    {
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else if (this.SourceCodeLocations.Count > 0)
                    {
                        // Only the first VEPreviewDatabase among the previews is summarised, as
                        // counts such as "TOTAL TABLES : 12, TOTAL Indexes : 4, ...". Without such
                        // a preview the event carries an empty string.
                        var preview = selectedSourceLocation.GetPreview().FirstOrDefault(x => x is VEPreviewDatabase);
                        StringBuilder totalPreview = new StringBuilder();
                        if (preview != null)
                        {
                            totalPreview.AppendFormat($"TOTAL TABLES : {preview.Tables.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Indexes : {preview.Indexes.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Packages : {preview.Packages.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Procedures : {preview.Procedures.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Sequences : {preview.Sequences.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Synonyms : {preview.Synonyms.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Triggers : {preview.Triggers.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Views : {preview.Views.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Materialized Views : {preview.MViews.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Functions : {preview.Functions.Count}, ");
                            totalPreview.AppendFormat($"TOTAL DB_Link : {preview.DB_Links.Count}, ");
                            totalPreview.AppendFormat($"TOTAL Type : {preview.Types.Count}");
                        }

                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_DbFilteringDone, totalPreview.ToString(), false);
                    }
                }
                else
                {
                    // A missing database only produces a warning here; this block does not change
                    // e.NewSelectedPage.
                    System.Windows.MessageBox.Show("The database is not configure", "Warning", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // In EditSource mode, going back to the connection page disables its Back button
            // there.
            if (this.EditorMode == CreateProjectWizard.Mode.EditSource && this.dbConnPage == e.NewSelectedPage)
                this.dbConnPage.BackButtonEnabled = false;

            // Whatever direction the user moves, the file select page's Back is pointed at the
            // filter page.
            this.FileSelectPage.PreviousPage = this.DbFilterPage;
        }

        // In the add and edit source modes, the pages that finish a source selection show Finish
        // instead of Next. The DbFilterPage test is a separate if, so it keeps its assignment
        // because the else-if chain below never matches that page.
        if (this.EditorMode == CreateProjectWizard.Mode.AddSource || this.EditorMode == CreateProjectWizard.Mode.EditSource)
        {
            WizardPage nextPage = null;

            if (this.DbFilterPage == e.NewSelectedPage)
            {
                nextPage = this.DbFilterPage;
                this.DbFilterPage.BackButtonEnabled = true;
            }

            if (this.FileSelectPage == e.NewSelectedPage)
            {
                nextPage = this.FileSelectPage;
            }
            else if (this.PBFileSelectPage == e.NewSelectedPage)
            {
                nextPage = this.PBFileSelectPage;
            }
            else if (this.TFSExplorer == e.NewSelectedPage)
            {
                nextPage = this.TFSExplorer;
            }
            else if (this.TFSPBTargetSelectPage == e.NewSelectedPage)
            {
                nextPage = this.TFSPBTargetSelectPage;
            }
            else if (this.GitExplorer == e.NewSelectedPage)
            {
                nextPage = this.GitExplorer;
            }
            else if (this.GitPBTargetSelectPage == e.NewSelectedPage)
            {
                nextPage = this.GitPBTargetSelectPage;
            }
            else if (this.SVNExplorer == e.NewSelectedPage)
            {
                nextPage = this.SVNExplorer;
            }
            else if (this.SVNPBTargetSelectPage == e.NewSelectedPage)
            {
                nextPage = this.SVNPBTargetSelectPage;
            }
            else if (this.AWSCodeCommitExplorer == e.NewSelectedPage)
            {
                nextPage = this.AWSCodeCommitExplorer;
            }
            else if (this.AWSCodeCommitPBTargetSelectPage == e.NewSelectedPage)
            {
                nextPage = this.AWSCodeCommitPBTargetSelectPage;
            }

            if (nextPage != null)
            {
                nextPage.FinishButtonEnabled = true;
                nextPage.FinishButtonVisible = true;
                nextPage.NextButtonVisible = false;
            }
        }

        // Users without a license get a project name filled in automatically when the selected
        // page's NextPage compares equal to the ProjectName page's Name.
        if (!this._mainController.IsUserHasLicense())
        {
            if (this.wizard.SelectedPage.NextPage != null && this.wizard.SelectedPage.NextPage.Equals(this.ProjectName.Name))
            {
                var sourceCodeLocation = this.SourceCodeLocations.FirstOrDefault();
                if (this.SourceCodeLocations.Count > 0)
                {
                    // The default name is cut down to its last path segment. For "C:\src\Billing"
                    // the split on '\' gives "Billing". A name that contains '$', such as
                    // "$/Team/App", is split on '/' instead and gives "App".
                    string defautName = sourceCodeLocation.GetDefaultName();
                    if (defautName.Contains(@"\"))
                    {
                        defautName = defautName.Split('\\').LastOrDefault();
                    }
                    else if (defautName.Contains(@"$"))
                    {
                        defautName = defautName.Split('/').LastOrDefault();
                    }

                    // A name longer than 50 characters is trimmed and cut to its first 49
                    // characters.
                    if (defautName.Length > 50)
                    {
                        defautName = defautName.Trim().Substring(0, 49);
                    }

                    this.txtProjName.Text = defautName;
                }
                else
                {
                    // With no source locations yet, the name falls back to "VEProject_" followed
                    // by the current local date and time in the culture's default format.
                    this.txtProjName.Text = "VEProject_" + DateTime.Now.ToString();
                }
            }
        }
}
}
