/*
 * Finishes the project wizard. In create mode it turns the typed project name into a SQL catalog
 * name, creates the project database with retries, creates and opens the project, applies the
 * finish-page options and source locations, then closes the wizard and records tracking events. In
 * the other modes it takes the source location built by the page currently shown, runs the
 * trial-restriction check for some location kinds, and then adds it to the open project or edits
 * an existing location. The work runs on a background task that reaches WPF controls through
 * `_mainController.Dispatcher.Invoke`. A cancellation token is checked between steps, and each
 * kind of exception maps to its own message and tracking event.
 */
using ActiproSoftware.Windows;
using DevExpress.Xpf.Grid;
using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using static Talmerex.VisualExpert.UI.Views.CreateProjectWizard;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Represents a wizard for creating or modifying a project.
    /// </summary>
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {
        #region event handlers

        /// <summary>
        /// Handles the Finish event of the wizard control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void wizard_Finish(object sender, RoutedEventArgs e)
        {
            // This outer try covers only the synchronous part: the splash check, creating the
            // token, showing the wait indicator and scheduling the task. `StartNew` returns at
            // once, so exceptions thrown inside the task never reach these catches; the task's own
            // catches handle them.
            try
            {

                // Does nothing while the loading decorator's splash screen is shown. A second
                // Finish click in that time therefore starts no second background task.
                if (loadingDecorator.IsSplashScreenShown.HasValue && loadingDecorator.IsSplashScreenShown.Value) { return; }

                // A new source is made on every Finish and kept in the `tokenSource` field. Its
                // token is passed to `StartNew` and checked between the creation steps below, so
                // cancelling it stops the work at the next check.
                tokenSource = new CancellationTokenSource();
                CancellationToken token = tokenSource.Token;

                // Only create mode shows the wait indicator here. The add and edit paths run their
                // work inside a `Dispatcher.Invoke` and show nothing beforehand.
                if (EditorMode == CreateProjectWizard.Mode.CreateProject)
                {
                    ShowWaitIndicatorOnFinished(true);
                }


                // Runs on a thread-pool thread. Every read or write of a WPF control or window
                // property from here goes through `_mainController.Dispatcher.Invoke`, which
                // blocks this thread until the UI thread has run the delegate.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Clears every cached entry before the project is created or its sources
                        // change. Neither `_mainController` nor its caching manager may be null,
                        // or the step is skipped.
                        if (_mainController != null && _mainController.CachingManager != null)
                        {
                            _mainController.CachingManager.CleanAll();
                        }

                        // Any mode other than `CreateProject` goes to the add/edit path further
                        // down.
                        if (EditorMode == CreateProjectWizard.Mode.CreateProject)
                        {

                            // These locals are captured by the dispatcher delegate. The control
                            // values are copied into them on the UI thread and then used on this
                            // background thread.
                            string ProjName = string.Empty;
                            TextRange textRange = null;
                            string ProjDescription = string.Empty;

                            // `Invoke` is synchronous, so `ProjName` and `ProjDescription` are
                            // filled once this call returns.
                            _mainController.Dispatcher.Invoke(() =>
                            {
                                ProjName = txtProjName.Text;
                                // The range spans the whole rich-text document, from its start to
                                // its end. Its `Text` property yields only the plain characters,
                                // without formatting.
                                textRange = new TextRange(rtxtDesc.Document.ContentStart, rtxtDesc.Document.ContentEnd);
                                ProjDescription = textRange.Text;
                            });

                            // Starts from the master connection string, so the project database
                            // lives on the same server with the same credentials. Only
                            // `InitialCatalog` is changed afterwards.
                            SqlConnectionStringBuilder objSqlstringBuilder = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                            // Each character that `Path.GetInvalidFileNameChars` reports as
                            // illegal in a file name becomes an underscore. For example,
                            // "Q1:Sales" becomes "Q1_Sales".
                            char[] invalidFileChars = Path.GetInvalidFileNameChars();
                            ProjName = new string(ProjName.Select(c => invalidFileChars.Contains(c) ? '_' : c).ToArray());
                            // Square brackets and spaces are also turned into underscores. For
                            // example, "Sales [EU] v2" becomes "Sales _EU_ v2" and then
                            // "Sales__EU__v2".
                            ProjName = ProjName.Replace("[", "_").Replace("]", "_");
                            ProjName = ProjName.Replace(" ", "_");


                            // The catalog is the sanitized name with a "VE_" prefix, for example
                            // "VE_Sales__EU__v2". The same sanitized `ProjName` is later passed as
                            // the project name.
                            objSqlstringBuilder.InitialCatalog = "VE_" + ProjName;

                            // The search for a free name runs on the UI thread, and only when
                            // `IsUserHasLicense` returns false. With a license, an existing
                            // catalog is not renamed and instead leads to the "project exists"
                            // message below.
                            _mainController.Dispatcher.Invoke(() =>
                            {
                                if (!_mainController.IsUserHasLicense())
                                {
                                    // The suffix counter starts at 1 and grows by one per clash.
                                    // Each attempt appends it to the original sanitized name, so
                                    // suffixes never pile up.
                                    int rename = 1;
                                    string catalogName = "VE_" + ProjName;
                                    string projName = ProjName;
                                    // Queries the master database once per attempt until a catalog
                                    // name is free. For example, if "VE_Demo" and "VE_Demo_1" both
                                    // exist, the loop tries "Demo_1" and then "Demo_2", ending
                                    // with catalog "VE_Demo_2".
                                    while (VEDatabaseHelper.CheckProjectAlreadyExists(VEDBConfig.MasterDatabaseCS, catalogName))
                                    {
                                        projName = ProjName + "_" + rename;
                                        catalogName = "VE_" + projName;
                                        rename++;
                                    }
                                    // Writes back both the project name and the catalog so they
                                    // stay in step. If the first name was free, the loop never ran
                                    // and both keep their original values.
                                    ProjName = projName;
                                    objSqlstringBuilder.InitialCatalog = catalogName;
                                }
                            });

                            // The setup object works against the project's own catalog rather than
                            // the master database. The event handler is attached before any create
                            // call, so it receives every `CreateDatabaseEvent` raised during those
                            // calls.
                            VEProjectDatabaseSetup objproj = new VEProjectDatabaseSetup(objSqlstringBuilder.ConnectionString);
                            objproj.CreateDatabaseEvent += new CreateDatabaseDelegate(objproj_CreateDatabaseEvent);

                            // For unlicensed users the catalog was just chosen as free, so this
                            // check normally passes. For licensed users a name clash leads to the
                            // branch that reports the project already exists.
                            if (!VEDatabaseHelper.CheckProjectAlreadyExists(VEDBConfig.MasterDatabaseCS, objSqlstringBuilder.InitialCatalog))
                            {
                                // The first attempt runs straight away. The deadline is set after
                                // it returns, so the retry window is two minutes on top of however
                                // long that first call took.
                                VERepositoryStatus statusResult = objproj.CreateOrUpdateProjectDatabase();
                                DateTime dt = DateTime.Now.AddMinutes(2);

                                // Retries until the repository reports `Ready` or the deadline
                                // passes. Each retry is followed by a three-second sleep, so there
                                // are at most about forty retries, fewer when each call itself
                                // takes time.
                                while (statusResult != VERepositoryStatus.Ready && DateTime.Now < dt)
                                {
                                    statusResult = objproj.CreateOrUpdateProjectDatabase();
                                    Thread.Sleep(3000);
                                }

                                // If the database is still not ready after the retries, an error
                                // is shown over the wizard, its `DialogResult` is set to false,
                                // and the task returns without creating the project.
                                if (statusResult != VERepositoryStatus.Ready)
                                {
                                    _mainController.Dispatcher.Invoke(() =>
                                    {
                                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DBNotReady").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                                        DialogResult = false;
                                    });
                                    // Leaves the task lambda, so none of the project creation,
                                    // opening or tracking steps below run.
                                    return;
                                }

                                if (token.IsCancellationRequested)
                                {
                                    // `ThrowIfCancellationRequested` throws
                                    // `OperationCanceledException`, which the first catch of this
                                    // task handles by tracking and tracing. The same guard repeats
                                    // after project creation, after opening, and after the source
                                    // locations are added.
                                    token.ThrowIfCancellationRequested();
                                }

                                // The description is the plain text read from the rich text box
                                // range on the UI thread.
                                Project objProj = Engine.Projects.CreateProject(objSqlstringBuilder.ConnectionString, ProjName, ProjDescription, false);

                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                // Makes the new project current. Every later step (repository
                                // setting, source locations, scheduling) works through
                                // `Engine.CurrentProject`, so this call must come first.
                                Engine.OpenProject(objProj);

                                // The code-rules flag is stored as the string "true" under the
                                // "CodeRulesEnable" repository key, and only when the finish page
                                // asks for it and a project is actually loaded.
                                if (ucCreateProjectFinishPage.IsCodeInspectionEnable && Engine.HasProjectLoaded)
                                {
                                    Engine.CurrentProject.SetRepositoryInfo("CodeRulesEnable", "true");
                                }

                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                // Called once the project is open and before any source locations
                                // are added.
                                Engine.Rights.Notify();

                                // Each location gathered by the wizard is added to the new
                                // project. A null result means the project refused it as a
                                // duplicate: an information box is shown for that one, and the
                                // loop goes on with the rest.
                                foreach (VESourceCodeLocationBase sourceCodeLocation in SourceCodeLocations)
                                {
                                    if (Engine.CurrentProject.AddSourceCodeLocation(sourceCodeLocation) == null)
                                    {
                                        _mainController.Dispatcher.Invoke(() =>
                                        {
                                            MessageBox.Show(TranslationManager.Instance.Translate("VEU_DuplicateSourceCodeLocation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                                        });
                                    }
                                }
                                // The scheduler control is read on the UI thread. A null result
                                // means no schedule was set up, and the engine is then left
                                // without scheduling details.
                                SchedulingInfo scheduling = null;
                                _mainController.Dispatcher.Invoke(() =>
                                {
                                    scheduling = ucCreateProjectFinishPage.SchedulerControl.GetSchedulingInfo();
                                });
                                if (scheduling != null)
                                    Engine.Schedular.SetAnalysisSchedulingDetails(scheduling);

                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }

                                // Performance monitoring is turned on only when the finish page's
                                // option is checked and a project is loaded. The call runs on the
                                // UI thread with a false argument.
                                _mainController.Dispatcher.Invoke(() =>
                                {
                                    if (ucCreateProjectFinishPage.IsCodePerformanceActivated && Engine.HasProjectLoaded)
                                    {
                                        _mainController.ApplicationManager.ActivatePerformanceMonitorInternal(false);
                                    }
                                });
                                //Close wizard asap
                                _mainController.Dispatcher.Invoke(() =>
                                {
                                    // Closes the wizard before tracking and notifications so the
                                    // user is not kept waiting. The `IsLoaded` check skips setting
                                    // `DialogResult` and closing when the window is no longer
                                    // loaded; this background thread carries on either way.
                                    if (IsLoaded)
                                    {
                                        DialogResult = true;
                                        Close();
                                    }
                                });

                                // Tracking and the new-project notification happen only when
                                // `CreateProject` returned a project.
                                if (objProj != null)
                                {
                                    // Records one success event and then the project's name under
                                    // the `ProjectId` tracking event, both passing false as the
                                    // last argument.
                                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Success, "VE_CreateProjectSuccess|1", false);
                                    VETracking.Obs.AddEvent(VETrackingEventId.ProjectId, objProj.Name, false);

                                    // Raises the `Project_New` notification with the new project
                                    // after the wizard has been asked to close.
                                    Engine.Notification.TriggerEvent(VENotificationEventType.Project_New, objProj);

                                    // For each location, builds a tracking label from its concrete
                                    // type. The `if`/`else` chain takes the first test that
                                    // matches, so a type that passes several tests gets the
                                    // earliest label.
                                    foreach (VESourceCodeLocationBase sourceCodeLocation in SourceCodeLocations)
                                    {
                                        // Stays empty for any location type not listed below, and
                                        // then no preferred-option event is sent for it.
                                        string eventInternalName = string.Empty;
                                        if (sourceCodeLocation is VESourceCodeLocationDatabaseBase)
                                        {
                                            eventInternalName = "DB";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationFileSystem)
                                        {
                                            eventInternalName = "File";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationPBTarget)
                                        {
                                            eventInternalName = "Target";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationTFS)
                                        {
                                            eventInternalName = "TFS_File";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationTFSPBTarget)
                                        {
                                            eventInternalName = "TFS_Target";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationGit)
                                        {
                                            eventInternalName = "GIT_File";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationGitPBTarget)
                                        {
                                            eventInternalName = "GIT_Target";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationSVN)
                                        {
                                            eventInternalName = "SVN_File";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationSVNPBTarget)
                                        {
                                            eventInternalName = "SVN_Target";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationCodeCommit)
                                        {
                                            eventInternalName = "AWS_CodeCommit_File";
                                        }
                                        else if (sourceCodeLocation is VESourceCodeLocationCodeCommitPBTarget)
                                        {
                                            eventInternalName = "AWS_CodeCommit_Target";
                                        }
                                        // The language prefix is put in front only when both the
                                        // prefix and the type label are non-empty. For example, a
                                        // Git location with prefix "P" gives "P_GIT_File"; with an
                                        // empty prefix the label stays "GIT_File".
                                        string eventPrefix = GetLanguagePrefix(sourceCodeLocation.VELanguage);
                                        if ((!string.IsNullOrEmpty(eventInternalName)) && (!string.IsNullOrEmpty(eventPrefix)))
                                        {
                                            eventInternalName = eventPrefix + "_" + eventInternalName;
                                        }
                                        if (!string.IsNullOrEmpty(eventInternalName))
                                        {
                                            // Sends one event per recognised location, in the form
                                            // "VE_PreferredCreateProjectOptions|1|<label>".
                                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Success, string.Format("VE_PreferredCreateProjectOptions|1|{0}", eventInternalName), false);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The chosen catalog already exists. The user is told so over the
                                // wizard and taken back to the `ProjectName` page to pick another
                                // name, and the window stays open.
                                _mainController.Dispatcher.Invoke(() =>
                                {
                                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ProjectExists").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                                    wizard.SelectedPage = ProjectName;
                                });
                            }
                        }
                        else
                        {
                            // The whole add and edit path runs inside this single `Invoke`, on the
                            // UI thread. Exceptions thrown inside it, including the cancellation
                            // check, are passed back out of `Invoke` to this task and reach the
                            // catches below.
                            _mainController.Dispatcher.Invoke(() =>
                            {
                                // When `checkSourceCodeAdded` returns false, nothing is added or
                                // edited and the window stays open. Only the wait indicator is
                                // hidden afterwards.
                                if (checkSourceCodeAdded())
                                {
                                    // Set by whichever restriction check runs. When true in add
                                    // mode, the new locations are not added and the window is not
                                    // closed.
                                    bool isUserRestricted = false;

                                    if (EditorMode == CreateProjectWizard.Mode.AddSource)
                                    {
                                        // Only the page currently selected in the wizard supplies
                                        // the new locations; every other page's selection is
                                        // ignored.
                                        if (PBFileSelectPage == wizard.SelectedPage)
                                        {
                                            // All targets ticked on this page are taken together.
                                            // The restriction check is given the result of
                                            // `GetAllSourceLocations` for them, not the new
                                            // targets alone.
                                            ObservableCollection<VESourceCodeLocationPBTarget> x = PowerBuilderTarget.PBTargetSelected;

                                            var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(x));
                                            isUserRestricted = IsRestrictTrialUser(srcLocations);

                                            if (!isUserRestricted)
                                            {
                                                // Each selected target is appended to the wizard's
                                                // `SourceCodeLocations`. The loop after the page
                                                // checks then adds every entry of that collection to
                                                // the project.
                                                x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                            }
                                        }
                                        else if (TFSPBTargetSelectPage == wizard.SelectedPage)
                                        {
                                            // Same steps as the first target page, using the
                                            // target selection made on `TFSPBTargetSelectPage`.
                                            ObservableCollection<VESourceCodeLocationTFSPBTarget> x = TFSPowerBuilderTarget.PBTargetSelected;

                                            var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(x));
                                            isUserRestricted = IsRestrictTrialUser(srcLocations);

                                            if (!isUserRestricted)
                                            {
                                                x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                            }
                                        }
                                        else if (TFSExplorer == wizard.SelectedPage)
                                        {
                                            // A single location comes from the explorer page. Only
                                            // locations whose `VELanguage` is `PowerBuilder` go
                                            // through the restriction check; any other language is
                                            // added at once.
                                            VESourceCodeLocationSourceControl srcLocationTFS = TFSFileExplorer.GetSourceLocation();
                                            if (srcLocationTFS.VELanguage == VELanguage.PowerBuilder)
                                            {
                                                var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationTFS });
                                                isUserRestricted = IsRestrictTrialUser(srcLocations);
                                                if (!isUserRestricted)
                                                {
                                                    // This is the wizard's own `AddSourceCodeLocation`,
                                                    // distinct from
                                                    // `Engine.CurrentProject.AddSourceCodeLocation`,
                                                    // which is used after the page checks.
                                                    AddSourceCodeLocation(srcLocationTFS);
                                                }
                                            }
                                            else
                                            {
                                                AddSourceCodeLocation(srcLocationTFS);
                                            }
                                        }
                                        else if (GitExplorer == wizard.SelectedPage)
                                        {
                                            // Same rule as the `TFSExplorer` page, using the
                                            // location built by the `GitExplorer` page.
                                            VESourceCodeLocationSourceControl srcLocationGit = GitFileExplorer.GetSourceLocation();
                                            if (srcLocationGit.VELanguage == VELanguage.PowerBuilder)
                                            {
                                                var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationGit });
                                                isUserRestricted = IsRestrictTrialUser(srcLocations);
                                                if (!isUserRestricted)
                                                {
                                                    AddSourceCodeLocation(srcLocationGit);
                                                }
                                            }
                                            else
                                            {
                                                AddSourceCodeLocation(srcLocationGit);
                                            }
                                        }
                                        else if (GitPBTargetSelectPage == wizard.SelectedPage)
                                        {
                                            // Same steps as the other target pages, using the Git
                                            // target selection.
                                            ObservableCollection<VESourceCodeLocationGitPBTarget> x = GitPowerBuilderTarget.PBTargetSelected;

                                            var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(x));
                                            isUserRestricted = IsRestrictTrialUser(srcLocations);

                                            if (!isUserRestricted)
                                            {
                                                x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                            }
                                        }
                                        else if (SVNExplorer == wizard.SelectedPage)
                                        {
                                            // Same rule as the other explorer pages, using the
                                            // location built by the `SVNExplorer` page.
                                            VESourceCodeLocationSourceControl srcLocationSVN = SVNFileExplorer.GetSourceLocation();
                                            if (srcLocationSVN.VELanguage == VELanguage.PowerBuilder)
                                            {
                                                var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationSVN });
                                                isUserRestricted = IsRestrictTrialUser(srcLocations);
                                                if (!isUserRestricted)
                                                {
                                                    AddSourceCodeLocation(srcLocationSVN);
                                                }
                                            }
                                            else
                                            {
                                                AddSourceCodeLocation(srcLocationSVN);
                                            }
                                        }
                                        else if (SVNPBTargetSelectPage == wizard.SelectedPage)
                                        {
                                            // Same steps as the other target pages, using the SVN
                                            // target selection.
                                            ObservableCollection<VESourceCodeLocationSVNPBTarget> x = SVNPowerBuilderTarget.PBTargetSelected;

                                            var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(x));
                                            isUserRestricted = IsRestrictTrialUser(srcLocations);

                                            if (!isUserRestricted)
                                            {
                                                x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                            }
                                        }
                                        else if (AWSCodeCommitExplorer == wizard.SelectedPage)
                                        {
                                            // Same rule as the other explorer pages, using the
                                            // location built by the `AWSCodeCommitExplorer` page.
                                            VESourceCodeLocationSourceControl srcLocationCodeCommit = CodeCommitFileExplorer.GetSourceLocation();
                                            if (srcLocationCodeCommit.VELanguage == VELanguage.PowerBuilder)
                                            {
                                                var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationCodeCommit });
                                                isUserRestricted = IsRestrictTrialUser(srcLocations);
                                                if (!isUserRestricted)
                                                {
                                                    AddSourceCodeLocation(srcLocationCodeCommit);
                                                }
                                            }
                                            else
                                            {
                                                AddSourceCodeLocation(srcLocationCodeCommit);
                                            }
                                        }
                                        else if (AWSCodeCommitPBTargetSelectPage == wizard.SelectedPage)
                                        {
                                            // Same steps as the other target pages, using the
                                            // target selection made on
                                            // `AWSCodeCommitPBTargetSelectPage`.
                                            ObservableCollection<VESourceCodeLocationCodeCommitPBTarget> x = CodeCommitPowerBuilderTarget.PBTargetSelected;

                                            var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(x));
                                            isUserRestricted = IsRestrictTrialUser(srcLocations);

                                            if (!isUserRestricted)
                                            {
                                                x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                            }
                                        }
                                        else if (FileSelectPage == wizard.SelectedPage)
                                        {
                                            // Same rule as the explorer pages, using the folder
                                            // and file selection page.
                                            VESourceCodeLocationFileSystem srcLocation = FolderAndFileSelectionV2.GetSourceLocation();
                                            if (srcLocation.VELanguage == VELanguage.PowerBuilder)
                                            {
                                                var srcLocations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocation });
                                                isUserRestricted = IsRestrictTrialUser(srcLocations);
                                                if (!isUserRestricted)
                                                {
                                                    AddSourceCodeLocation(srcLocation);
                                                }
                                            }
                                            else
                                            {
                                                AddSourceCodeLocation(srcLocation);
                                            }
                                        }
                                        else if (DbFilterPage == wizard.SelectedPage)
                                        {
                                            VESourceCodeLocationDatabaseBase dbFilter = DbFilters.CurrentDatabase;
                                            // The current database filter passes through
                                            // `UpdateDefaultDBSettings` before use. A database
                                            // location is always checked for restriction, whatever
                                            // its language, and only on its own.
                                            dbFilter = UpdateDefaultDBSettings(dbFilter);
                                            isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)dbFilter });
                                            if (!isUserRestricted)
                                            {
                                                AddSourceCodeLocation(dbFilter);
                                            }
                                        }
                                        // Adds every entry of `SourceCodeLocations` to the open
                                        // project. This call is already on the UI thread, so the
                                        // nested `Invoke` runs its message box directly.
                                        foreach (VESourceCodeLocationBase src in SourceCodeLocations)
                                        {
                                            if (Engine.CurrentProject.AddSourceCodeLocation(src) == null)
                                            {
                                                _mainController.Dispatcher.Invoke(() =>
                                                {
                                                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_DuplicateSourceCodeLocation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                                                });
                                            }
                                        }
                                        //Close wizard asap
                                        if (IsLoaded && !isUserRestricted)
                                        {
                                            // In add mode the window closes only when it is loaded
                                            // and the restriction check did not block the new
                                            // locations.
                                            DialogResult = true;
                                            Close();
                                        }
                                        // Records the open project's name under the `ProjectId`
                                        // event whenever a project is current, whether or not the
                                        // window closed.
                                        if (Engine.CurrentProject != null)
                                        {
                                            VETracking.Obs.AddEvent(VETrackingEventId.ProjectId, Engine.CurrentProject.ProjectName, false);
                                        }
                                    }
                                    //Edit Input file
                                    else
                                    {
                                        // In edit mode a database location is edited in place and
                                        // never added.
                                        if (DbFilterPage == wizard.SelectedPage)
                                        {
                                            VESourceCodeLocationDatabaseBase dbFilterPage = DbFilters.CurrentDatabase;
                                            dbFilterPage = UpdateDefaultDBSettings(dbFilterPage);
                                            // An Id of 0 means the filter object has no stored
                                            // record yet. It takes the Id of
                                            // `UpdateSourceCodeLocation`, so the edit overwrites
                                            // that record; for example, Id 0 while editing record
                                            // 17 becomes 17.
                                            if (dbFilterPage.Id == 0)
                                            {
                                                dbFilterPage.Id = UpdateSourceCodeLocation.Id;
                                            }
                                            Engine.CurrentProject.EditSourceCodeLocation(dbFilterPage);
                                        }
                                        else
                                        {
                                            // In edit mode the page checks match add mode, except
                                            // that the restriction check is given only the new
                                            // locations, without `GetAllSourceLocations`.
                                            if (PBFileSelectPage == wizard.SelectedPage)
                                            {
                                                ObservableCollection<VESourceCodeLocationPBTarget> x = PowerBuilderTarget.PBTargetSelected;
                                                isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(x));
                                                if (!isUserRestricted)
                                                {
                                                    x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                                }
                                            }
                                            else if (FileSelectPage == wizard.SelectedPage)
                                            {
                                                // Same language rule as in add mode, with the check
                                                // given only this location.
                                                VESourceCodeLocationFileSystem srcLocation = FolderAndFileSelectionV2.GetSourceLocation();
                                                if (srcLocation.VELanguage == VELanguage.PowerBuilder)
                                                {
                                                    isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocation });
                                                    if (!isUserRestricted)
                                                    {
                                                        AddSourceCodeLocation(srcLocation);
                                                    }
                                                }
                                                else
                                                {
                                                    AddSourceCodeLocation(srcLocation);
                                                }
                                            }
                                            else if (TFSPBTargetSelectPage == wizard.SelectedPage)
                                            {
                                                // Target selection from `TFSPBTargetSelectPage`,
                                                // checked on its own before being appended.
                                                ObservableCollection<VESourceCodeLocationTFSPBTarget> x = TFSPowerBuilderTarget.PBTargetSelected;
                                                isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(x));
                                                if (!isUserRestricted)
                                                {
                                                    x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                                }
                                            }
                                            else if (TFSExplorer == wizard.SelectedPage)
                                            {
                                                // Location from the `TFSExplorer` page; it is
                                                // checked only when its language is `PowerBuilder`.
                                                VESourceCodeLocationSourceControl srcLocationTFS = TFSFileExplorer.GetSourceLocation();
                                                if (srcLocationTFS.VELanguage == VELanguage.PowerBuilder)
                                                {
                                                    isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationTFS });
                                                    if (!isUserRestricted)
                                                    {
                                                        AddSourceCodeLocation(srcLocationTFS);
                                                    }
                                                }
                                                else
                                                {
                                                    AddSourceCodeLocation(srcLocationTFS);
                                                }
                                            }
                                            else if (GitPBTargetSelectPage == wizard.SelectedPage)
                                            {
                                                // Git target selection, checked on its own before
                                                // being appended.
                                                ObservableCollection<VESourceCodeLocationGitPBTarget> x = GitPowerBuilderTarget.PBTargetSelected;
                                                isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(x));
                                                if (!isUserRestricted)
                                                {
                                                    x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                                }
                                            }
                                            else if (GitExplorer == wizard.SelectedPage)
                                            {
                                                // Location from the `GitExplorer` page; it is
                                                // checked only when its language is `PowerBuilder`.
                                                VESourceCodeLocationSourceControl srcLocationGit = GitFileExplorer.GetSourceLocation();
                                                if (srcLocationGit.VELanguage == VELanguage.PowerBuilder)
                                                {
                                                    isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationGit });
                                                    if (!isUserRestricted)
                                                    {
                                                        AddSourceCodeLocation(srcLocationGit);
                                                    }
                                                }
                                                else
                                                {
                                                    AddSourceCodeLocation(srcLocationGit);
                                                }
                                            }
                                            else if (SVNPBTargetSelectPage == wizard.SelectedPage)
                                            {
                                                // SVN target selection, checked on its own before
                                                // being appended.
                                                ObservableCollection<VESourceCodeLocationSVNPBTarget> x = SVNPowerBuilderTarget.PBTargetSelected;
                                                isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(x));
                                                if (!isUserRestricted)
                                                {
                                                    x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                                }
                                            }
                                            else if (SVNExplorer == wizard.SelectedPage)
                                            {
                                                // Location from the `SVNExplorer` page; it is
                                                // checked only when its language is `PowerBuilder`.
                                                VESourceCodeLocationSourceControl srcLocationSVN = SVNFileExplorer.GetSourceLocation();
                                                if (srcLocationSVN.VELanguage == VELanguage.PowerBuilder)
                                                {
                                                    isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationSVN });
                                                    if (!isUserRestricted)
                                                    {
                                                        AddSourceCodeLocation(srcLocationSVN);
                                                    }
                                                }
                                                else
                                                {
                                                    AddSourceCodeLocation(srcLocationSVN);
                                                }
                                            }
                                            else if (AWSCodeCommitPBTargetSelectPage == wizard.SelectedPage)
                                            {
                                                // Target selection from
                                                // `AWSCodeCommitPBTargetSelectPage`, checked on its
                                                // own before being appended.
                                                ObservableCollection<VESourceCodeLocationCodeCommitPBTarget> x = CodeCommitPowerBuilderTarget.PBTargetSelected;
                                                isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(x));
                                                if (!isUserRestricted)
                                                {
                                                    x.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                                }
                                            }
                                            else if (AWSCodeCommitExplorer == wizard.SelectedPage)
                                            {
                                                // Location from the `AWSCodeCommitExplorer` page; it
                                                // is checked only when its language is
                                                // `PowerBuilder`.
                                                VESourceCodeLocationSourceControl srcLocationCodeCommit = CodeCommitFileExplorer.GetSourceLocation();
                                                if (srcLocationCodeCommit.VELanguage == VELanguage.PowerBuilder)
                                                {
                                                    isUserRestricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { (VESourceCodeLocationBase)srcLocationCodeCommit });
                                                    if (!isUserRestricted)
                                                    {
                                                        AddSourceCodeLocation(srcLocationCodeCommit);
                                                    }
                                                }
                                                else
                                                {
                                                    AddSourceCodeLocation(srcLocationCodeCommit);
                                                }
                                            }
                                            // Finds the entry in `SourceCodeLocations` whose Id
                                            // matches the location being edited. Its Id is handed
                                            // to the first new entry below.
                                            VESourceCodeLocationBase newSrcLoc = SourceCodeLocations.Where(x => x.Id == UpdateSourceCodeLocation.Id).FirstOrDefault();
                                            // Becomes true after the first new entry replaces the
                                            // edited record, or after any database entry is
                                            // re-saved. From then on, new entries are added
                                            // instead of replacing.
                                            bool isFirstLocationChanged = false;
                                            foreach (VESourceCodeLocationBase src in SourceCodeLocations)
                                            {
                                                // An Id of 0 marks a location appended by the page
                                                // checks above.
                                                if (src.Id == 0)
                                                {
                                                    // Example: with [record 17, new A, new B], A takes
                                                    // Id 17 and overwrites record 17, while B is added
                                                    // as a further location. A database entry earlier in
                                                    // the list sets the flag first, so A would then be
                                                    // added too.
                                                    if (!isFirstLocationChanged)
                                                    {
                                                        src.Id = newSrcLoc.Id;
                                                        Engine.CurrentProject.EditSourceCodeLocation(src);
                                                        isFirstLocationChanged = true;
                                                    }
                                                    else
                                                    {
                                                        // A null result means the project refused the
                                                        // location as a duplicate; this is reported with the
                                                        // same information box as in add mode.
                                                        if (Engine.CurrentProject.AddSourceCodeLocation(src) == null)
                                                        {
                                                            _mainController.Dispatcher.Invoke(() =>
                                                            {
                                                                MessageBox.Show(TranslationManager.Instance.Translate("VEU_DuplicateSourceCodeLocation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                                                            });
                                                        }
                                                    }
                                                }
                                                else if (src is VESourceCodeLocationDatabaseBase)
                                                {
                                                    // A stored database location is saved again as it
                                                    // stands. Stored locations of any other type are
                                                    // left untouched.
                                                    Engine.CurrentProject.EditSourceCodeLocation(src);
                                                    isFirstLocationChanged = true;
                                                }
                                            }
                                        }

                                        // Thrown inside the `Invoke`, so the cancellation comes
                                        // out of `Invoke` and is handled by this task's
                                        // cancellation catch.
                                        if (token.IsCancellationRequested)
                                        {
                                            token.ThrowIfCancellationRequested();
                                        }

                                        // In edit mode the window closes whenever it is loaded,
                                        // after all edits and additions are done.
                                        if (IsLoaded)
                                        {
                                            DialogResult = true;
                                            Close();
                                        }

                                        // Records the current project's name under the `ProjectId`
                                        // tracking event, as in add mode.
                                        if (Engine.CurrentProject != null)
                                        {
                                            VETracking.Obs.AddEvent(VETrackingEventId.ProjectId, Engine.CurrentProject.ProjectName, false);
                                        }
                                    }
                                }
                            });

                        }

                        // Reached after every path through the `try` that does not return or
                        // throw, including when `checkSourceCodeAdded` fails or the project
                        // already exists.
                        ShowWaitIndicatorOnFinished(false);
                    }
                    catch (OperationCanceledException ex)
                    {
                        // Reached through any of the cancellation checks above. The message is
                        // recorded and the exception traced.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_OperationCanceled, ex.Message);
                        VETraceHelper.WriteException(ex);
                    }
                    catch (InvalidOperationException ex)
                    {
                        // Any `InvalidOperationException` from the work above is reported to the
                        // user as "project exists". The window goes back to the `ProjectName`
                        // page, but only while the window is still loaded.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_InvalidOperation, ex.Message);
                        ShowWaitIndicatorOnFinished(false);
                        _mainController.Dispatcher.Invoke(() =>
                        {
                            if (IsLoaded)
                            {
                                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ProjectExists").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                                wizard.SelectedPage = ProjectName;
                            }
                        });
                    }
                    catch (SqlException exx)
                    {
                        // Database errors are traced and recorded with a "SqlException while
                        // creating new project" prefix, then shown in the exception window and
                        // added to the message log.
                        VETraceHelper.WriteException(exx);
                        string errorMessage = string.Format("SqlException while creating new project : {0}", exx.Message);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_Failed, errorMessage);
                        ShowWaitIndicatorOnFinished(false);
                        _mainController.Dispatcher.Invoke(() =>
                        {
                            ExceptionWindow.ShowError(exx);
                            _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_CreateProjectError").ToString(), exx);
                            // Setting `DialogResult` to false ends the dialog with a failed
                            // result; the `IsLoaded` check skips this when the window is no longer
                            // loaded.
                            if (IsLoaded)
                                DialogResult = false;
                        });
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is traced, recorded with its bare message, shown in
                        // the exception window and logged on the UI thread. The dialog then ends
                        // with a false result if the window is still loaded.
                        VETraceHelper.WriteException(ex);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_Failed, ex.Message);
                        ShowWaitIndicatorOnFinished(false);
                        _mainController.Dispatcher.Invoke(() =>
                        {
                            ExceptionWindow.ShowError(ex);
                            _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_CreateProjectError").ToString(), ex);
                            if (IsLoaded)
                                DialogResult = false;
                        });
                    }

                }, token);


            }
            catch (SqlException x)
            {
                // Only exceptions from the synchronous setup get here. They are recorded and
                // traced, with no message shown to the user.
                string errorMessage = string.Format("SqlException while creating new project : {0}", x.Message);
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_Failed, errorMessage);
                VETraceHelper.WriteException(x);

            }
            catch (Exception ex)
            {
                // Any other setup failure is recorded with its bare message and traced; the wait
                // indicator is not hidden here.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_Failed, ex.Message);
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion event handlers
    }
}
