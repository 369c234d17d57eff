/*
 * Handles the project wizard's page-changing event. Before each move it checks which page is being
 * left and which is being entered, rewires the Back and Next targets of shared pages, records
 * tracking events, and validates the user's input. It can cancel or redirect the move by assigning
 * e.NewSelectedPage. Source locations picked on the file, PowerBuilder target, source-control and
 * database filter pages are appended to SourceCodeLocations, and backToPage lets Back from
 * AddMorePage remove the last one. Connect pages must be passed before their explorers, because
 * they hand over the connected session.
 */
using ActiproSoftware.Windows.Controls.Wizard;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Touring.Tours;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard : Window, System.ComponentModel.INotifyPropertyChanged
    {
        #region Wizard events

        /// <summary>
        /// Runs before the wizard commits a page change. Setting e.NewSelectedPage back to
        /// e.OldSelectedPage keeps the user where they are, and assigning any other page redirects
        /// the move. The long if/else-if chain keyed on the page being left runs at most one
        /// branch. The language block, the AddMorePage and dbConnPage blocks, the
        /// ProjectName/DbFilter/Scheduler chain and the closing steps are separate ifs, so a single
        /// change can pass through several of them.
        /// </summary>
        private void wizard_SelectedPageChanging(object sender, WizardSelectedPageChangeEventArgs e)
        {
            // Reset on every change to Cancel. Only the two database-connection branches below
            // raise it to Finish, and only for the change that enters dbConnPage.
            wizard.WindowDefaultButton = WizardWindowDefaultButton.Cancel;

            // Stops before any routing when the wizard has no selected page, so the closing steps
            // never read NextPage from a null page.
            if (wizard.SelectedPage == null) return;
            // Select sub page
            if (LangSelectPage == e.OldSelectedPage)
            {
                if (FileSelectPage == e.NewSelectedPage && EditorMode == Mode.AddSource)
                {
                    //If there are already opened FileSelectPages, we need to readd the Back button and return to the corresponding FileSelectPage
                    FileSelectPage.BackButtonEnabled = true;
                    // Holds only until a later branch reassigns FileSelectPage.PreviousPage. The
                    // PB, SQL, Oracle-library, .NET, text-setup and DB-filter branches each
                    // overwrite it with their own page.
                    FileSelectPage.PreviousPage = LangSelectPage;
                }
                else if (PLSetupPage == e.NewSelectedPage)
                {
                    // The language comes from the page that follows the language page: PLSetupPage
                    // gives Pl_Sql, SqlSetupPage gives SqlServer and PBVersionPage gives
                    // PowerBuilder. Any other destination leaves CurrentSourceLocationLanguage as
                    // it was.
                    this.CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                    // Records the language enum's name as the tracking payload, so the text logged
                    // matches the value just assigned.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_LanguageSelected, this.CurrentSourceLocationLanguage.ToString());
                }
                else if (SqlSetupPage == e.NewSelectedPage)
                {
                    this.CurrentSourceLocationLanguage = VELanguage.SqlServer;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_LanguageSelected, this.CurrentSourceLocationLanguage.ToString());
                }
                else if (PBVersionPage == e.NewSelectedPage)
                {
                    this.CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_LanguageSelected, this.CurrentSourceLocationLanguage.ToString());
                }
            }

            //
            //PB Source pages
            //
            if (PBSelectPage == e.OldSelectedPage)
            {
                // Set whatever the destination is, so that if the user later reaches the shared
                // file page it steps back to the PB source-type page.
                FileSelectPage.PreviousPage = PBSelectPage;

                if (PBFileSelectPage == e.NewSelectedPage)
                {
                    // The wait indicator is switched on with a translated message before the
                    // registry-driven workspace load below, which may take noticeable time.
                    this._mainController.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Loading_PBTargetWorkSpace").ToString();
                    _mainController.ShowWaitIndicator(true);

                    // The tree is cleared first so that revisiting this page does not stack a
                    // second copy of the workspaces. Its contents are then rebuilt from the
                    // registry for the version read from PBVersion.VersionSelected, so
                    // PBVersionPage must have been passed earlier. After that, default entries for
                    // the pbw and pbt extensions are added.
                    PowerBuilderTarget.RootNode.Clear();
                    PowerBuilderTarget.SetDefaultWorkspacesFromRegistry(PBVersion.VersionSelected);
                    PowerBuilderTarget.AddDefultWorkspace("pbw");
                    PowerBuilderTarget.AddDefultWorkspace("pbt");
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "PB Workspace/Target Type");
                    
                }
                else if (TFSConnectPage == e.NewSelectedPage)
                {
                    // The TFS connect page is shared by several source types, so its Back target
                    // is set to whichever page led here. Its Next target depends on
                    // IsPBTargetSourceControlSelected: PB target selection when true, the plain
                    // file explorer otherwise.
                    TFSConnectPage.PreviousPage = e.OldSelectedPage;

                    if (IsPBTargetSourceControlSelected)
                    {
                        TFSConnectPage.NextPage = TFSPBTargetSelectPage;
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS PB Target Type");
                    }
                    else
                    {
                        TFSConnectPage.NextPage = TFSExplorer;
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type");
                    }                    
                }
                else if (GitConnectPage == e.NewSelectedPage)
                {
                    // Same routing for Git: Back returns to the PB source-type page, and Next goes
                    // to GitPBTargetSelectPage or GitExplorer depending on
                    // IsPBTargetSourceControlSelected.
                    GitConnectPage.PreviousPage = e.OldSelectedPage;

                    if (IsPBTargetSourceControlSelected)
                    {
                        GitConnectPage.NextPage = GitPBTargetSelectPage;
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git PB Target Type");
                    }
                    else
                    {
                        GitConnectPage.NextPage = GitExplorer;
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type");
                    }
                }
                else if (SVNConnectPage == e.NewSelectedPage)
                {
                    // Same routing for SVN: Back returns here, and Next chooses between
                    // SVNPBTargetSelectPage and SVNExplorer from the same flag.
                    SVNConnectPage.PreviousPage = e.OldSelectedPage;

                    if (IsPBTargetSourceControlSelected)
                    {
                        SVNConnectPage.NextPage = SVNPBTargetSelectPage;
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN PB Target Type");
                    }
                    else
                    {
                        SVNConnectPage.NextPage = SVNExplorer;
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type");
                    }
                }
                else if (FileSelectPage == e.NewSelectedPage)
                {
                    // Moving to the plain file page changes no routing; only the choice of a
                    // file-based location is tracked.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type");
                }
            }
            //
            // SQL source
            //
            else if (SqlSetupPage == e.OldSelectedPage)
            {
                // For SQL Server sources the shared file page steps back to the SQL setup page.
                FileSelectPage.PreviousPage = SqlSetupPage;

                //Update ucdbConnect to be selected and all tab wil be kept the same as before
                if (e.NewSelectedPage == dbConnPage)
                {
                    //set the image for the db connection page
                    this.dbConnectionBannerImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_DB_48x48.png", UriKind.RelativeOrAbsolute));

                    //clear all the content information of the current db connection page
                    ucdbConn.lblConnection.Content = string.Empty;
                    // Clearing this text matters later: when the connection page is left forward,
                    // an empty txtConnError is reported in tracking as a successful connection.
                    ucdbConn.txtConnError.Text = string.Empty;
                    // The error details panel and the database-name combo are hidden so that
                    // results from an earlier connection attempt are not shown on re-entry.
                    ucdbConn.spErrorDetails.Visibility = Visibility.Hidden;
                    ucdbConn.cmbdbName.Visibility = Visibility.Hidden;

                    //make sure the back button points to the correct page and that the default button mapping works
                    dbConnPage.PreviousPage = SqlSetupPage;
                    // Finish becomes the default button only for this move into the connection
                    // page. The next page change sets it back to Cancel at the top of this method.
                    wizard.WindowDefaultButton = WizardWindowDefaultButton.Finish;

                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SQL Server Database Type");
                }

                // Each connect page's Back target is set only when it is the destination. Its Next
                // target, however, is always pointed at the file explorer, whatever the
                // destination.
                if (e.NewSelectedPage == TFSConnectPage)
                {
                    TFSConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type");
                }
                // Assigned unconditionally. A Next target left on a PB target page by an earlier
                // PB branch therefore cannot send a SQL source to PB target selection.
                TFSConnectPage.NextPage = TFSExplorer;

                if (e.NewSelectedPage == GitConnectPage)
                {
                    GitConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type");
                }
                GitConnectPage.NextPage = GitExplorer;

                if (e.NewSelectedPage == SVNConnectPage)
                {
                    SVNConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type");
                }
                SVNConnectPage.NextPage = SVNExplorer;

                if (e.NewSelectedPage == FileSelectPage)
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type");
                }
            }
            //
            //Platform Libraries source pages
            //
            else if (PLSetupPage == e.OldSelectedPage)
            {
                // Oracle-library sources follow the same wiring as SQL Server, with a different
                // banner image and tracking text on the database route.
                FileSelectPage.PreviousPage = PLSetupPage;

                if (e.NewSelectedPage == dbConnPage)
                {
                    this.dbConnectionBannerImage.Source = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_DB_Oracle_48x48.png", UriKind.RelativeOrAbsolute));

                    //clear all the content information of the current db connection page
                    ucdbConn.lblConnection.Content = string.Empty;
                    ucdbConn.txtConnError.Text = string.Empty;
                    ucdbConn.spErrorDetails.Visibility = Visibility.Hidden;
                    ucdbConn.cmbdbName.Visibility = Visibility.Hidden;

                    //make sure the back button points to the correct page and that the default button mapping works
                    dbConnPage.PreviousPage = PLSetupPage;
                    wizard.WindowDefaultButton = WizardWindowDefaultButton.Finish;

                    // Only the tracking label tells this path apart from the SQL Server one. The
                    // connection page is otherwise reset and wired identically, with Back pointing
                    // at PLSetupPage.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Oracle Database Type");
                }

                if (e.NewSelectedPage == TFSConnectPage)
                {
                    TFSConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type");
                }
                // As in the SQL branch, the TFS, Git and SVN Next targets are forced to their file
                // explorers so a stale PB-target route is replaced.
                TFSConnectPage.NextPage = TFSExplorer;

                if (e.NewSelectedPage == GitConnectPage)
                {
                    GitConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type");
                }
                GitConnectPage.NextPage = GitExplorer;

                if (e.NewSelectedPage == SVNConnectPage)
                {
                    SVNConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type");
                }
                SVNConnectPage.NextPage = SVNExplorer;

                if (e.NewSelectedPage == FileSelectPage)
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type");
                }
            }

            //.NET source pages
            else if (DotNetSetupPage == e.OldSelectedPage)
            {
                // .NET sources have no database route. Only the file page's Back target and the
                // three connect pages are wired, with the same unconditional explorer Next
                // targets.
                FileSelectPage.PreviousPage = DotNetSetupPage;

                if (e.NewSelectedPage == TFSConnectPage)
                {
                    TFSConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "TFS File Type");
                }
                TFSConnectPage.NextPage = TFSExplorer;

                if (e.NewSelectedPage == GitConnectPage)
                {
                    GitConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "Git File Type");
                }
                GitConnectPage.NextPage = GitExplorer;

                if (e.NewSelectedPage == SVNConnectPage)
                {
                    SVNConnectPage.PreviousPage = e.OldSelectedPage;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "SVN File Type");
                }
                SVNConnectPage.NextPage = SVNExplorer;

                if (e.NewSelectedPage == FileSelectPage)
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationTypeSelected, "File Type");
                }
            }
            //
            //PB source pages
            //
            else if (PBVersionPage == e.OldSelectedPage)
            {
                // The version is captured only when IsValidWizardPageSelectionFlag reports the
                // UserInteractive flag. Moves without that flag leave CurrentSourceLocationVersion
                // unchanged.
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.UserInteractive))
                {
                    CurrentSourceLocationVersion = PBVersion.VersionSelected;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_PBVersionSelected, CurrentSourceLocationVersion.ToString());
                }
            }
            else if (PBFileSelectPage == e.OldSelectedPage)
            {
                // Only forward moves validate and collect targets. Back is handled separately
                // below, and any other move passes through untouched.
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    if (PowerBuilderTarget.PBTargetSelected.Count > 0)
                    {
                        
                        // ToList takes a copy before PBTargetSelected is cleared a few lines down,
                        // so the targets added to SourceCodeLocations are not emptied by that
                        // Clear.
                        List<VESourceCodeLocationPBTarget> lstPBTarget = PowerBuilderTarget.PBTargetSelected.ToList();
                        // The candidate targets are combined through GetAllSourceLocations, and
                        // the result goes to IsRestrictTrialUser together with the event args.
                        // Only a false result lets the targets be added.
                        List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>(lstPBTarget));
                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            lstPBTarget.ForEach(X => this.SourceCodeLocations.Add(X));
                        }

                        // Cleared whether or not the targets were added, so a later visit starts
                        // with nothing selected.
                        PowerBuilderTarget.PBTargetSelected.Clear();
                        // A false result from checkSourceCodeAdded keeps the user on this page.
                        // Otherwise the add-more event is tracked when at least one location
                        // exists.
                        if (!checkSourceCodeAdded())
                        {
                            e.NewSelectedPage = e.OldSelectedPage;
                        }
                        else if (SourceCodeLocations.Count > 0)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                        }
                    }
                    else
                    {    
                        // With no target ticked the move is cancelled and a translated error is
                        // shown. SourceCodeLocations is left unchanged.
                        e.NewSelectedPage = e.OldSelectedPage;
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Back))
                {
                    // Back from the PB file page always lands on PBSelectPage, overriding whatever
                    // previous page the wizard would have used.
                    e.NewSelectedPage = PBSelectPage;
                }
            }
            //
            //Text Source
            //
            else if (TextSetupPage == e.OldSelectedPage)
            {
                // Text sources only need the shared file page to step back to the text setup page.
                // No location is collected here.
                FileSelectPage.PreviousPage = TextSetupPage;
            }
            else if (FileSelectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // The location is built from the folder and file picker. Zero Entries means
                    // nothing was picked, which leads to the error below and keeps the page.
                    VESourceCodeLocationFileSystem SourceCodeLocation = FolderAndFileSelection.GetSourceLocation();
                    if (SourceCodeLocation.Entries.Count > 0)
                    {
                        // A single location is wrapped in a list because GetAllSourceLocations and
                        // IsRestrictTrialUser both take lists.
                        List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>() { SourceCodeLocation });

                        //CRC_FIX - force the source file to be JIS
                        SetSourceEncodingToShiftJIS(lstSourceLocation);
                        // The encoding is set before the restriction check, so the location that
                        // may be added already carries it.
                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            this.SourceCodeLocations.Add(SourceCodeLocation);
                        }
                        // Same outcome as the PB branch: a false result from checkSourceCodeAdded
                        // cancels the move, otherwise the add-more event is tracked when any
                        // location exists.
                        if (!checkSourceCodeAdded())
                        {
                            e.NewSelectedPage = e.OldSelectedPage;
                        }
                        else if (SourceCodeLocations.Count > 0)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        // Cancelling after the message box leaves the user on the file page with
                        // their partial selection intact.
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                }
            }
            //
            //
            //
            else if (TFSConnectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // Forward from the TFS connect page needs a non-empty project and a connected
                    // session. The project and session are then copied into both the file explorer
                    // and the PB target control, so whichever Next page was chosen earlier has
                    // them.
                    if (!string.IsNullOrEmpty(ucTFSConn.SelectedProject) && ucTFSConn.SourceCodeLocationTFS.IsTFSConnected)
                    {
                        TFSFileExplorer.SelectedProject = ucTFSConn.SelectedProject;
                        TFSFileExplorer.SourceCodeLocationTFS = ucTFSConn.SourceCodeLocationTFS;

                        TFSPowerBuilderTarget.SelectedProject = ucTFSConn.SelectedProject;
                        TFSPowerBuilderTarget.SourceCodeLocationTFS = ucTFSConn.SourceCodeLocationTFS;

                    }
                    else if (ucTFSConn.SourceCodeLocationTFS == null || !ucTFSConn.SourceCodeLocationTFS.IsTFSConnected)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_TFSConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else if (string.IsNullOrEmpty(ucTFSConn.SelectedProject))
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectProjectMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }

                    // Tracked after the checks, including moves that were just cancelled.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to TFS Server");
                }
            }
            else if (GitConnectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // Git needs a branch, a repository and a connected session. All three values
                    // are passed to both the file explorer and the PB target control.
                    if (ucGitConnection.SelectedBranch != null && 
                        ucGitConnection.SelectedRepository != null && 
                        ucGitConnection.SourceCodeLocationGit.IsGitConnected)
                    {
                        GitFileExplorer.SelectedRepository = ucGitConnection.SelectedRepository;
                        GitFileExplorer.SelectedBranch = ucGitConnection.SelectedBranch;
                        GitFileExplorer.SourceCodeLocationGit = ucGitConnection.SourceCodeLocationGit;

                        GitPowerBuilderTarget.SelectedRepository = ucGitConnection.SelectedRepository;
                        GitPowerBuilderTarget.SelectedBranch = ucGitConnection.SelectedBranch;
                        GitPowerBuilderTarget.SourceCodeLocationGit = ucGitConnection.SourceCodeLocationGit;
                    }
                    else if (ucGitConnection.SourceCodeLocationGit == null || !ucGitConnection.SourceCodeLocationGit.IsGitConnected)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_GitConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else if (ucGitConnection.SelectedRepository == null)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectRepositoryMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else if (ucGitConnection.SelectedBranch == null)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectBranchMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    // Git reuses the TFS connection event id and tells itself apart only by the
                    // text payload.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to Git Server");
                }
            }
            else if (SVNConnectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // SVN needs only a connected session at this step, with no project or branch
                    // choice. The same session object goes to both the explorer and the PB target
                    // control.
                    if (ucSVNConnection.SourceCodeLocationSVN != null && ucSVNConnection.SourceCodeLocationSVN.IsSVNConnected)
                    {
                        SVNFileExplorer.SourceCodeLocationSVN = ucSVNConnection.SourceCodeLocationSVN;
                        SVNPowerBuilderTarget.SourceCodeLocationSVN = ucSVNConnection.SourceCodeLocationSVN;
                    }
                    else if (ucSVNConnection.SourceCodeLocationSVN == null || !ucSVNConnection.SourceCodeLocationSVN.IsSVNConnected)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SVNConnectionMessage").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    // Like the Git branch, this reuses the TFS connection event id with an
                    // SVN-specific payload.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_TFSConnected, "Connected to SVN Server");
                }
            }
            //
            //TFS Explorer
            //
            else if (TFSExplorer == e.OldSelectedPage)
            {                
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // Recorded before validation, so backToPage points here even when the move is
                    // cancelled for an empty selection. Back from AddMorePage uses it to decide
                    // whether to drop the last location.
                    backToPage = e.OldSelectedPage;
                    // The location and its list are built before the Entries check, but they are
                    // used only when at least one entry is selected.
                    VESourceCodeLocationSourceControl SourceCodeLocation = TFSFileExplorer.GetSourceLocation();
                    List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>() { SourceCodeLocation });
                    if (SourceCodeLocation.Entries.Count > 0)
                    {
                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            this.SourceCodeLocations.Add(SourceCodeLocation);
                        }
                        // After a restricted attempt, this tracking still fires as long as earlier
                        // sources exist in SourceCodeLocations.
                        if(SourceCodeLocations.Count > 0)VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                }
            }
            
            else if (GitExplorer == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // Git explorer follows the TFS explorer pattern: remember this page for Back,
                    // then add the location unless the trial restriction applies.
                    backToPage = e.OldSelectedPage;
                    VESourceCodeLocationSourceControl SourceCodeLocation = GitFileExplorer.GetSourceLocation();

                    List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>() { SourceCodeLocation });

                    if (SourceCodeLocation.Entries.Count > 0)
                    {
                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            this.SourceCodeLocations.Add(SourceCodeLocation);
                        }
                        if (SourceCodeLocations.Count > 0) VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                }
            }
            else if (SVNExplorer == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // SVN explorer applies the same remember, check and add sequence using
                    // SVNFileExplorer's location.
                    backToPage = e.OldSelectedPage;
                    VESourceCodeLocationSourceControl SourceCodeLocation = SVNFileExplorer.GetSourceLocation();

                    List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>() { SourceCodeLocation });

                    if (SourceCodeLocation.Entries.Count > 0)
                    {
                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            this.SourceCodeLocations.Add(SourceCodeLocation);
                        }
                        if (SourceCodeLocations.Count > 0) VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                    }
                    else
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectFolderFile").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                }
            }
            //
            //
            //
            else if (TFSPBTargetSelectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // backToPage is set so that Back from AddMorePage removes the last location
                    // added from this page.
                    backToPage = e.OldSelectedPage;
                    if (TFSPowerBuilderTarget.PBTargetSelected.Count > 0)
                    {
                        var TFSPBTargetRetriever = TFSPowerBuilderTarget.PBTargetSelected;
                        // The selected targets are copied into a new list for the restriction
                        // check. The foreach below then iterates PBTargetSelected itself, which is
                        // not cleared afterwards.
                        List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>(TFSPBTargetRetriever));
                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            foreach (var target in TFSPBTargetRetriever)
                            {
                                this.SourceCodeLocations.Add(target);
                            }
                        }
                        if (SourceCodeLocations.Count > 0) VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                    }
                    else
                    {
                        // An empty target selection cancels the move before the message box, the
                        // same order as the local PB target page.
                        e.NewSelectedPage = e.OldSelectedPage;
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            else if (GitPBTargetSelectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // Git PB targets are collected the same way as the TFS ones, from
                    // GitPowerBuilderTarget's selection.
                    backToPage = e.OldSelectedPage;
                    if (GitPowerBuilderTarget.PBTargetSelected.Count > 0)
                    {
                        var GitPBTargetRetriever = GitPowerBuilderTarget.PBTargetSelected;
                        List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>(GitPBTargetRetriever));

                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            foreach (var target in GitPBTargetRetriever)
                            {
                                this.SourceCodeLocations.Add(target);
                            }
                        }
                        if (SourceCodeLocations.Count > 0) VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                    }
                    else
                    {
                        e.NewSelectedPage = e.OldSelectedPage;
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            else if (SVNPBTargetSelectPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // SVN PB targets use the identical collect-or-stay pattern with
                    // SVNPowerBuilderTarget.
                    backToPage = e.OldSelectedPage;
                    if (SVNPowerBuilderTarget.PBTargetSelected.Count > 0)
                    {
                        var SVNPBTargetRetriever = SVNPowerBuilderTarget.PBTargetSelected;
                        List<VESourceCodeLocationBase> lstSourceLocation = GetAllSourceLocations(new List<VESourceCodeLocationBase>(SVNPBTargetRetriever));

                        bool isRestrictTrialUser = IsRestrictTrialUser(lstSourceLocation, e);
                        if (!isRestrictTrialUser)
                        {
                            foreach (var target in SVNPBTargetRetriever)
                            {
                                this.SourceCodeLocations.Add(target);
                            }
                        }
                        if (SourceCodeLocations.Count > 0) VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AddMoreSourceLocation, "");
                    }
                    else
                    {
                        e.NewSelectedPage = e.OldSelectedPage;
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SelectTarget").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            //
            // Additional select page
            //
            if (AddMorePage == e.OldSelectedPage)
            {
                // Finish
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // Choosing to add more code redirects forward to the language page instead of
                    // the wizard's own Next target. This starts another source-selection pass
                    // while SourceCodeLocations keeps what was already added.
                    if (rbAddCode.IsChecked == true)
                    {
                        e.NewSelectedPage = LangSelectPage;

                        // clear all data fro FileSystem Target
                        FolderAndFileSelection.FileSystemTarget.Clear();
                        // The pickers' selections are emptied so the next pass starts blank. Only
                        // the pickers are reset, not the list of collected locations.
                        TFSFileExplorer.SourceControlFileTarget.Clear();
                        GitFileExplorer.SourceControlFileTarget.Clear();
                        SVNFileExplorer.SourceControlFileTarget.Clear();

                        //Set default value as Analysis projet
                        rbAnalyseProject.IsChecked = true;

                        // Tracks a completed source addition each time the user loops back for
                        // another one.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SourceLocationAdded, "");
                        // When the Oracle-with-file tour is running, its navigator is moved to the
                        // named second step so the tour follows the loop back to language
                        // selection.
                        if (CreateNewOracleProjectUsingFileTour.IsTourRunning())
                        {
                            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().JumpIntoStep("Create New Oracle Project Using File Tour Step2");
                        }
                    }
                }

                else if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Back))
                {
                    // Back skips the wizard's default and returns to the last collecting page
                    // recorded in backToPage.
                    e.NewSelectedPage = backToPage; //Destination back to previous page

                    //remove the last data added if user navigates to the Page1 from Page3                   
                    if (backToPage == FileSelectPage)
                    {
                        // Each collecting page undoes its own Add by removing the last entry; for
                        // example [A, B] becomes [A]. The Count check avoids RemoveAt(-1) on an
                        // empty list, which would throw.
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == PBFileSelectPage)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == TFSExplorer)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == TFSPBTargetSelectPage)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == GitExplorer)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == GitPBTargetSelectPage)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == SVNExplorer)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    else if (backToPage == SVNPBTargetSelectPage)
                    {
                        if (SourceCodeLocations.Count > 0) SourceCodeLocations.RemoveAt(SourceCodeLocations.Count - 1);
                    }
                    //set back to the defaul radio button selection
                    rbAnalyseProject.IsChecked = true;
                }
            }
            

            //
            //DataBase Setup
            //
            if (dbConnPage == e.OldSelectedPage)
            {
                // IsLoading is raised before the checks. It is lowered again only on the failure
                // path; on success it stays raised while the preview loads.
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    /* check DBConn mandatory fields are filled before proceeding to next page */
                    IsLoading = true;
                    // Both the mandatory-field check and the SQL database check must pass.
                    // Otherwise the move is cancelled and the progress bar and loading flag are
                    // reset.
                    if (CheckDBConnControls() && IsSQLDBSelected())
                    {
                        // The worker's DoWork marshals all of its work back onto the UI dispatcher
                        // at Background priority, because DbFilters and ProgressBar are UI
                        // elements. Since this handler is itself running on the UI thread, that
                        // work cannot start until the handler returns.
                        var bg = new BackgroundWorker();
                        bg.DoWork += delegate (object sender1, DoWorkEventArgs e1)
                        {
                            Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() =>
                            {

                                //reset the following fields for filter purposes
                                DbFilters.tvidbOwner.Visibility = Visibility.Hidden;
                                DbFilters.tvidbNameFilter.Visibility = Visibility.Hidden;
                                // The owner and name filters are hidden and the default-owner
                                // exclusion is unchecked, so each new connection starts from a
                                // clean filter state.
                                DbFilters.ExcludedDefaultOwnerCheck = false;
                                //get the current database setup information
                                DbFilters.CurrentDatabase = ucdbConn.GetSourceCodeLocationDatabaseBase();
                                // The location is given the shared progress bar, which is set to
                                // indeterminate with a fixed title while the preview is extracted.
                                DbFilters.CurrentDatabase.ProgressBar = ProgressBar;
                                ProgressBar.IsIndeterminate = true;
                                ProgressBar.Title = "Extracting database...";
                                //preview the data base contents to help the developer set proper exclusion settings
                                DbFilters.RefreshPreviewData();

                            }));
                        };
                        // The tracking detail comes from the connection control's error text, not
                        // from the preview result, and is built right after the worker starts. For
                        // example, user id "admin" with empty error text yields "admin -
                        // Connection is successful".
                        string strconn_detail = String.Empty;
                        bg.RunWorkerAsync();
                        if (ucdbConn.txtConnError != null)
                        {
                            strconn_detail = ucdbConn.txtConnError.Text;
                            if (string.IsNullOrEmpty(ucdbConn.txtConnError.Text))
                            {
                                strconn_detail = "Connection is successful";
                            }
                            strconn_detail = ucdbConn.txtUserId.Text + " - " + strconn_detail;
                        }
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_DBConnected, strconn_detail);

                    }
                    else
                    {
                        // On a failed check the user stays on the connection page, and the busy
                        // state raised above is reverted.
                        e.NewSelectedPage = e.OldSelectedPage;
                        ProgressBar.IsIndeterminate = false;
                        IsLoading = false;
                    }

                }
            }

            //Project setup: Add source finish button
            if (ProjectName == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // An empty project name cancels the move and returns at once. This skips
                    // everything after it, including the Finish-button and project-name steps at
                    // the end of this method.
                    if (this.txtProjName.Text == string.Empty)
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterProjectName").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        e.NewSelectedPage = e.OldSelectedPage;
                        return;
                    }

                    // If the project file at path already exists the user is asked to overwrite
                    // it. Answering No keeps the page, but the method does not return, so the rest
                    // still runs.
                    if (File.Exists(path))
                    {
                        if (MessageBox.Show(this, path + " " + TranslationManager.Instance.Translate("VEU_FileExists")?.ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo) == MessageBoxResult.No)
                        {
                            e.NewSelectedPage = e.OldSelectedPage;
                        }
                    }

                    // Express edition always forces the analysis option, whatever the user picked.
                    if (IsExpressEdition)
                    {
                        rbAnalysis.IsChecked = true;
                    }

                    if (!string.IsNullOrEmpty(txtProjName.Text))
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_GivenProjectName, txtProjName.Text);
                    }
                }
            }
            else if (DbFilterPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // DbFilters.CurrentDatabase was filled when the connection page was left.
                    // UpdateDefaultDBSettings is applied to it before the restriction check, so
                    // the stored location already carries those defaults.
                    VESourceCodeLocationDatabaseBase current = DbFilters.CurrentDatabase;

                    if (current != null)
                    {
                        current = UpdateDefaultDBSettings(current);
                        bool isRestrictTrialUser = IsRestrictTrialUser(new List<VESourceCodeLocationBase>() { current }, e);
                        if (!isRestrictTrialUser)
                        {
                            this.SourceCodeLocations.Add(current);
                        }
                        // As on the file pages, a false result from checkSourceCodeAdded keeps the
                        // user on the filter page, and success is tracked only when locations
                        // exist.
                        if (!checkSourceCodeAdded())
                        {
                            e.NewSelectedPage = e.OldSelectedPage;
                        }
                        else if (SourceCodeLocations.Count > 0)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_DbFilteringDone, "");
                        }
                    }
                    else
                    {
                        // With no configured database only a warning box is shown.
                        // e.NewSelectedPage is left as the wizard chose it.
                        MessageBox.Show("The database is not configure", "Warning", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }

                //disable the back operation from the DbSetup to DbFilter
                if (EditorMode == Mode.EditSource)
                {
                    // In EditSource mode, stepping back from the filter page to the connection
                    // page turns off the connection page's Back button.
                    if (dbConnPage == e.NewSelectedPage) dbConnPage.BackButtonEnabled = false;
                }

                // Applies to every move away from the filter page, so a later file page steps back
                // to the filter page.
                FileSelectPage.PreviousPage = DbFilterPage;
            }
            else if (SchedulerPage == e.OldSelectedPage)
            {
                if (IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {
                    // The scheduler control validates its own inputs. A false result holds the
                    // user on the scheduler page, and only a true result is tracked.
                    if (!this.SchedulerControl.ValidateControls())
                    {
                        e.NewSelectedPage = e.OldSelectedPage;
                    }
                    else
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_SchedulingIsDone, "");
                    }
                }
            }

            // Entering AddMorePage always resets the choice to the analyse option. The
            // ToggleButton cast reaches IsChecked through the base type.
            if (AddMorePage == e.NewSelectedPage) ((System.Windows.Controls.Primitives.ToggleButton)rbAnalyseProject).IsChecked = true;


            //Fix case where the Finish button is not displayed
            if (EditorMode == Mode.AddSource || EditorMode == Mode.EditSource)
            {
                // In add and edit modes each collecting page is the last step. The destination, if
                // it is one of nine such pages, gets Finish enabled and shown, and Next hidden.
                WizardPage activePage = null;

                if (DbFilterPage == e.NewSelectedPage)
                {
                    activePage = DbFilterPage;
                    // DbFilterPage also gets Back re-enabled, since it is the only listed page
                    // whose Back state is changed here.
                    DbFilterPage.BackButtonEnabled = true;
                }
                else if (FileSelectPage == e.NewSelectedPage)
                {
                    activePage = FileSelectPage;
                }
                else if (PBFileSelectPage == e.NewSelectedPage)
                {
                    activePage = PBFileSelectPage;
                }
                else if (TFSExplorer == e.NewSelectedPage)
                {
                    activePage = TFSExplorer;
                }
                else if (TFSPBTargetSelectPage == e.NewSelectedPage)
                {
                    activePage = TFSPBTargetSelectPage;
                }
                else if(GitExplorer == e.NewSelectedPage)
                {
                    activePage = GitExplorer;
                }
                else if(GitPBTargetSelectPage == e.NewSelectedPage)
                {
                    activePage = GitPBTargetSelectPage;
                }
                else if(SVNExplorer == e.NewSelectedPage)
                {
                    activePage = SVNExplorer;
                }
                else if(SVNPBTargetSelectPage == e.NewSelectedPage)
                {
                    activePage = SVNPBTargetSelectPage;
                }

                if (activePage != null)
                {
                    activePage.FinishButtonEnabled = true;
                    activePage.FinishButtonVisible = true;
                    activePage.NextButtonVisible = false;
                }
            }
           
            // automatically populate the project name when they are loaded from previously selected path options
            if (!_mainController.IsUserHasLicense())
            {
                // Runs only for users without a license, and only when the wizard's selected page
                // has a NextPage equal to AddMorePage's name, which this compares by name string.
                if (wizard.SelectedPage.NextPage != null && wizard.SelectedPage.NextPage.Equals(AddMorePage.Name))
                {
                    if (SourceCodeLocations.Count > 0)
                    {
                        // The default name of the first location is trimmed to its last segment.
                        // "C:\src\Billing" splits on the backslash to "Billing"; "$/Team/App"
                        // contains "$" and splits on '/' to "App". The backslash test runs first.
                        string name = SourceCodeLocations.FirstOrDefault().GetDefaultName();
                        if (name.Contains("\\")) name = name.Split('\\').LastOrDefault();
                        else if (name.Contains("$")) name = name.Split('/').LastOrDefault();
                        txtProjName.Text = name;
                    }
                    else
                    {
                        // With no locations yet, the name is "VEProject_" followed by DateTime.Now
                        // in the current culture's default format.
                        txtProjName.Text = "VEProject_" + DateTime.Now.ToString();
                    }
                }
            }
        }
        #endregion
    }
}
