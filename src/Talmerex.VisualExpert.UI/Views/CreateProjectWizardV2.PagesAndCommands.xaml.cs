/*
 * Handles the project wizard's button clicks and page changes. A source-type button click records
 * the language, extension, database type or source-control flag that later pages read. Page
 * changes set the file-selection banner and caption from the page the user came from, and set Back
 * and Next buttons per page. For users without a license, going to the project-name page jumps to
 * the finish page, and reaching the finish page calls wizard_Finish directly. A separate path
 * parses a GUID key and file id, runs ProcessAndAnalyze on a pool thread, and closes the window
 * once a second pool thread sees the work flag set.
 */
using ActiproSoftware.Windows.Controls.Wizard;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.VELog;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Maps the clicked source-type button to the language and file extension the later pages
        /// use. VELogBtn is matched by reference and every other button by its Name, so renaming a
        /// button in XAML silently drops its case and leaves the previous selection in place.
        /// </summary>
        private void CommandSelect_Click(object sender, RoutedEventArgs e)
        {
            // Tested before any cast, so VELogBtn need not be a CommandButton; every other sender
            // must be one, or the cast throws InvalidCastException.
            if (sender == VELogBtn)
            {
                CurrentSourceLocationLanguage = VELanguage.All;
                CurrentSourceLocationExtension = ".*";
            }
            else if (((CommandButton)sender).Name == "OracleFolder")
            {
                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                CurrentSourceLocationExtension = ".plsql";
            }
            else if (((CommandButton)sender).Name == "OracleDB")
            {
                // Database buttons set only DatabaseTypeSelected, so language and extension keep
                // whatever an earlier click left.
                DatabaseTypeSelected = DatabaseType.Oracle;
            }
            else if (((CommandButton)sender).Name == "SQLdb")
            {
                DatabaseTypeSelected = DatabaseType.SqlServer;
            }
            else if (((CommandButton)sender).Name == "sqlfolder")
            {
                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                CurrentSourceLocationExtension = ".sql";
            }
            else if (((CommandButton)sender).Name == "sqlfile")
            {
                // Only the extension changes here, so the language stays as the last button that
                // set one left it.
                CurrentSourceLocationExtension = ".sql";
            }
            else if (((CommandButton)sender).Name == "DotNetFolder")
            {
                CurrentSourceLocationLanguage = VELanguage.VBNet;
                CurrentSourceLocationExtension = ".dll";
            }
            else if ((((CommandButton)sender).Name == "folder"))
            {
                CurrentSourceLocationLanguage = VELanguage.All;
                CurrentSourceLocationExtension = ".*";
            }
            else if ((((CommandButton)sender).Name == "file" || ((CommandButton)sender).Name == "cmdTextfiles"))
            {
                CurrentSourceLocationLanguage = VELanguage.All;
                CurrentSourceLocationExtension = ".*";
                // Only this branch rewires FileSelectPage.PreviousPage, so Back from the file page
                // returns to LangSelectPage; no other branch changes it back after this has run
                // once.
                FileSelectPage.PreviousPage = LangSelectPage;
            }
            else if (((CommandButton)sender).Name == "pbfolder")
            {
                // The PowerBuilder folder and file buttons set the same language and extension
                // pair.
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
            }
            else if (((CommandButton)sender).Name == "pbfile")
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
            }
            else if (((CommandButton)sender).Name == "tfsServerPLSQL")  //Visual Studio TFS - PL/SQL
            {
                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                CurrentSourceLocationExtension = ".plsql";
                // IsPBTargetSourceControlSelected is set only by the source-control branches:
                // false for the SQL, .NET and PowerBuilder local-copy buttons, true only for the
                // pbTarget buttons. Plain folder and file buttons leave an earlier value in place.
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tfsServerTSQL")  //Visual Studio TFS - T-SQL
            {
                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                CurrentSourceLocationExtension = ".sql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tfsServerDotNet") //Visual Studio TFS - .Net
            {
                CurrentSourceLocationLanguage = VELanguage.VBNet;
                CurrentSourceLocationExtension = ".dll";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "plFolderGit") // Git - PL/SQL
            {
                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                CurrentSourceLocationExtension = ".plsql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "plFolderSVN") //Subversion - PL/SQL
            {
                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                CurrentSourceLocationExtension = ".plsql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "plFolderCodeCommit") //AWS Code Commit - PL/SQL
            {
                CurrentSourceLocationLanguage = VELanguage.Pl_Sql;
                CurrentSourceLocationExtension = ".plsql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tsFolderGit") // Git - T-SQL
            {
                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                CurrentSourceLocationExtension = ".sql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tsFolderSVN") //Subversion - T-SQL
            {
                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                CurrentSourceLocationExtension = ".sql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "tsFolderCodeCommit") //AWS Code Commit - T-SQL
            {
                CurrentSourceLocationLanguage = VELanguage.SqlServer;
                CurrentSourceLocationExtension = ".sql";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbTargetTFS") //Link to TFS - PowerBuilder
            {
                // The four pbTarget branches are the only ones that set the source-control flag to
                // true.
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbTargetGit") //Link to Git - PowerBuilder
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbTargetSVN") //Link to Subversion - PowerBuilder
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbTargetCodeCommit") //Link to AWS Code Commit - PowerBuilder
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = true;
            }
            else if (((CommandButton)sender).Name == "pbFolderTFS") // Visual Studio TFS - Local Copy - PowerBuilder
            {
                // The PowerBuilder local-copy branches match the pbTarget ones except that they
                // clear the flag.
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbFolderGit") // Link to Git - Local Copy - PowerBuilder 
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbFolderSVN") //Link to Subversion - Local Copy - PowerBuilder
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = false;
            }
            else if (((CommandButton)sender).Name == "pbFolderCodeCommit") //Link to AWS Code Commit - Local Copy - PowerBuilder 
            {
                CurrentSourceLocationLanguage = VELanguage.PowerBuilder;
                CurrentSourceLocationExtension = ".pbl";
                IsPBTargetSourceControlSelected = false;
            }
        }

        private void FileSelectPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Records the file-selection page as backToPage each time it loads; sender is cast to
            // WizardPage, so this handler must be attached to one.
            backToPage = (WizardPage)sender;
        }

        /// <summary>
        /// Runs the trace-log analysis on the thread pool and closes the window when it finishes.
        /// The button is disabled once the work is queued; if the setup fails it stays enabled so
        /// the user can retry.
        /// </summary>
        private void VELogBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Always true here, so ProcessAndAnalyze turns code rules on whenever a project
                // gets loaded.
                var enableCodeRules = true;
                var key = VELogKey.Text;
                var fileId = VELogFileId.Text;

                VELogArgument velogArg = new VELogArgument();
                // new Guid throws FormatException for text not in a GUID format; that lands in the
                // outer catch before any work is queued.
                velogArg.Key = new Guid(key);
                velogArg.FileIdOrFilePath = fileId;
                var isCompleted = false;
                // Taken while still on the UI thread that runs this handler, so both pool threads
                // can marshal the message box and Close back to it.
                var dispatcher = Dispatcher.CurrentDispatcher;

                ThreadPool.QueueUserWorkItem(state =>
                {
                    try
                    {
                        // ProcessAndAnalyze logs and rethrows, so a failure reaches the catch
                        // below and is shown as a message box.
                        ProcessAndAnalyze(velogArg, enableCodeRules);
                    }
                    catch (Exception workerExc)
                    {
                        // Invoke blocks this worker until the message box is dismissed, so the
                        // flag is set, and the window closed, only after the user closes the
                        // error.
                        dispatcher.Invoke(new Action(() => MessageBox.Show(workerExc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error)));
                    }
                    finally
                    {
                        // The flag is a captured local shared by both work items; it is set on
                        // success, on failure and on an early return from ProcessAndAnalyze.
                        isCompleted = true;
                    }
                });
                // Polls once a second until the worker sets the flag, which it does whether or not
                // the analysis succeeded.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // Because of the one-second sleep, the window closes up to about a second
                    // after the work ends; work ending 2.3 seconds after queueing is seen at the
                    // next check, around 3 seconds.
                    while (!isCompleted)
                    {
                        Thread.Sleep(1000);
                    }
                    dispatcher.Invoke(new Action(Close));
                });
                // Reached only after both work items are queued, so a parse failure above leaves
                // the button usable.
                VELogBtn.IsEnabled = false;
            }
            catch (Exception exc)
            {
                // Catches only setup errors such as the key parse; errors in the analysis itself
                // are reported by the worker's own catch.
                VETraceHelper.WriteException(exc);
                MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Written from its caller (VELogBtn_Click, on a pool thread): the engine downloads and
        /// decrypts the support log and rebuilds its project (VELogManager.GetVELog); that project is
        /// opened, code rules are switched on when asked, and the main window starts its analysis.
        /// A log that yields no project does nothing more.
        /// </summary>
        private void ProcessAndAnalyze(VELogArgument velogArg, bool enableCodeRules)
        {
            try
            {
                VisualExpert.Engine.ADO.Project project;
                // The manager is disposed before the project is used; GetVELog fills the out
                // variable.
                using (VELogManager manager = new VELogManager(velogArg, null))
                {
                    manager.GetVELog(out project);
                }
                // A null project returns without opening anything; the window still closes,
                // because the caller sets its flag in finally.
                if (project == null)
                    return;

                Engine.OpenProject(project);
                // Checking HasProjectLoaded skips the repository write when OpenProject leaves no
                // current project.
                if (enableCodeRules && Engine.HasProjectLoaded)
                    Engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                // This method runs on a pool thread, so the refresh command is marshalled onto
                // this window's dispatcher; Invoke waits for Execute to return before the method
                // ends and the close flag is set.
                Dispatcher.Invoke(() => WPFConsole.MainWindow.Controller.CmdRefreshAnalysis.Execute());
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
                // Rethrowing keeps the original stack after logging and lets the caller show the
                // message.
                throw;
            }
        }

        private void ProjectName_Loaded(object sender, RoutedEventArgs e)
        {
            // The default name is set only when the box is empty, so a name typed earlier survives
            // the page loading again.
            if (string.IsNullOrEmpty(txtProjName.Text))
                txtProjName.Text = TranslationManager.Instance.Translate("VEU_NewProj").ToString();
        }

        private void wizard_Loaded(object sender, RoutedEventArgs e)
        {
            // The arrows are added outside the translated text, so they appear in every language.
            wizard.NextButtonText = TranslationManager.Instance.Translate("VEU_btnNext").ToString() + ">";
            wizard.CancelButtonText = TranslationManager.Instance.Translate("VEU_Cancel").ToString();
            wizard.BackButtonText = "<" + TranslationManager.Instance.Translate("VEU_Back").ToString();
            wizard.FinishButtonText = TranslationManager.Instance.Translate("VEU_Finish").ToString();

        }

        private void wizard_PreviewSelectedPageChanged(object sender, WizardSelectedPageChangeEventArgs e)
        {
            // Banner and caption depend on the page the user came from; any other origin keeps the
            // previous image and text.
            if (e.NewSelectedPage == FileSelectPage)
            {
                ImageSource bannerImg;
                if (e.OldSelectedPage == PBSelectPage)
                {
                    // The chained assignment gives one BitmapImage to both the file-selection
                    // banner and the database-connection banner.
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                            new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_PB_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_pbFolderFileSelDesc").ToString();
                }
                else if (e.OldSelectedPage == SqlSetupPage)
                {
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_sqlFolderFileSelDesc").ToString();
                }
                else if (e.OldSelectedPage == PLSetupPage)
                {
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_Oracle_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_oracleFolderFileSelDesc").ToString();
                }
                else if (e.OldSelectedPage == LangSelectPage)
                {
                    // LangSelectPage and the four source-control connection pages share the
                    // generic folder image and the VEU_FolderFileSelCap caption.
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == TFSConnectPage)
                {
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == GitConnectPage)
                {
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == SVNConnectPage)
                {
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
                else if (e.OldSelectedPage == AWSCodeCommitConnectPage)
                {
                    fileSelectBannerImage.Source = bannerImg = dbConnectionBannerImage.Source = new BitmapImage(
                        new Uri("/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Select_Folder_48x48.png", UriKind.RelativeOrAbsolute));
                    FileSelectPageDesc.Text = TranslationManager.Instance.Translate("VEU_FolderFileSelCap").ToString();
                }
            }
            // Runs on every page change, not only moves to FileSelectPage; setting SelectedPage
            // here sends unlicensed users from ProjectName straight to finishPage.
            if (!_mainController.IsUserHasLicense())
            {
                if (e.NewSelectedPage == ProjectName)
                {
                    wizard.SelectedPage = finishPage;
                }
            }
        }

        /// <summary>
        /// Cleared by wizard_SelectedPageChanged on each completed page change.
        /// </summary>
        public bool IsChildControlLoaded { get; set; }

        private void wizard_SelectedPageChanged(object sender, WizardSelectedPageChangeEventArgs e)
        {
            IsChildControlLoaded = false;

            // In the Express edition without a license, Back is disabled on the setup pages and
            // Next visibility is left as it was.
            if (IsExpressEdition && !_mainController.IsUserHasLicense())
            {
                if (e.NewSelectedPage == PLSetupPage)
                {
                    PLSetupPage.BackButtonEnabled = false;
                }
                else if (e.NewSelectedPage == SqlSetupPage)
                {
                    SqlSetupPage.BackButtonEnabled = false;
                }
                else if (e.NewSelectedPage == PBVersionPage)
                {
                    PBVersionPage.BackButtonEnabled = false;
                }
            }
            else
            {
                #region remove Next button from Project tab
                // When ProjectName is reached moving forward, as tested by
                // IsValidWizardPageSelectionFlag, its PreviousPage is pointed at the origin, so
                // Back retraces the path the user took.
                if (e.NewSelectedPage == ProjectName && IsValidWizardPageSelectionFlag(e, WizardPageSelectionFlags.Forward))
                {

                    // Skipped when coming from finishPage, so Back on ProjectName never leads to
                    // the finish page.
                    if (e.OldSelectedPage != finishPage)
                    {
                        ProjectName.PreviousPage = e.OldSelectedPage;
                    }

                    wizard.NextButtonVisible = true;
                }
                else if (e.NewSelectedPage == finishPage)
                {
                    // The finish page hides Next; every other page, including ProjectName reached
                    // backward, shows it.
                    wizard.NextButtonVisible = false;
                }
                else
                {
                    wizard.NextButtonVisible = true;
                }
                #endregion
            }

            // An unlicensed user reaching finishPage skips the finish step: grdFinished is
            // collapsed, Finish is enabled and shown, and wizard_Finish is called directly with a
            // new RoutedEventArgs, without a Finish click.
            if (!_mainController.IsUserHasLicense())
            {
                if (e.NewSelectedPage == finishPage)
                {
                    grdFinished.Visibility = Visibility.Collapsed;
                    finishPage.FinishButtonEnabled = true;
                    finishPage.FinishButtonVisible = true;
                    finishPage.NextButtonVisible = false;
                    wizard_Finish(wizard, new RoutedEventArgs());
                }
            }
        }
    }
}
