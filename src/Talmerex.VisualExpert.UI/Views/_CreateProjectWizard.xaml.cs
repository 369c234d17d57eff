/*
 * Runs the Finish step of a project wizard that either creates a new project or adds or edits
 * source code locations in the open project. The click handler creates a fresh cancellation source
 * and starts a background task. In create mode, that task reads the name and description through
 * the main controller's dispatcher and turns the name into a database catalog name. It then
 * creates the project database, waiting until it is ready, opens the project, adds the locations
 * collected in SourceCodeLocations, applies scheduling and closes the dialog. In other modes, the
 * task runs one dispatcher call that reads the selected wizard page, applies trial checks, and
 * adds locations or edits the location held in UpdateSourceCodeLocation. Failures inside the task
 * are traced, tracked and shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Schedular;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Handles the wizard's Finish event. The real work runs in a task started with
        /// Task.Factory.StartNew, and the returned task is discarded, so this method returns as
        /// soon as the task is queued. Exceptions from the task body are handled only by the catch
        /// blocks inside the lambda. The catch blocks at the end of this method see only exceptions
        /// thrown while setting up the task.
        /// </summary>
        private void wizard_Finish(object sender, RoutedEventArgs e)
        {
            try
            {
                // A true DeferedVisibility is taken to mean that a run is already in progress, so
                // a repeated Finish click starts nothing new.
                if (waitIndicator.DeferedVisibility)
                    return;
                // Each run replaces the source in the field, and the token is captured locally so
                // that the task checks the source that belonged to this click. Passing the token
                // to StartNew also means the task never starts if cancellation is requested before
                // it is scheduled.
                tokenSource = new CancellationTokenSource();
                CancellationToken token = tokenSource.Token;
                if (EditorMode == Mode.CreateProject)
                {
                    // The wait indicator is shown here only for creation; the add and edit paths
                    // do their work inside a single dispatcher call.
                    ShowWaitIndicator(true);
                }
                _ = Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // The cache is cleared before any project change. The null checks let the
                        // run continue when no controller or caching manager is present.
                        if (_mainController is not null && _mainController.CachingManager is not null)
                        {
                            _mainController.CachingManager.CleanAll();
                        }
                        if (EditorMode == Mode.CreateProject)
                        {
                            // These locals are filled inside the dispatcher call below because the
                            // text box and rich text box belong to the window's thread.
                            // Dispatcher.Invoke is synchronous, so the values are set by the time
                            // it returns.
                            string ProjName = string.Empty;
                            TextRange range = null;
                            string desc = string.Empty;
                            _mainController.Dispatcher.Invoke(new Action(() =>
                            {
                                ProjName = txtProjName.Text;
                                // The description is captured as a TextRange over the whole
                                // rich-text document. Its Text is copied here, on the UI thread,
                                // for use when the project is created.
                                range = new TextRange(rtxtDesc.Document.ContentStart, rtxtDesc.Document.ContentEnd);
                                desc = range.Text;
                            }
                            ));
                            // The builder starts from the master database connection string, so
                            // server and credentials come from it and only InitialCatalog is
                            // changed below.
                            SqlConnectionStringBuilder objSqlstringBuilder = new SqlConnectionStringBuilder(VEDBConfig.MasterDatabaseCS);
                            char[] invalids = Path.GetInvalidFileNameChars();
                            // Every character that Path.GetInvalidFileNameChars lists becomes an
                            // underscore, and spaces are replaced on the next line because they
                            // are not in that list. For example, "a/b c" becomes "a_b c", then
                            // "a_b_c", which gives the catalog "VE_a_b_c".
                            ProjName = (new string(ProjName.Select(c => invalids.Contains(c) ? '_' : c).ToArray()));
                            ProjName = ProjName.Replace(" ", "_");
                            objSqlstringBuilder.InitialCatalog = "VE_" + ProjName;
                            // Without a license, a numeric suffix is added until the catalog name
                            // is free. If VE_Sales and VE_Sales_1 exist, the loop tries VE_Sales_1
                            // and then VE_Sales_2. It stops there and leaves ProjName as "Sales_2"
                            // and the catalog as "VE_Sales_2". With a license the name is kept,
                            // and a catalog that is already taken leads to the project-exists
                            // message further down.
                            _mainController.Dispatcher.Invoke(new Action(() =>
                            {
                                // Both the license check and the existence queries run through the
                                // dispatcher, so the background task waits here until all the
                                // suffix probing has finished.
                                if (!_mainController.IsUserHasLicense())
                                {
                                    int appendValue = 1;
                                    string tempProjectName = "VE_" + ProjName, tempName = ProjName;
                                    while (VEDatabaseHelper.CheckProjectAlreadyExists(VEDBConfig.MasterDatabaseCS, tempProjectName))
                                    {
                                        tempName = "" + ProjName + "_" + appendValue;
                                        tempProjectName = "VE_" + tempName;
                                        appendValue++;
                                    }
                                    ProjName = tempName;
                                    objSqlstringBuilder.InitialCatalog = tempProjectName;
                                }
                            }
                            ));
                            // The setup object targets the catalog chosen above. Its event handler
                            // is attached before the first create call so that events raised
                            // during the attempts are received.
                            VEProjectDatabaseSetup objproj = new VEProjectDatabaseSetup(objSqlstringBuilder.ConnectionString);
                            objproj.CreateDatabaseEvent += objproj_CreateDatabaseEvent;
                            // This existence check decides between creating the project and
                            // showing the project-exists message. After the unlicensed suffix loop
                            // the check normally passes, while a licensed name that is already
                            // taken goes to the else branch.
                            if (!VEDatabaseHelper.CheckProjectAlreadyExists(VEDBConfig.MasterDatabaseCS, objSqlstringBuilder.InitialCatalog))
                            {
                                // One attempt is made first, and the two-minute deadline is
                                // measured from after that attempt. Each retry is followed by a
                                // three-second sleep, so the last pass can run past the deadline
                                // by one sleep plus the duration of the call.
                                VERepositoryStatus satus = objproj.CreateOrUpdateProjectDatabase();
                                DateTime dt = DateTime.Now.AddMinutes(2);
                                while (satus != VERepositoryStatus.Ready && DateTime.Now < dt)
                                {
                                    satus = objproj.CreateOrUpdateProjectDatabase();
                                    Thread.Sleep(3000);
                                }
                                // If the database never reports Ready, an error is shown and
                                // DialogResult is set to false, which closes the dialog. The task
                                // then returns without creating a project.
                                if (satus != VERepositoryStatus.Ready)
                                {
                                    _mainController.Dispatcher.Invoke(new Action(() =>
                                    {
                                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DBNotReady") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Error);
                                        DialogResult = false;
                                    }
                                    ));
                                    return;
                                }
                                // Cancellation is checked only between steps, so a step that has
                                // already started runs to the end. The exception thrown here is
                                // caught by the OperationCanceledException handler at the end of
                                // the task.
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }
                                // The final argument is passed as false. The description text was
                                // copied on the UI thread.
                                var project = Engine.Projects.CreateProject(objSqlstringBuilder.ConnectionString, ProjName, desc, false);
                                // This check sits between creating and opening the project, so a
                                // cancellation here leaves a created project that has not been
                                // opened.
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }
                                // The loop below adds locations through Engine.CurrentProject, not
                                // through the returned project object, so opening the project
                                // comes before it.
                                Engine.OpenProject(project);
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }
                                Engine.Rights.Notify();
                                // Each location collected on earlier pages is added. A null return
                                // is shown as a duplicate message, one box per rejected location,
                                // and the loop carries on with the next location.
                                foreach (VESourceCodeLocationBase x in SourceCodeLocations)
                                {
                                    if (Engine.CurrentProject.AddSourceCodeLocation(x) == null)
                                    {
                                        _mainController.Dispatcher.Invoke(new Action(() =>
                                        {
                                            _ = MessageBox.Show(TranslationManager.Instance.Translate("VEU_DuplicateSourceCodeLocation") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Information);
                                        }
                                        ));
                                    }
                                }
                                SchedulingInfo scheduling = null;
                                // The scheduler control is read on the dispatcher's thread. A null
                                // result means the engine's scheduling is not set at all.
                                _mainController.Dispatcher.Invoke(new Action(() =>
                                {
                                    scheduling = SchedulerControl.GetSchedulingInfo();
                                }
                                ));
                                if (scheduling is not null)
                                    Engine.Schedular.SetAnalysisSchedulingDetails(scheduling);
                                if (token.IsCancellationRequested)
                                {
                                    token.ThrowIfCancellationRequested();
                                }
                                // IsLoaded stops DialogResult and Close from being applied to a
                                // window that is no longer loaded by the time the task gets here.
                                _mainController.Dispatcher.Invoke(new Action(() =>
                                    {
                                        if (IsLoaded)
                                        {
                                            DialogResult = true;
                                            Close();
                                        }
                                    }
                                ));
                                // The success event is recorded after the dialog has been asked to
                                // close and uses the name of the created project.
                                if (project is not null)
                                {
                                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Success, project.Name, false);
                                }
                            }
                            else
                            {
                                // When the catalog already exists, the message is shown and the
                                // wizard goes back to the ProjectName page so a different name can
                                // be entered. The dialog stays open.
                                _mainController.Dispatcher.Invoke(new Action(() =>
                                {
                                    _ = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ProjectExists") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Error);
                                    wizard.SelectedPage = ProjectName;
                                }
                                ));
                            }
                        }
                        else
                        {
                            // The whole add or edit path runs in one dispatcher call because it
                            // reads page controls and sets DialogResult. The background task only
                            // waits for this call to finish.
                            _mainController.Dispatcher.Invoke(new Action(() =>
                           {
                               // If checkSourceCodeAdded returns true, locations are added, but
                               // only in AddSource mode; in any other mode that branch neither
                               // adds anything nor closes the dialog. If it returns false, the
                               // else branch edits the location identified by
                               // UpdateSourceCodeLocation.
                               if (checkSourceCodeAdded())
                               {
                                   // restricted stays false unless the trial check on the current
                                   // page's locations says otherwise. A true value stops those
                                   // locations from being added and keeps the dialog open.
                                   bool restricted = false;
                                   if (EditorMode == Mode.AddSource)
                                   {
                                       // At most one branch applies, chosen by the page the wizard
                                       // is showing. PowerBuilder target pages contribute all
                                       // selected targets, explorer and folder pages contribute
                                       // one location, and the database page contributes its
                                       // current database.
                                       if (PBFileSelectPage == wizard.SelectedPage)
                                       {
                                           ObservableCollection<VESourceCodeLocationPBTarget> targets = PowerBuilderTarget.PBTargetSelected;
                                           // The page's targets are passed through
                                           // GetAllSourceLocations before the trial check, and the
                                           // whole list is judged together. If the list is
                                           // restricted, none of the targets are added.
                                           List<VESourceCodeLocationBase> locations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(targets));
                                           restricted = IsRestrictTrialUser(locations);
                                           if (!restricted)
                                           {
                                               targets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                           }
                                       }
                                       else if (TFSPBTargetSelectPage == wizard.SelectedPage)
                                       {
                                           ObservableCollection<VESourceCodeLocationTFSPBTarget> tfstargets = TFSPowerBuilderTarget.PBTargetSelected;
                                           List<VESourceCodeLocationBase> locations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(tfstargets));
                                           restricted = IsRestrictTrialUser(locations);
                                           if (!restricted)
                                           {
                                               tfstargets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                           }
                                       }
                                       else if (TFSExplorer == wizard.SelectedPage)
                                       {
                                           var tfsSource = TFSFileExplorer.GetSourceLocation();
                                           // Only Web-language locations go through the trial
                                           // check; locations in any other language are added
                                           // without it.
                                           if (tfsSource.VELanguage == VELanguage.Web)
                                           {
                                               var locations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { tfsSource });
                                               restricted = IsRestrictTrialUser(locations);
                                               if (!restricted)
                                                   SourceCodeLocations.Add(tfsSource);
                                           }
                                           else
                                               SourceCodeLocations.Add(tfsSource);
                                       }
                                       else if (GitExplorer == wizard.SelectedPage)
                                       {
                                           var gitSource = GitFileExplorer.GetSourceLocation();
                                           if (gitSource.VELanguage == VELanguage.Web)
                                           {
                                               var locations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { gitSource });
                                               restricted = IsRestrictTrialUser(locations);
                                               if (!restricted)
                                                   SourceCodeLocations.Add(gitSource);
                                           }
                                           else
                                               SourceCodeLocations.Add(gitSource);
                                       }
                                       else if (GitPBTargetSelectPage == wizard.SelectedPage)
                                       {
                                           ObservableCollection<VESourceCodeLocationGitPBTarget> gittargets = GitPowerBuilderTarget.PBTargetSelected;
                                           List<VESourceCodeLocationBase> locations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(gittargets));
                                           restricted = IsRestrictTrialUser(locations);
                                           if (!restricted)
                                           {
                                               gittargets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                           }
                                       }
                                       else if (SVNExplorer == wizard.SelectedPage)
                                       {
                                           var svnSource = SVNFileExplorer.GetSourceLocation();
                                           if (svnSource.VELanguage == VELanguage.Web)
                                           {
                                               var locations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { svnSource });
                                               restricted = IsRestrictTrialUser(locations);
                                               if (!restricted)
                                                   SourceCodeLocations.Add(svnSource);
                                           }
                                           else
                                               SourceCodeLocations.Add(svnSource);
                                       }
                                       else if (SVNPBTargetSelectPage == wizard.SelectedPage)
                                       {
                                           ObservableCollection<VESourceCodeLocationSVNPBTarget> svntargets = SVNPowerBuilderTarget.PBTargetSelected;
                                           List<VESourceCodeLocationBase> locations = GetAllSourceLocations(new List<VESourceCodeLocationBase>(svntargets));
                                           restricted = IsRestrictTrialUser(locations);
                                           if (!restricted)
                                           {
                                               svntargets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                           }
                                       }
                                       else if (FileSelectPage == wizard.SelectedPage)
                                       {
                                           var source = FolderAndFileSelection.GetSourceLocation();
                                           if (source.VELanguage == VELanguage.Web)
                                           {
                                               var locations = GetAllSourceLocations(new List<VESourceCodeLocationBase> { source });
                                               restricted = IsRestrictTrialUser(locations);
                                               if (!restricted)
                                                   SourceCodeLocations.Add(source);
                                           }
                                           else
                                               SourceCodeLocations.Add(source);
                                       }
                                       else if (DbFilterPage == wizard.SelectedPage)
                                       {
                                           // Defaults are applied by UpdateDefaultDBSettings
                                           // before the trial check, and the object it returns is
                                           // the one that gets added.
                                           VESourceCodeLocationDatabaseBase dbLocation = DbFilters.CurrentDatabase;
                                           dbLocation = UpdateDefaultDBSettings(dbLocation);
                                           restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { dbLocation });
                                           if (!restricted)
                                               SourceCodeLocations.Add(dbLocation);
                                       }
                                       // The loop adds every item in SourceCodeLocations, not only
                                       // those added by the branch above. Because this code
                                       // already runs on the dispatcher's thread, the nested
                                       // Invoke for the duplicate message runs at once.
                                       foreach (VESourceCodeLocationBase x in SourceCodeLocations)
                                       {
                                           if (Engine.CurrentProject.AddSourceCodeLocation(x) == null)
                                           {
                                               _mainController.Dispatcher.Invoke(new Action(() =>
                                                {
                                                    _ = MessageBox.Show(TranslationManager.Instance.Translate("VEU_DuplicateSourceCodeLocation") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Information);
                                                }
                                                ));
                                           }
                                       }
                                       // The dialog closes only when the window is still loaded
                                       // and nothing was restricted. The success event below is
                                       // recorded whenever a current project exists, whether or
                                       // not the dialog closed.
                                       if (IsLoaded && !restricted)
                                       {
                                           DialogResult = true;
                                           Close();
                                       }
                                       if (Engine.CurrentProject != null)
                                       {
                                           VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Success, Engine.CurrentProject.ProjectName, false);
                                       }
                                   }
                                   else
                                   {
                                       // A database location is edited in place. If it has no Id
                                       // it takes the Id of the location being updated. For
                                       // example, Id 0 with UpdateSourceCodeLocation.Id 42 edits
                                       // stored record 42.
                                       if (DbFilterPage == wizard.SelectedPage)
                                       {
                                           VESourceCodeLocationDatabaseBase dbLocation = DbFilters.CurrentDatabase;
                                           dbLocation = UpdateDefaultDBSettings(dbLocation);
                                           if (dbLocation.Id == 0)
                                           {
                                               dbLocation.Id = UpdateSourceCodeLocation.Id;
                                           }
                                           Engine.CurrentProject.EditSourceCodeLocation(dbLocation);
                                       }
                                       else
                                       {
                                           // The same page switch as the add path, except that the
                                           // page's locations go straight to the trial check
                                           // without passing through GetAllSourceLocations.
                                           if (PBFileSelectPage == wizard.SelectedPage)
                                           {
                                               ObservableCollection<VESourceCodeLocationPBTarget> targets = PowerBuilderTarget.PBTargetSelected;
                                               restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(targets));
                                               if (!restricted)
                                               {
                                                   targets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                               }
                                           }
                                           else if (FileSelectPage == wizard.SelectedPage)
                                           {
                                               var source = FolderAndFileSelection.GetSourceLocation();
                                               if (source.VELanguage == VELanguage.Web)
                                               {
                                                   restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { source });
                                                   if (!restricted)
                                                       SourceCodeLocations.Add(source);
                                               }
                                               else
                                                   SourceCodeLocations.Add(source);
                                           }
                                           else if (TFSPBTargetSelectPage == wizard.SelectedPage)
                                           {
                                               ObservableCollection<VESourceCodeLocationTFSPBTarget> tfstargets = TFSPowerBuilderTarget.PBTargetSelected;
                                               restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(tfstargets));
                                               if (!restricted)
                                               {
                                                   tfstargets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                               }
                                           }
                                           else if (TFSExplorer == wizard.SelectedPage)
                                           {
                                               var tfsSource = TFSFileExplorer.GetSourceLocation();
                                               if (tfsSource.VELanguage == VELanguage.Web)
                                               {
                                                   restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { tfsSource });
                                                   if (!restricted)
                                                       SourceCodeLocations.Add(tfsSource);
                                               }
                                               else
                                                   SourceCodeLocations.Add(tfsSource);
                                           }
                                           else if (GitPBTargetSelectPage == wizard.SelectedPage)
                                           {
                                               ObservableCollection<VESourceCodeLocationGitPBTarget> gittargets = GitPowerBuilderTarget.PBTargetSelected;
                                               restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(gittargets));
                                               if (!restricted)
                                               {
                                                   gittargets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                               }
                                           }
                                           else if (GitExplorer == wizard.SelectedPage)
                                           {
                                               var gitSource = GitFileExplorer.GetSourceLocation();
                                               if (gitSource.VELanguage == VELanguage.Web)
                                               {
                                                   restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { gitSource });
                                                   if (!restricted)
                                                       SourceCodeLocations.Add(gitSource);
                                               }
                                               else
                                                   SourceCodeLocations.Add(gitSource);
                                           }
                                           else if (SVNPBTargetSelectPage == wizard.SelectedPage)
                                           {
                                               ObservableCollection<VESourceCodeLocationSVNPBTarget> svntargets = SVNPowerBuilderTarget.PBTargetSelected;
                                               restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase>(svntargets));
                                               if (!restricted)
                                               {
                                                   svntargets.ToList().ForEach(X => SourceCodeLocations.Add(X));
                                               }
                                           }
                                           else if (SVNExplorer == wizard.SelectedPage)
                                           {
                                               var svnSource = SVNFileExplorer.GetSourceLocation();
                                               if (svnSource.VELanguage == VELanguage.Web)
                                               {
                                                   restricted = IsRestrictTrialUser(new List<VESourceCodeLocationBase> { svnSource });
                                                   if (!restricted)
                                                       SourceCodeLocations.Add(svnSource);
                                               }
                                               else
                                                   SourceCodeLocations.Add(svnSource);
                                           }
                                           // aas is the entry in the list whose Id matches the
                                           // location being edited. Its Id is given to the first
                                           // new location so that the new location replaces the
                                           // stored record.
                                           VESourceCodeLocationBase aas = SourceCodeLocations.Where(x => x.Id == UpdateSourceCodeLocation.Id).FirstOrDefault();
                                           bool update = false;
                                           // For example, with UpdateSourceCodeLocation.Id 7 and a
                                           // list holding {Id 7, A with Id 0, B with Id 0}, A
                                           // takes Id 7 and is saved as an edit of record 7, and B
                                           // is inserted as a new location. Entries that already
                                           // have an Id are edited only when they are database
                                           // locations.
                                           foreach (VESourceCodeLocationBase l in SourceCodeLocations)
                                           {
                                               //If the row has no Id which means it's a newly added location
                                               if (l.Id == 0)
                                               {
                                                   if (!update)
                                                   {
                                                       //If it's the first time then it's an "update" action where we update the first location added and update the other locations
                                                       l.Id = aas.Id;
                                                       Engine.CurrentProject.EditSourceCodeLocation(l);
                                                       update = true;
                                                   }
                                                   else
                                                   {
                                                       //This is a second or more new locations which is an "insert" action
                                                       if (Engine.CurrentProject.AddSourceCodeLocation(l) == null)
                                                       {
                                                           _mainController.Dispatcher.Invoke(new Action(() =>
                                                            {
                                                                _ = MessageBox.Show(TranslationManager.Instance.Translate("VEU_DuplicateSourceCodeLocation") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Information);
                                                            }
                                                            ));
                                                       }
                                                   }
                                               }
                                               //If there is an Id than it's a database filter which has only one row and not a pb and file system target which can have multiple rows but all should have an ID
                                               else if (l is VESourceCodeLocationDatabaseBase r)
                                               {
                                                   Engine.CurrentProject.EditSourceCodeLocation(l);
                                                   update = true;
                                               }
                                           }
                                       }
                                       // This check runs inside the dispatcher call.
                                       // Dispatcher.Invoke passes the exception back to the task,
                                       // which reaches the cancellation handler.
                                       if (token.IsCancellationRequested)
                                       {
                                           token.ThrowIfCancellationRequested();
                                       }
                                       // Unlike the add path, this closes the dialog whenever the
                                       // window is loaded, whatever the restricted flag says.
                                       if (IsLoaded)
                                       {
                                           DialogResult = true;
                                           Close();
                                       }
                                       if (Engine.CurrentProject != null)
                                       {
                                           VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Success, Engine.CurrentProject.ProjectName, false);
                                       }
                                   }
                               }
                           }
                            ));
                        }
                        // The indicator is hidden here once either path has finished without an
                        // exception, including after the project-exists message. The catch blocks
                        // below hide it themselves, except the one for cancellation.
                        ShowWaitIndicator(false);
                    }
                    catch (OperationCanceledException ex)
                    {
                        // A cancellation is tracked as an aborted event and traced. No message is
                        // shown and the window is left as it is.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AnalysisAborted, ex.Message, false);
                        VETraceHelper.WriteException(ex);
                    }
                    catch (InvalidOperationException e)
                    {
                        // An InvalidOperationException is reported to the user as the
                        // project-exists message. The analysis option is unchecked and the wizard
                        // goes back to the name page, but the dialog changes apply only if the
                        // window is still loaded.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_Failed, e.Message, false);
                        ShowWaitIndicator(false);
                        _mainController.Dispatcher.Invoke(new Action(() =>
                        {
                            if (IsLoaded)
                            {
                                rbAnalysis.IsChecked = false;
                                _ = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ProjectExists") + "", TranslationManager.Instance.Translate("VEU_TitleVE7") + "", MessageBoxButton.OK, MessageBoxImage.Error);
                                wizard.SelectedPage = ProjectName;
                            }
                        }
                        ));
                    }
                    catch (SqlException exx)
                    {
                        // SQL errors are caught before the general handler so their tracked
                        // message carries the SqlException prefix. They are then shown in the
                        // exception window and message log, and the dialog closes with false if it
                        // is still loaded.
                        VETraceHelper.WriteException(exx);
                        string mess = string.Format("SqlException while creating new project : {0}", exx.Message);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Begin, mess, false);
                        ShowWaitIndicator(false);
                        _mainController.Dispatcher.Invoke(new Action(() =>
                        {
                            rbAnalysis.IsChecked = false;
                            ExceptionWindow.ShowError(exx);
                            _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_CreateProjectError") + "", exx);
                            if (IsLoaded)
                                DialogResult = false;
                        }
                        ));
                    }
                    catch (Exception ex)
                    {
                        // Any other exception gets the same treatment as a SQL error, except that
                        // the tracked text is the bare exception message.
                        VETraceHelper.WriteException(ex);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Begin, ex.Message, false);
                        ShowWaitIndicator(false);
                        _mainController.Dispatcher.Invoke(new Action(() =>
                        {
                            rbAnalysis.IsChecked = false;
                            ExceptionWindow.ShowError(ex);
                            _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_CreateProjectError") + "", ex);
                            if (IsLoaded)
                                DialogResult = false;
                        }
                        ));
                    }
                }, token);
            }
            catch (SqlException exx)
            {
                // The exceptions caught here are limited to setup: the indicator check, creating
                // the cancellation source, showing the indicator and starting the task. They are
                // tracked and traced but not shown to the user.
                string mess = string.Format("SqlException while creating new project : {0}", exx.Message);
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Begin, mess, false);
                VETraceHelper.WriteException(exx);
            }
            catch (Exception ex)
            {
                // Every non-SQL setup exception is tracked under the same event id as the SQL case
                // and written to the trace.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Begin, ex.Message, false);
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
