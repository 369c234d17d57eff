/*
 * Runs the project lifecycle of the main window. It creates a project through a wizard; opens one
 * after checking its database, license and analysis; closes it; and saves and restores the
 * tree-view layout kept for each analysis. Every entry point works through the shared Controller
 * window and its Engine. Opening ends in the OpenProject overload that takes an analysis: it
 * closes any loaded project, picks and selects an analysis, reloads the saved layout, and rebuilds
 * the analysis and recent-project menus. Closing saves the layout before views are destroyed and
 * the engine closes the project. Most failures are logged rather than rethrown, and follow-up
 * dialogs are queued on the dispatcher.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.Touring.Tours;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.ViewModels.Helpers;
using Talmerex.VisualExpert.UI.Views;
using VE = Talmerex.VisualExpert.Engine.ADO;
using Tools = Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Its only state is the IsProjectCreatedwithNewAnalysis flag and the static locker. Everything
    /// else is read from and written to the Controller window handed to the base class, so the
    /// order of calls in each method decides what the window shows.
    /// </summary>
    internal class ProjectManager : ManagerBase
    {
        #region Public Properties

        /// <summary>
        /// Whether the project is created with a new analysis or not.
        /// </summary>
        public bool IsProjectCreatedwithNewAnalysis { get; set; }
        #endregion

        #region Constructor

        public ProjectManager(WPFConsole.MainWindow controller) : base(controller)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Tells whether a project can be opened.
        /// </summary>
        /// <returns>false without master database, with a running document or while looking for a license</returns>
        internal bool CanOpenProject()
        {
            //we need to have an engine without an open project for this to be allowed
            //The only problem would be a running command we do not know if there is one or not its probably not allowed to use commands while something is already running.
            //so we wont check it.
            if (!Controller.HasMasterDatabase())
            {
                return false;
            }
            //if the current user is in a document running then he cantn open any project
            if (Controller.HasDocumentRunning)
            {
                return false;
            }
            // Opening is refused while the license manager is still looking for a license. The
            // main OpenProject overload handles the same status after the engine has opened a
            // project, by closing it again and showing the waiting room.
            if(Controller.Engine.LicenseManager.Status == VisualExpert.Engine.License.LicensesStatus.LookingForLicense)
            {
                return false;
            }
            return true;
        }
        // Controller.Engine.CurrentUser.CanCreateProject is queried for the right action
        // Controller.CanCreateProject is the ViewModel to allow the gui to disable the action
        internal bool CanCreateProject()
        {
            // Besides returning an answer, this keeps the Controller.CanCreateProject view-model
            // flag in step so the UI can disable the create action. A null CurrentUser counts as
            // allowed. The no-master-database and license-search exits return false without
            // touching the flag, so it keeps its previous value in those cases. Any exception is
            // traced and yields false.
            try
            {                
                //we need to have an engine without an open project for this to be allowed
                //The only problem would be a running command we do not know if there is one or not its probably not allowed to use commands while something is already running.
                //so we wont check it.
                if (!Controller.HasMasterDatabase())
                {
                    return false;
                }

                //if the current user cannot create projects
                if (Controller.Engine.CurrentUser != null && !Controller.Engine.CurrentUser.CanCreateProject)
                {
                    // The flag takes the user's own value, which is false here, so the create
                    // action is disabled before returning.
                    Controller.CanCreateProject = Controller.Engine.CurrentUser.CanCreateProject;
                    return false;
                }
                if (Controller.Engine.LicenseManager.Status == VisualExpert.Engine.License.LicensesStatus.LookingForLicense)
                {
                    return false;
                }

                Controller.CanCreateProject = Controller.Engine.CurrentUser == null || Controller.Engine.CurrentUser.CanCreateProject;

                return true;
            }
            catch (Exception ex)
            {
                //we need to log but
                //its only UI logic we can accept exceptions and anyway logging it wont help                
                Tools.VETraceHelper.WriteException(ex);
            }
            return false;
        }

        internal void CreateProject()
        {

            // Any running guided tour is closed first. Creation then always goes through the V2
            // flow, which adds trial and license gating and the sample-project offer that
            // CreateProjectInternal lacks.
            GuidedTourManager.CloseCurrentTour();
            CreateProjectInternalV2();
        }

        public void CreateProjectInternal(CreateProjectWizard objCreateProj = null)
        {
            // Only a false result from CanExecute stops creation. If CanExecute throws, the catch
            // logs the error and does not return, so the wizard still runs.
            try
            {
                if (!Controller.CmdCreateProject.CanExecute())
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorProjCreate").ToString(), ex);
            }
            try
            {
                //Check if the tour is selected or not.  If selected we set back so that the tour can be still visible after create/ open 
                //a new project
                bool IsTourIsSelected = Controller.rpcTour.IsSelected;
                Controller.CloseBackStageView();
                // The previous project is captured before CloseProjectInternal clears the engine's
                // current project. A cancelled wizard can then hand this same record back to
                // OpenProject to restore the earlier session.
                VE.Project previousProject = null;
                //Check if engine has been initialized, if a project was loaded, then save it and restore after the project was created, 
                //Otherwise leave the project unloaded
                if (Controller.Engine != null && Controller.Engine.HasProjectLoaded)
                {
                    previousProject = Controller.Engine.CurrentProject.GetCurrentProject();
                }
                CloseProjectInternal();
                //Close the current VEContext and save UI
                SaveUIProject();
                // A caller may pass a wizard it has already set up; otherwise one is built in
                // CreateProject mode for the current engine.
                if (objCreateProj == null)
                {
                    objCreateProj = new CreateProjectWizard(Controller.Engine, CreateProjectWizard.Mode.CreateProject);
                }
                objCreateProj.Owner = Controller;
                // The wait indicator is hidden before ShowDialog because the modal wizard blocks
                // this method until the user finishes or cancels.
                Controller.ShowWaitIndicator(false);
                if (objCreateProj.ShowDialog() == true)
                {
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_NewProj").ToString(), TranslationManager.Instance.Translate("VEU_NewProjCreated").ToString(), EventLogEntryType.Information);
                    // The wizard either asks for an immediate analysis or leaves the user to
                    // finish the source settings first. With an immediate analysis,
                    // IsProjectCreatedwithNewAnalysis is raised and the refresh-analysis command
                    // runs. The project's CodeRulesEnable repository value then drives
                    // Controller.IsCodeRulesEnable, where a missing value means false. The new
                    // project id becomes LastProjectId, so CreateOrOpenProject reopens it at the
                    // next start.
                    if (objCreateProj.NeedToStartNewAnalyse)
                    {
                        IsProjectCreatedwithNewAnalysis = true;
                        //Analyse type like full, compile will be chosen later
                        Controller.CmdRefreshAnalysis.Execute();
                        if (Controller.Engine.HasProjectLoaded)
                        {
                            var codeRulesEnable = Engine.CurrentProject.GetRepositoryData("CodeRulesEnable");
                            if (codeRulesEnable != null)
                            {
                                Controller.IsCodeRulesEnable = Convert.ToBoolean(codeRulesEnable);
                            }
                            else
                            {
                                Controller.IsCodeRulesEnable = false;
                            }
                            VEDBConfig.LastProjectId = Controller.Engine.CurrentProject.Id;
                        }
                    }
                    else
                    {
                        // Without an immediate analysis, the settings view opens first. If
                        // ProjectConfiguration.IsSourceCodeChanged is still false afterwards, the
                        // user is asked whether to analyse, and declining closes the new project.
                        // When the source code did change, only LastProjectId is recorded and no
                        // analysis starts here.
                        Controller.CmdOpenSettings.Execute(null);
                        //If user remove all source code then let them not to proceed any futher.

                        if (ProjectConfiguration.IsSourceCodeChanged == false)
                        {
                            if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_CreatedProjectAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                IsProjectCreatedwithNewAnalysis = true;
                                Controller.CmdRefreshAnalysis.Execute();

                                if (Controller.Engine.CurrentProject != null)
                                {
                                    if (Controller.Engine.HasProjectLoaded)
                                    {
                                        VEDBConfig.LastProjectId = Controller.Engine.CurrentProject.Id;
                                    }
                                }
                            }
                            else
                            {
                                Controller.CmdCloseProject.Execute();
                            }
                        }
                        else
                        {
                            if (Controller.Engine.CurrentProject != null)
                            {
                                if (Controller.Engine.HasProjectLoaded)
                                {
                                    VEDBConfig.LastProjectId = Controller.Engine.CurrentProject.Id;
                                }
                            }
                        }
                    }

                    // Any comparison analysis carried over is cleared and source comparison is
                    // reset for the freshly created project, before the view models refresh their
                    // texts.
                    if (Controller.Engine.HasProjectLoaded)
                    {
                        Controller.Engine.CurrentProject.ResetCompareAnalysis();
                        Controller.Engine.CurrentProject.SetSourceComparison();
                    }

                    //Ensure application refreshes the resources based on current language for title etc. 
                    Controller.ViewModelManager.RefreshViewModels();
                }
                else
                {
                    // Cancel path. The name of the wizard page showing at cancel decides whether
                    // the feedback dialog appears. The two opening pages named below skip it. When
                    // the wizard or its selected page is missing, the name stays empty, so
                    // feedback still shows.
                    string lastPage = string.Empty; // default in case everything breaks

                    if (objCreateProj.wizard != null && objCreateProj.wizard.SelectedPage != null)
                    {
                        lastPage = objCreateProj.wizard.SelectedPage.Name;
                    }

                    //To avoid the creating project feedback on cancelling  if user is on language select page (the first page)
                    if (!("LangSelectPage" == lastPage) && !("DbRoleCheckPage" == lastPage))
                    {
                        CreateProjectFeedback feedback = new CreateProjectFeedback(lastPage);
                        feedback.ShowDialog();
                    }

                    // With no previous project, or a sample one, the open-project command runs
                    // through the dispatcher so the user picks a project instead of landing back
                    // in the sample. A real previous project is reopened directly.
                    if (previousProject == null || previousProject.IsSampleProject)
                    {
                        Controller.Dispatcher.Invoke(() => Controller.CmdOpenProject.Execute());
                    }
                    else if (previousProject != null)
                    {
                        OpenProject(previousProject);
                    }
                }
                // From here the code runs for both outcomes of the wizard. The recent-project view
                // model mirrors whatever is loaded now, or is cleared. Rights are refreshed before
                // IsTrial is read, so the shop group follows the rights for the current state.
                if (Controller.Engine.HasProjectLoaded)
                {
                    Controller.ProjectVM.RecentOpenedProject = Controller.Engine.CurrentProject.GetCurrentProject();
                }
                else
                {
                    Controller.ProjectVM.RecentOpenedProject = null;
                }
                Controller.Engine.RefreshRights();
                Controller.ShowShopGroup = Controller.Engine.Rights.IsTrial;

                //continue tour on project creation
                if (CreateNewPBCompareProjectTour.IsTourRunning())
                {
                    // A running compare-project tour is advanced only when it is waiting on the
                    // step named here; any other step leaves the tour where it is.
                    if (CreateNewPBCompareProjectTour.IsValidStep("Create New PB Compare Project Tour Step13"))
                        ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
                if (CreateNewTSQLCompareProjectTour.IsTourRunning())
                {
                    if (CreateNewTSQLCompareProjectTour.IsValidStep("Create New TSQL Compare Project Tour Step13"))
                        ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }

                // We select the tour only if the rpcTour is selected and visible after project changed.
                if (IsTourIsSelected && Controller.rpcTour.IsVisible)
                {
                    // Restores the tour ribbon page selection captured at the start, because
                    // closing the back stage and the project can move the selection. This happens
                    // only when the page is still visible.
                    Controller.rpcTour.IsSelected = true;
                }

                if (Controller.Engine.HasProjectLoaded)
                {
                    var slcs = Controller.Engine.CurrentProject.GetAllSourceCodeLocations();
                    // IsProjectContainsPB becomes true when any source-code location of the
                    // project uses the language value tested here. It is left untouched when no
                    // project is loaded.
                    Controller.IsProjectContainsPB = slcs.Any(x => x.VELanguage == VELanguage.PowerBuilder);
                }
                if (Controller.Engine.HasProjectLoaded)
                {
                    // Success tracking and the code-rules permission are set only when a project
                    // is loaded. A cancelled creation that reopened nothing leaves
                    // IsCodeRulesAllowed at its previous value.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Success, Controller.Engine.CurrentProject.ProjectName, false);
                    Controller.IsCodeRulesAllowed = Controller.Engine.HasProjectLoaded && Controller.Engine.Rights.AllowCodeInspection;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the flow is tracked as an execution error and written to the
                // message log; the exception is not rethrown to the caller.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, ex.Message, false);
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorProjCreate").ToString(), ex);
            }
        }

        public void CreateProjectInternalV2(CreateProjectWizardV2 objCreateProj = null)
        {
            // Follows the same flow as CreateProjectInternal, with a trial gate before the wizard
            // and an offer to open a sample project on cancel. Unlike the older flow, a false
            // CanExecute also hides the wait indicator before returning. A CanExecute exception is
            // again only logged, and creation continues.
            try
            {
                if (!Controller.CmdCreateProject.CanExecute())
                {
                    Controller.ShowWaitIndicator(false);
                    return;
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorProjCreate").ToString(), ex);
            }
            try
            {
                //Check if the tour is selected or not.  If selected we set back so that the tour can be still visible after create/ open 
                //a new project
                var IsTourIsSelected = Controller.rpcTour.IsSelected;

                Controller.CloseBackStageView();
                VE.Project previousProject = null;

                //Check if engine has been initialized, if a project was loaded, then save it and restore after the project was created, 
                //Otherwise leave the project unloaded
                if (Controller.Engine != null && Controller.Engine.HasProjectLoaded)
                {
                    previousProject = Controller.Engine.CurrentProject.GetCurrentProject();
                }

                CloseProjectInternal();
                //Close the current VEContext and save UI
                SaveUIProject();

                //Limitation of 3 projects without a trial
                List<VE.Project> Projects = Controller.Engine.Projects.GetAllProjects();
                // Counted before the wizard runs, so the count covers only projects that existed
                // before this creation. The same list later supplies the sample projects offered
                // when the wizard is cancelled.
                int NumberOfNonSampleProject = Projects.Count(x => x.IsSampleProject == false);
                // Trial gate. NoTrial allows up to three non-sample projects: with three already
                // present, 3 >= 3 holds, so the fourth attempt shows the trial-key prompt. It
                // optionally starts registration, closes the project and returns.
                // NO_KEY_LESS_30DAYS blocks the same way on every attempt, and
                // NO_KEY_AFTER_30DAYS_USED_TRIALKEY blocks with a purchase offer.
                // NOT_COMPATIBLE_VERSION only prompts and still reaches the wizard, as do the
                // trial-key, production and any unlisted statuses.
                switch(Engine.TrialStatus)
                {
                    case VETrialStatus.NoTrial:
                        if(NumberOfNonSampleProject >= 3)
                        {
                            MessageBoxResult result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_RequestTrialKey_CreateProject_ToProceed").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if(result == MessageBoxResult.Yes)
                            {
                                Controller.ApplicationManager.RegistrationWizard();
                            }
                            Controller.ShowWaitIndicator(false);
                            // On every blocked path the previous project is not reopened.
                            // CloseProject also closes any guided tour and the panels tied to the
                            // main tree view.
                            CloseProject();
                            return;
                        }
                        break;
                    case VETrialStatus.NO_KEY_LESS_30DAYS:
                        {
                            var result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_RequestTrialKey_CreateProject_ToProceed").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (result == MessageBoxResult.Yes)
                            {
                                Controller.ApplicationManager.RegistrationWizard();
                            }
                            Controller.ShowWaitIndicator(false);
                            CloseProject();
                            return;
                        }                                                
                    case VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY:
                        {
                            var result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_BuyProduct_CreateProject_ToProceed").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (result == MessageBoxResult.Yes)
                            {
                                Controller.ApplicationManager.BuyProduct();
                            }
                            Controller.ShowWaitIndicator(false);
                            CloseProject();
                            return;
                        }
                    case VETrialStatus.NOT_COMPATIBLE_VERSION:
                        {
                            var result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_NotCompatibleLicense").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                            if (result == MessageBoxResult.Yes)
                            {
                                Controller.ApplicationManager.RegistrationWizard();
                            }
                            Controller.ShowWaitIndicator(false);
                            break;
                        }
                    case VETrialStatus.TRIAL_KEY_ACTIVE:
                        break;
                    case VETrialStatus.PRODUCTION:
                        break;
                }


                if (objCreateProj == null)
                {
                    objCreateProj = new CreateProjectWizardV2(Controller.Engine, CreateProjectWizard.Mode.CreateProject);
                }
                objCreateProj.Owner = Controller;
                Controller.ShowWaitIndicator(false);
                // Wizard result true means the project was created. Everything up to the matching
                // else mirrors the older flow, except for how the settings view is opened.
                if (objCreateProj.ShowDialog() == true)
                {
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_NewProj").ToString(), TranslationManager.Instance.Translate("VEU_NewProjCreated").ToString(), EventLogEntryType.Information);
                    if (objCreateProj.NeedToStartNewAnalyse)
                    {
                        IsProjectCreatedwithNewAnalysis = true;
                        //Analyse type like full, compile will be chosen later
                        Controller.CmdRefreshAnalysis.Execute();
                        if (Controller.Engine.HasProjectLoaded)
                        {
                            var codeRulesEnable = Engine.CurrentProject.GetRepositoryData("CodeRulesEnable");
                            if (codeRulesEnable != null)
                            {
                                Controller.IsCodeRulesEnable = Convert.ToBoolean(codeRulesEnable);
                            }
                            else
                            {
                                Controller.IsCodeRulesEnable = false;
                            }
                            VEDBConfig.LastProjectId = Controller.Engine.CurrentProject.Id;
                        }
                    }
                    else
                    {
                        // NeedToAddMoreSourceCode selects the settings entry point through the
                        // command parameter. Otherwise null is passed, as in the older flow.
                        if (objCreateProj.NeedToAddMoreSourceCode)
                            Controller.CmdOpenSettings.Execute("ADD_MORE_SOURCECODE");
                        else
                            Controller.CmdOpenSettings.Execute(null);

                        //If user remove all source code then let them not to proceed any futher.

                        if (ProjectConfiguration.IsSourceCodeChanged == false)
                        {
                            if (MessageBox.Show(TranslationManager.Instance.Translate("VEU_CreatedProjectAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                IsProjectCreatedwithNewAnalysis = true;
                                Controller.CmdRefreshAnalysis.Execute();

                                if (Controller.Engine.CurrentProject != null)
                                {
                                    if (Controller.Engine.HasProjectLoaded)
                                    {
                                        VEDBConfig.LastProjectId = Controller.Engine.CurrentProject.Id;
                                    }
                                }
                            }
                            else
                            {
                                Controller.CmdCloseProject.Execute();
                            }
                        }
                        else
                        {
                            if (Controller.Engine.CurrentProject != null)
                            {
                                if (Controller.Engine.HasProjectLoaded)
                                {
                                    VEDBConfig.LastProjectId = Controller.Engine.CurrentProject.Id;
                                }
                            }
                        }
                    }

                    if (Controller.Engine.HasProjectLoaded)
                    {
                        Controller.Engine.CurrentProject.ResetCompareAnalysis();
                        Controller.Engine.CurrentProject.SetSourceComparison();
                    }

                    //Ensure application refreshes the resources based on current language for title etc. 
                    Controller.ViewModelManager.RefreshViewModels();
                }
                else
                {
                    string lastPage = string.Empty; // default in case everything breaks

                    if (objCreateProj.wizard != null && objCreateProj.wizard.SelectedPage != null)
                    {
                        lastPage = objCreateProj.wizard.SelectedPage.Name;
                    }

                    // Set when the user accepts the sample offer below. It suppresses the reopen
                    // logic afterwards, because OpenProject has by then already loaded the sample.
                    bool isSampleProjectAnalyzed = false;
                    //To avoid the creating project feedback on cancelling  if user is on language select page (the first page)
                    if (!("LangSelectPage" == lastPage) && !("DbRoleCheckPage" == lastPage))
                    {
                        CreateProjectFeedback feedback = new CreateProjectFeedback(lastPage);
                        feedback.ShowDialog();
                        // The sample offer is made only to users with no non-sample project, and
                        // only inside the feedback branch, so cancelling on the two opening pages
                        // never offers it. Ordering by Id and taking the last picks the sample
                        // with the highest Id: with samples 2 and 7, sample 7 opens. It is opened
                        // with alreadyTakenConfirmationForAnalysis true, so if it has no completed
                        // analysis a new one is queued without a further question.
                        if (NumberOfNonSampleProject == 0)
                        {
                            List<VE.Project> existingProjects = Projects.Where(x => x.IsSampleProject == true).OrderBy(x => x.Id).ToList();
                            if (existingProjects.Count() > 0)
                            {
                                var messageBoxResult = MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_Confirmation_Message_Sample_Analysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);
                                if (MessageBoxResult.Yes == messageBoxResult)
                                {
                                    isSampleProjectAnalyzed = true;
                                    var selectedProject = existingProjects.LastOrDefault();
                                    OpenProject(selectedProject, isSampleProjectAnalyzed);
                                }
                            }
                        }
                    }
                    // Reached when the sample offer was not taken. The same rules as the older
                    // flow apply: show the picker for no previous project or a sample one, or
                    // reopen the real previous project.
                    if ((previousProject == null || previousProject.IsSampleProject) && !isSampleProjectAnalyzed)
                    {
                        Controller.Dispatcher.Invoke(() => Controller.CmdOpenProject.Execute());
                    }
                    else if (previousProject != null && !isSampleProjectAnalyzed)
                    {
                        OpenProject(previousProject);
                    }
                }
                if (Controller.Engine.HasProjectLoaded)
                {
                    Controller.ProjectVM.RecentOpenedProject = Controller.Engine.CurrentProject.GetCurrentProject();
                }
                else
                {
                    Controller.ProjectVM.RecentOpenedProject = null;
                }
                Controller.Engine.RefreshRights();
                    
                Controller.ShowShopGroup = Controller.Engine.Rights.IsTrial;

                //continue tour on project creation
                if (CreateNewPBCompareProjectTour.IsTourRunning())
                {
                    if (CreateNewPBCompareProjectTour.IsValidStep("Create New PB Compare Project Tour Step13"))
                        ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }
                if (CreateNewTSQLCompareProjectTour.IsTourRunning())
                {
                    if (CreateNewTSQLCompareProjectTour.IsValidStep("Create New TSQL Compare Project Tour Step13"))
                        ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                }

                // We select the tour only if the rpcTour is selected and visible after project changed.
                if (IsTourIsSelected && Controller.rpcTour.IsVisible)
                {
                    Controller.rpcTour.IsSelected = true;
                }

                if (Controller.Engine.HasProjectLoaded)
                {
                    var slcs = Controller.Engine.CurrentProject.GetAllSourceCodeLocations();
                    Controller.IsProjectContainsPB = slcs.Any(x => x.VELanguage == VELanguage.PowerBuilder);
                }

                if (Controller.Engine.HasProjectLoaded)
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Success, Controller.Engine.CurrentProject.ProjectName, false);
                    Controller.IsCodeRulesAllowed = Controller.Engine.HasProjectLoaded && Controller.Engine.Rights.AllowCodeInspection;
                }

            }
            catch (Exception ex)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, ex.Message, false);
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorProjCreate").ToString(), ex);
            }
        }

        /// <summary>
        /// Start-up path. It reopens the project whose id VEDBConfig.LastProjectId holds, provided
        /// its database passes the status check, and otherwise falls back to OpenOrSelectProject.
        /// Without an engine it only runs the install-database command. A license exception gets a
        /// stop message box and a log entry. Other exceptions are tracked and logged, and the
        /// finally block resets the cursor to the arrow on every path.
        /// </summary>
        public void CreateOrOpenProject()
        {
            try
            {
                //Reset this flag as its a probable case that, user not cancelled creating project. 
                //Allow to show create project feedback window
                Controller.CreateOpenprojectCalled = false;

                if (!Controller.HasEngine)
                {
                    //no engine found
                    Controller.CmdInstallDb.Execute();

                    //return as engine isnt ready yet
                    return;
                }
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                VE.Project lastProjectDB = null;
                // Zero means no project has been recorded. The stored connection string is
                // decrypted before the status check. Only the two connection-failure statuses
                // discard the project, so other non-ready statuses still reach OpenProject, which
                // handles upgrade, rights and removal itself.
                if (VEDBConfig.LastProjectId != 0)
                {
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        lastProjectDB = Controller.Engine.Projects.GetProject(VEDBConfig.LastProjectId);
                    }
                    if (lastProjectDB != null)
                    {
                        VERepositoryStatus status = VERepositoryStatus.InvalidConnection;
                        string connectionString = VEConnectionStringEncryptionHelper.DecryptConnectionString(lastProjectDB.ConnectionString);
                        using (new VECursorSelected(Cursors.Wait))
                        {
                            status = VEProjectDatabaseSetup.CheckDatabaseStatus(connectionString);
                        }
                        if (status == VERepositoryStatus.InvalidConnection ||
                            status == VERepositoryStatus.InvalidServerConnection)
                        {
                            lastProjectDB = null;
                        }
                    }
                }
                // The fallback shows the selection or creation flow, but lastProjectDB stays null.
                // The warning below is therefore logged whenever this fallback runs, whatever the
                // user did in it.
                if (lastProjectDB == null)
                {
                    OpenOrSelectProject();
                }
                if (lastProjectDB == null)
                {
                    //no project availbale
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_NoProjectSelected").ToString(), TranslationManager.Instance.Translate("VEU_LoadOneProject").ToString(), EventLogEntryType.Warning);

                    //return because we cant continue further without a project
                    return;
                }
                // The public overload wraps the main open logic with the permission re-check, tour
                // handling and duration recording.
                OpenProject(lastProjectDB);
            }
            catch (VisualExpert.Engine.License.VELicenceException ex)
            {
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NoLic").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Stop);
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_NoLic").ToString(), ex);
            }
            catch (Exception ex)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, ex.Message, false);
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorCreateOpenPorject").ToString(), ex);
            }
            finally
            {
                Controller.Cursor = Cursors.Arrow;
            }
        }

        internal void OpenProject()
        {
            try
            {
                // Shows the project picker. Caches are cleared first so that nothing from the
                // previous project is served to the next one.
                if (Controller != null && Controller.CachingManager != null)
                {
                    Controller.CachingManager.CleanAll();
                }

                //Check if the tour is selected or not.  If selected we set back it so that the tour can be still visible after 
                //switching to a different project
                bool IsTourIsSelected = Controller.rpcTour.IsSelected;

                Controller.CloseBackStageView();

                // With no project at all, the warning goes to both the message log and a
                // notification, and the picker is not shown.
                if (Controller.Engine.Projects.GetProjectsNumber() < 1)
                {
                    Controller.ShowWaitIndicator(false);
                    //no project availbale
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_NoProjects").ToString(), TranslationManager.Instance.Translate("VEU_NoProjects").ToString(), EventLogEntryType.Warning);
                    Controller.NotificationServiceManager.Send(TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), TranslationManager.Instance.Translate("VEU_NoProjects").ToString(), EventLogEntryType.Warning, false, 6);
                    //return because we cant continue further without a project
                    return;
                }
                // Only one picker window may exist. An existing one is brought forward and
                // restored from minimized instead of opening a second, and the method returns
                // without waiting for it.
                if (Application.Current.Windows.OfType<OpenProjectView>().Any())
                {
                    var window = Application.Current.Windows.OfType<OpenProjectView>().First();
                    if (window != null)
                    {
                        window.Activate();
                        if (window.WindowState == WindowState.Minimized)
                            window.WindowState = WindowState.Normal;
                    }
                    Controller.ShowWaitIndicator(false);
                    return;
                }

                OpenProjectView wdpj = new OpenProjectView(Controller);
                wdpj.Owner = Controller;
                Controller.ShowWaitIndicator(false);
                var showDialog = wdpj.ShowDialog();

                // We select the tour only if the rpcTour is selected and visible after project changed.
                if (IsTourIsSelected && Controller.rpcTour.IsVisible)
                {
                    Controller.rpcTour.IsSelected = true;
                }

                // Only an explicit false result, a cancel, fetches the main tree view and closes
                // the panels that depend on it. A true or null result leaves the panels alone.
                if (showDialog.HasValue && !showDialog.Value)
                {
                    //force to close the panel
                    Controller.TreeViewManager.GetMainTreeview();
                    Controller.UIManager.ClosePanelBasedonTreeView();
                }

            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorOpenProj").ToString(), ex);
            }
        }

        /// <summary>
        /// Wraps the main overload with UI duties: the wait message, cache clearing, closing the
        /// tour and restoring the tour page. After loading it re-checks access and disables export
        /// buttons when needed. It also restores any pending search and starts duration recording.
        /// </summary>
        public void OpenProject(VE.Project project, bool alreadyTakenConfirmationForAnalysis = false)
        {
            Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Opening_Application_WaitIndicator_Message1").ToString();
            Controller.ShowWaitIndicator(true);
            if (Controller != null && Controller.CachingManager != null)
            {
                Controller.CachingManager.CleanAll();
            }

            //Check if the tour is selected or not.  If selected we set back so that the tour can be still visible after project changed
            bool IsTourIsSelected = Controller.rpcTour.IsSelected;
            GuidedTourManager.CloseCurrentTour();
            // Passes a null analysis, so the main overload chooses the remembered analysis or the
            // newest completed one.
            OpenProject(project, null, alreadyTakenConfirmationForAnalysis);

            if (Controller.Engine.HasProjectLoaded)
            {
                VEAPIPermission userRight = Controller.Engine.Users.GetAnonymousUserRights(project.Id);
                // The project is closed again when the engine rights lack CanOpen, the
                // anonymous-user rights for this project lack the CanOpen flag, the user is not
                // owner, and the project is not a sample. All four must hold. The warning box
                // appears only for users with a license; others see the project close without a
                // message.
                if (!Controller.Engine.Rights.CanOpen && !(userRight.HasFlag(VEAPIPermission.CanOpen)) && !Controller.Engine.Rights.IsOwner && !project.IsSampleProject)
                {
                    if (Controller.Engine.Rights.HasLicense)
                    {
                        MessageBox.Show(Controller,TranslationManager.Instance.Translate("VEU_CantPermissionToOpenProject").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    CloseProjectInternal();
                }
            }
            // Runs after the main overload has called LoadAllAnalysis, which may have enabled
            // these buttons. Without export rights or ownership they end up disabled even when
            // analyses exist.
            if (!Controller.Engine.Rights.CanExport && !Controller.Engine.Rights.IsOwner)
            {
                Controller.brExportView.IsEnabled = false;
                Controller.brExporttoExcel.IsEnabled = false;
                Controller.brExporttoHTML.IsEnabled = false;
            }

            if (Controller.Engine.HasProjectLoaded)
            {
                // to restore the unfinsished search results
                var SearchText = string.Empty;
                // The active tree-view panel keeps its last source-code search text. Copying it
                // into the active source-code view's search box restores an unfinished search, and
                // an empty text clears the box.
                UCTreeViewPanel Treeviewpanel = Controller.TreeViewManager.GetAllTreeviewPanels().FirstOrDefault(x => x.IsActive == true);
                if (Treeviewpanel != null && Controller.SourceCodeActive != null)
                {
                    if (!string.IsNullOrEmpty(Treeviewpanel.SourceCodeSearchText))
                    {
                        SearchText = Treeviewpanel.SourceCodeSearchText;
                    }
                    Controller.SourceCodeActive.txtSearch.Text = SearchText;
                }

                // We select the tour only if the rpcTour is selected and visible after project changed.
                if (IsTourIsSelected && Controller.rpcTour.IsVisible)
                {
                    Controller.rpcTour.IsSelected = true;
                }
            }

            Controller.ShowWaitIndicator(false);
            // Duration recording starts only when an analysis actually loaded.
            // CloseProjectInternal stops and records it when the project closes.
            if (Controller.Engine.HasProjectLoaded && Controller.Engine.HasAnalyseLoaded)
            {
                Controller.StartDurationRecording();
            }
        }

        /// <summary>
        /// Main open logic, in order: validate the project database, open it in the engine, check
        /// the license, pick an analysis, select it, then rebuild the UI from the saved layout.
        /// Each refusal path shows its message and then either queues a follow-up on the dispatcher
        /// or closes the project, and returns. Those early returns skip the SetTitle call at the
        /// end. The missing-engine InvalidOperationException and the InvalidDataException for a
        /// database that is not ready both land in the outer catch.
        /// </summary>
        internal void OpenProject(VE.Project project, Analyse analyse, bool alreadyTakenConfirmationForAnalysis = false, bool skipLatestConfirmation = false)
        {
            try
            {
                if (!Controller.HasEngine)
                {
                    throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_EngineNotLoaded").ToString());
                }

                // A null project is logged as a NullReferenceException without throwing.
                // OpenOrSelectProject is queued so the user can pick another project once this
                // call returns.
                if (project == null)
                {
                    Controller.ShowWaitIndicator(false);
                    Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_CallOpenProject").ToString(), new NullReferenceException(TranslationManager.Instance.Translate("VEU_ProjectNull").ToString()));
                    //Not sure about this, but it may help if a project cannot be loaded to get back another project
                    Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                    return;
                }
                // Any loaded project is closed, with its layout saved, before the new project's
                // database is checked. A refused open therefore leaves no project loaded.
                if (Controller.Engine.HasProjectLoaded)
                {
                    CloseProjectInternal();
                }
                if (Controller != null && Controller.CachingManager != null)
                {
                    Controller.CachingManager.CleanAll();
                }
                VERepositoryStatus status = VERepositoryStatus.InvalidConnection;
                string connectionString = VEConnectionStringEncryptionHelper.DecryptConnectionString(project.ConnectionString);

                using (new VECursorSelected(Cursors.Wait))
                {
                    status = VEProjectDatabaseSetup.CheckDatabaseStatus(connectionString);
                }

                // Message boxes are owned by the project picker when it is open and loaded, and by
                // the main window otherwise.
                Window windowParent = Controller;
                OpenProjectView objProject = Application.Current.Windows.OfType<OpenProjectView>().FirstOrDefault();
                if (objProject != null && objProject.IsLoaded)
                    windowParent = objProject;
                // The two connection-failure statuses are handled alike. Tracking happens only for
                // a foreground engine. Sample projects just get an error and return to project
                // selection. Other projects may open the edit-connection-string dialog with OK, or
                // return to selection with Cancel. Follow-ups use BeginInvoke, so they run after
                // this method has returned.
                if (status == VERepositoryStatus.InvalidServerConnection)
                {
                    //Warn user for connection failure and show error message
                    if (!Controller.Engine.IsBackGroundEngine)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_ProjectDBAccessFailed, "InvalidServerConnection", false);
                    if (project.IsSampleProject)
                    {
                        Controller.ShowWaitIndicator(false);
                        var result = MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_ProjectDBConnFailed").ToString(), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                    }
                    else
                    {
                        Controller.ShowWaitIndicator(false);
                        var result = MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_ProjectDBConnFailed_EditConnectionString").ToString(), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OKCancel, MessageBoxImage.Error);
                        if (result == MessageBoxResult.OK)
                        {
                            Controller.Dispatcher.BeginInvoke(new Action(() => OpenOrSelectProjectForEditConnectionString(project)));
                        }
                        else
                        {
                            Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                        }
                    }
                    return;
                }
                else if (VERepositoryStatus.InvalidConnection == status)
                {
                    //Warn user for connection invalid and show error message
                    if (!Controller.Engine.IsBackGroundEngine)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_ProjectDBAccessFailed, "InvalidConnection", false);
                    if (project.IsSampleProject)
                    {
                        Controller.ShowWaitIndicator(false);
                        var result = MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_ProjectDBConnFailed").ToString(), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                    }
                    else
                    {
                        Controller.ShowWaitIndicator(false);
                        var result = MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_ProjectDBConnFailed_EditConnectionString").ToString(), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OKCancel, MessageBoxImage.Error);
                        if (result == MessageBoxResult.OK)
                        {
                            Controller.Dispatcher.BeginInvoke(new Action(() => OpenOrSelectProjectForEditConnectionString(project)));
                        }
                        else
                        {
                            Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                        }
                    }
                    return;
                }
                else if (VERepositoryStatus.InvalidRights == status)
                {
                    //Warn user for connection authorization error and show error message
                    if (!Controller.Engine.IsBackGroundEngine)
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_ProjectDBAccessFailed, "InvalidRights", false);
                    // The message names the target as server\catalog, both taken from the
                    // decrypted connection string, with an empty string in place of any missing
                    // part. The user then goes back to project selection.
                    SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder();
                    connection.ConnectionString = connectionString;
                    Controller.ShowWaitIndicator(false);
                    if (connection != null)
                    {
                        connection.DataSource = string.IsNullOrEmpty(connection.DataSource) ? "" : connection.DataSource;
                        connection.InitialCatalog = string.IsNullOrEmpty(connection.InitialCatalog) ? "" : connection.InitialCatalog;
                        MessageBox.Show(windowParent, string.Format(TranslationManager.Instance.Translate("VEU_UserDoesNotHaveRights").ToString() + Environment.NewLine + "{0}\\{1}", connection.DataSource, connection.InitialCatalog), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(windowParent, string.Format(TranslationManager.Instance.Translate("VEU_UserDoesNotHaveRights").ToString()), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                    return;
                }
                else if (VERepositoryStatus.Ready != status)
                {
                    //Check if Database already exists
                    SqlConnectionStringBuilder connection = new SqlConnectionStringBuilder();
                    connection.ConnectionString = connectionString;
                    Controller.ShowWaitIndicator(false);
                    // Any other non-ready status means the server answered but the database is not
                    // current. A database that no longer exists is reported as removed. An
                    // existing one is created or updated in place, and a failing update is logged
                    // and turned into InvalidConnection so the Ready check below throws.
                    if (!VEDatabaseHelper.CheckProjectAlreadyExists(connectionString, connection.InitialCatalog))
                    {
                        var result = MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_ProjectDBRemoved").ToString(), TranslationManager.Instance.Translate("VEU_DBConnError").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        Controller.Dispatcher.BeginInvoke(new Action(this.OpenOrSelectProject));
                        return;
                    }
                    else
                    {
                        using (new VECursorSelected(Cursors.Wait))
                        {
                            //Try to upgrade the database if it's an upgrade
                            try
                            {
                                VEProjectDatabaseSetup projectdatabaseSetup = new VEProjectDatabaseSetup(connectionString);
                                status = projectdatabaseSetup.CreateOrUpdateProjectDatabase();
                            }
                            catch (Exception ex)
                            {
                                status = VERepositoryStatus.InvalidConnection;
                                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_MigrationError").ToString(), ex);
                            }
                        }
                    }
                }

                // Status is Ready here only when it was Ready from the start or when the update
                // returned Ready.
                if (status != VERepositoryStatus.Ready)
                {
                    throw new System.IO.InvalidDataException(TranslationManager.Instance.Translate("VEU_NeedMigrationProjectDB").ToString());
                }

                // Close a documentation window left open before another project opens
                if (Controller.CurrentDocWindows != null)
                    Controller.CurrentDocWindows.Close();

                Stopwatch sw = new Stopwatch();
                sw.Start();
                Controller.ProgressBar.Title = string.Format(TranslationManager.Instance.Translate("VEU_OpeningProject").ToString(), project.Name);
                // The engine opens the project first. The license status checks below are read
                // only after that call.
                Controller.Engine.OpenProject(project);
                // For a licensed user, the license whose Key equals CurrentSerialNumber is
                // preferred over the first one in the list. Its request id is traced and sent as a
                // tracking event.
                if (Controller.IsUserHasLicense())
                {
                    var lic = Controller.Engine.LicenseManager.Licenses.FirstOrDefault();
                    if (!string.IsNullOrEmpty(Controller.Engine.LicenseManager.CurrentSerialNumber))
                    {
                        lic = Controller.Engine.LicenseManager.Licenses.FirstOrDefault(x => Controller.Engine.LicenseManager.CurrentSerialNumber == x.Key);
                    }
                    if (lic != null)
                    {
                        VETraceHelper.Write("While opening project log tracking event \"Special_Set_KeyLicence\" -{0}", lic.RequestID);
                        VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_KeyLicence, lic.RequestID, false);
                    }
                }
                // NotCompatibleVersion and VirtualMachineNotAllowed only warn, and the open
                // carries on. LookingForLicense closes the project just opened, shows the waiting
                // room modally and returns before any analysis is selected.
                if (this.Engine.LicenseManager.Status == VisualExpert.Engine.License.LicensesStatus.NotCompatibleVersion)
                {
                    //the licences arent compatible so show a invalid licence view and return after project has been opend
                    Controller.ShowWaitIndicator(false);
                    string invalidLicenseKey = string.Empty;
                    License invalidLicense = this.Engine.LicenseManager.Licenses.LastOrDefault();
                    if (invalidLicense != null) invalidLicenseKey = invalidLicense.Key;
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step2_Error_NotCompatibleLicense, invalidLicenseKey, false);
                    var res = MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_NotCompatibleLicense").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                    if (res == MessageBoxResult.Yes)
                    {
                        Controller.ApplicationManager.RegistrationWizard();
                    }
                }
                else if (this.Engine.LicenseManager.Status == VisualExpert.Engine.License.LicensesStatus.VirtualMachineNotAllowed)
                {
                    string message = TranslationManager.Instance.Translate("VEU_VirtualMachineLicenseInvalid_Message").ToString();
                    Controller.NotificationServiceManager.Send("Invalid License", message, EventLogEntryType.Error, false, 6);
                }
                else if (this.Engine.LicenseManager.Status == VisualExpert.Engine.License.LicensesStatus.LookingForLicense)
                {
                    Controller.ProjectManager.CloseProject();
                    WaitingRoom waitingRoom = new WaitingRoom(this.Controller);
                    waitingRoom.ShowDialog();
                    return;
                }
                Controller.ShowShopGroup = Controller.Engine.Rights.IsTrial;

                // Missing CodeRulesEnable repository data means code rules are off for this
                // project.
                var codeRulesEnable = Engine.CurrentProject.GetRepositoryData("CodeRulesEnable");
                if (codeRulesEnable != null)
                {
                    Controller.IsCodeRulesEnable = Convert.ToBoolean(codeRulesEnable);
                }
                else
                {
                    Controller.IsCodeRulesEnable = false;
                }
                
                // LastOpen is stamped with the current time and saved through UpdateUserProjects.
                // RecentProject sorts its menu by this value, so this project moves to the top.
                project.LastOpen = DateTime.Now;
                Controller.Engine.Projects.UpdateUserProjects(project);
                sw.Reset();
                // Analysis choice, step one. When no analysis was given and this project is the
                // last one opened, the analysis whose id VEDBConfig.LastAnalysis holds is loaded,
                // but only when that id is positive.
                if (analyse == null && VEDBConfig.LastProjectId == project.Id && 0 < VEDBConfig.LastAnalysis)
                {
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        analyse = Controller.Engine.CurrentProject.GetAnalyse(VEDBConfig.LastAnalysis);
                    }
                }
                // A given analysis is reloaded by id to read its current status, and it is dropped
                // unless it is Completed.
                if (analyse != null)
                {
                    using (new VECursorSelected(Cursors.Wait))
                    {
                        analyse = Controller.Engine.CurrentProject.GetAnalyse(analyse.Id);
                    }
                    if (VisualExpert.Engine.Analysis.Status.Completed != analyse.AnalyseStatus)
                    {
                        analyse = null;
                    }
                }
                
                
                bool saveCache = true;
                string msg = TranslationManager.Instance.Translate("VEU_LoadingLastAnalysis").ToString();
                Controller.ProgressBar.Title = msg;
                Controller.SplashScreenViewModel.WaitIndicatorMessage = msg;
                // lastAnalyse is the newest completed analysis. It is used both for the switch
                // prompt and as the final fallback.
                Analyse lastAnalyse = Controller.Engine.CurrentProject.GetLastAnalyseCompleted();
                // Example: LastProjectId is 5, project 5 is opened, LastAnalysis is 12 and the
                // newest completed analysis is 14. Step one yields 12, which differs from 14, so
                // the user is asked. A pending notification command takes 14 silently instead, and
                // skipLatestConfirmation keeps 12 silently. Yes selects 14. No reloads 12 and
                // clears saveCache, so project.LastAnalysis is not moved to 14 later.
                if (null != analyse && null != lastAnalyse && analyse.Id != lastAnalyse.Id && VEDBConfig.LastProjectId == project.Id)
                {

                    if (Controller.NeedToExecuteNotificationCommand)
                    {
                        analyse = lastAnalyse;

                    }
                    else
                    {

                        if (skipLatestConfirmation == false)
                        {
                            Controller.ShowWaitIndicator(false);
                            if (MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_SwitchNewAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                analyse = lastAnalyse;
                            }
                            else
                            {
                                saveCache = false;
                                analyse = Controller.Engine.CurrentProject.GetAnalyse(VEDBConfig.LastAnalysis);
                            }
                            Controller.ShowWaitIndicator(true);
                        }
                        else
                        {
                            Controller.ShowWaitIndicator(true);
                        }
                    }
                }
                else if (project != null && Controller.lstRecentProjects != null && Controller.lstRecentProjects.Count > 0 && VEDBConfig.LastProjectId != project.Id)
                {
                    // For a project other than the last one opened, the switch prompt depends on
                    // the LastAnalysis stored in its recent-list entry. It appears only when that
                    // differs from the newest completed analysis. No loads the stored analysis and
                    // clears saveCache.
                    VE.Project recentOpenedProject = Controller.lstRecentProjects.FirstOrDefault(x => x.Id == project.Id);
                    if (recentOpenedProject != null && lastAnalyse != null && !(recentOpenedProject.LastAnalysis == lastAnalyse.Id))
                    {
                        Controller.ShowWaitIndicator(false);
                        if (MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_SwitchNewAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                        {
                            analyse = lastAnalyse;
                        }
                        else
                        {
                            saveCache = false;
                            analyse = Controller.Engine.CurrentProject.GetAnalyse(recentOpenedProject.LastAnalysis);
                        }
                        Controller.ShowWaitIndicator(true);
                    }
                }

                // Fallback: when no usable analysis was chosen, the newest completed one is taken.
                if (analyse == null && lastAnalyse != null)
                {
                    analyse = lastAnalyse;
                }

                //No analysis found
                if (analyse == null)
                {
                    // Nothing completed exists, so the user is guided. With prior confirmation a
                    // new analysis is queued at once. Otherwise the user is asked to analyse, then
                    // to edit the project settings. If both are refused, the user gets either a
                    // support-log offer, when the last analysis ended as neither Completed nor
                    // Aborted, or an informational warning, and the project is then closed.
                    Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LastAnalysisNotFound").ToString();
                    DBConnectionWizardV2.FinishClicked = true;

                    Controller.ShowWaitIndicator(false);

                    //no analyse found, propose to create a new analyse
                    if (alreadyTakenConfirmationForAnalysis)
                    {
                        // Queued rather than run inline, so the refresh command starts after this
                        // open call has returned and the project stays loaded for it.
                        Controller.Dispatcher.BeginInvoke(new Action(() =>
                          {
                              Controller.CmdRefreshAnalysis.Execute();
                          }));
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_CreateNewAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_Analysis").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                        {
                            Controller.Dispatcher.BeginInvoke(new Action(() =>
                          {
                              Controller.CmdRefreshAnalysis.Execute();
                          }));
                            return;
                        }
                    }
                    Controller.ShowWaitIndicator(false);
                    if (MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_EditProjectSetting").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // Settings open with that command parameter, and the method returns with
                        // the project still loaded so it can be edited.
                        Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("PROJET")));
                        return;
                    }
                    else
                    {
                        Analyse lastAnalyseFailed = Controller.Engine.CurrentProject.GetLastAnalyse();
                        if (lastAnalyseFailed != null && lastAnalyseFailed.AnalyseStatus != VisualExpert.Engine.Analysis.Status.Completed && lastAnalyseFailed.AnalyseStatus != VisualExpert.Engine.Analysis.Status.Aborted)
                        {
                            using (new VECursorSelected(Cursors.Arrow))
                            {
                                Controller.ShowWaitIndicator(false);
                                if (MessageBox.Show(windowParent, "Do you want to send a log to Visual-Expert support ?", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                                {
                                    // The failed analysis is selected before the support wizard
                                    // opens, so it is the project's current analysis while the
                                    // wizard runs.
                                    Controller.Engine.CurrentProject.SelectAnalysis(lastAnalyseFailed);

                                    var subject = string.Format("Fatal error of analysis on '{0}' project", Controller.Engine.CurrentProject.ProjectName);
                                    var content = "There has been a fatal error in the analysis. Please analyse the log and provide more information.";
                                    var wizard = new KayakoSupportWizard(subject, content, KayakoSupportWizard.Priority.Critical);
                                    wizard.Owner = Controller;
                                    wizard.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            Controller.ShowWaitIndicator(false);
                            MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_InfoCreateNewAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    // Reached after every refusal branch. The refresh and settings branches
                    // returned earlier and leave the project open.
                    Controller.CmdCloseProject.Execute();

                    return;
                }
                
                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_SelectAnalysis").ToString();
                sw.Reset();

                // Send tracking information about opening a project
                string projectName = string.Empty;
                if (project != null)
                {
                    projectName = project.Name;
                }
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Begin, projectName, false);

                try
                {
                    // Selecting the analysis can throw. The catch shows the error and offers a new
                    // analysis; if that is declined, it closes the project and reopens the picker.
                    Controller.Engine.CurrentProject.SelectAnalysis(analysis: analyse);

                    // LastAnalysis is written under the static locker. If the lock is not obtained
                    // within one second, the id is not saved and opening continues.
                    if (Monitor.TryEnter(locker, 1000))
                    {
                        try
                        {
                            //Saving last analyse opened
                            VEDBConfig.LastAnalysis = analyse.Id;
                        }
                        finally
                        {
                            Monitor.Exit(locker);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(windowParent, ex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    if (MessageBox.Show(windowParent, TranslationManager.Instance.Translate("VEU_CreateAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_Analysis").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
                    {
                        Controller.Dispatcher.BeginInvoke(new Action(() =>
                          {
                              Controller.CmdRefreshAnalysis.Execute();
                          }));
                        return;
                    }
                    Controller.CmdCloseProject.Execute();
                    Controller.CmdOpenProject.Execute();
                    return;
                }

                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_AnalysisSelected").ToString();
                sw.Reset();

                // Views of the previous analysis are destroyed and the root items cleared. Only
                // then is the layout saved for this master database, project and analysis looked
                // up.
                Controller.ViewManager.DestroyAllViews();

                string prefUIProject = VEContextUI.GetVEContextUIPath(Controller.Engine.LicenseManager.MasterDatabaseID, Controller.Engine.CurrentProject.Id, analyse.Id);
                Controller.RootItems.Clear();

                sw = new Stopwatch();
                sw.Start();
                var container = VEContextUI.Load(prefUIProject);
                sw.Stop();
                // A null container means no saved layout, for example after SaveUIProject deleted
                // the file, and a default main tree view is built. Otherwise the saved panels are
                // rebuilt. A saved comparison analysis with a non-negative id is reset when that
                // analysis no longer exists or equals the current one, and selected otherwise.
                if (container == null)
                {
                    //Create default tree view main
                    Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_CreatingTVContext").ToString();
                    Controller.TreeViewManager.ShowMainTreeview(true);
                }
                else
                {
                    Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LoadingLastContext").ToString();
                    sw.Reset();
                    sw.Start();
                    LoadUIProject(container);
                    sw.Stop();
                    if (container.CompareAnalysisId >= 0)
                    {
                        Analyse compareAnalysis = Controller.Engine.CurrentProject.GetAnalyse(container.CompareAnalysisId);
                        if (compareAnalysis == null || container.CompareAnalysisId == Controller.Engine.AnalyseId)
                            Controller.Engine.CurrentProject.ResetCompareAnalysis();
                        else
                            Controller.Engine.CurrentProject.SelectCompareAnalysis(compareAnalysis);
                    }
                }

                Controller.Engine.CurrentProject.SetSourceComparison();

                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_ProjectLoaded").ToString();
                Analyse lastAnalysClose = Controller.Engine.CurrentProject.GetLastAnalyseCompleted();
                // With saveCache false, because the user declined switching, project.LastAnalysis
                // keeps its older value.
                if (null != lastAnalysClose && saveCache)
                {
                    project.LastAnalysis = lastAnalysClose.Id;
                }
                //store Recent_ID in local
                Controller.lstRecentProjects.Remove(Controller.lstRecentProjects.Where(i => i.Id == project.Id).FirstOrDefault());
                // The earlier entry with the same id is removed first, so the project appears
                // once, at the end of the list. RecentProject re-sorts the list by LastOpen for
                // display.
                Controller.lstRecentProjects.Add(project);

                Controller.CmdRecProjects.Execute();
                // Recorded only after a successful load, so CreateOrOpenProject reopens this
                // project at the next start. LoadAllAnalysis then fills the switch-analysis menus
                // for it.
                VEDBConfig.LastProjectId = project.Id;
                LoadAllAnalysis();

                Controller.ProjectVM.RecentOpenedProject = project;
                Controller.ViewModelManager.RefreshViewModels();

                VEMacroManager.ChangeProject();

                if (Controller.Engine.HasProjectLoaded)
                {
                    var slcs = Controller.Engine.CurrentProject.GetAllSourceCodeLocations();
                    Controller.IsProjectContainsPB = slcs.Any(x => x.VELanguage == VELanguage.PowerBuilder);
                }

                if (Controller.Engine.HasProjectLoaded)
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Success, Controller.Engine.CurrentProject.ProjectName, false);
                    Controller.IsCodeRulesAllowed = Controller.Engine.HasProjectLoaded && Controller.Engine.Rights.AllowCodeInspection;
                }


                //Check license expired before closing and displya info messages
                if (Controller.Engine != null && Controller.Engine.HasProjectLoaded && Controller.Engine.HasAnalyseLoaded)
                {
                    // The trial-license message appears only once both a project and an analysis
                    // are loaded.
                    Controller.UIManager.ShowTrialLicenseMessage();
                }

                if(Controller.Engine.HasProjectLoaded)
                {
                    Controller.LoadLOCData();
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the controls cleared. Any project the engine
                // holds is closed before the exception window is shown.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_LoadLastproject").ToString(), ex);
                Controller.UIManager.ClearControls();
                if (Controller.Engine != null && Controller.Engine.HasProjectLoaded)
                {
                    Controller.Engine.CloseProject();
                }
                Views.ExceptionWindow.ShowError(ex);
            }
            // Runs when the try block completes or throws, but not after the early returns inside
            // it.
            Controller.UIManager.SetTitle();
        }

        /// <summary>
        /// Fallback after a failed or refused open, and often queued through BeginInvoke. Caches
        /// are cleared first. Without an engine it runs database installation; with at least one
        /// project it shows the picker; with none it starts project creation.
        /// </summary>
        internal void OpenOrSelectProject()
        {
            if (Controller != null && Controller.CachingManager != null)
            {
                Controller.CachingManager.CleanAll();
            }
            if (!Controller.HasEngine)
            {
                //none engine or none database
                Controller.CmdInstallDb.Execute();
            }
            else
            {
                if (Controller.Engine.Projects.GetProjectsNumber() > 0)
                {
                    //stil projects available
                    Controller.CmdOpenProject.Execute();
                }
                else
                {
                    //still no projects available, ask if user wishes to create one
                    Controller.CmdCreateProject.Execute();
                }
            }
        }

        /// <summary>
        /// Routes the same way as OpenOrSelectProject. The difference is that, with projects
        /// available, it opens the edit dialog for the given project, with its second argument set
        /// to true. The connection-failure paths of OpenProject queue it when the user chooses OK.
        /// </summary>
        internal void OpenOrSelectProjectForEditConnectionString(VE.Project selectedProject)
        {
            if (Controller != null && Controller.CachingManager != null)
            {
                Controller.CachingManager.CleanAll();
            }
            if (!Controller.HasEngine)
            {
                //none engine or none database
                Controller.CmdInstallDb.Execute();
            }
            else
            {
                if (Controller.Engine.Projects.GetProjectsNumber() > 0)
                {
                    //stil projects available
                    EditProject oEditPrjDes = new EditProject(selectedProject, true);
                    oEditPrjDes.Owner = Controller;
                    oEditPrjDes.ShowDialog();
                }
                else
                {
                    //still no projects available, ask if user wishes to create one
                    Controller.CmdCreateProject.Execute();
                }
            }
        }

        /// <summary>
        /// Public close. It ends any guided tour, closes through CloseProjectInternal, then fetches
        /// the main tree view and closes the panels that depend on it. Each step is traced in debug
        /// output. An exception is only traced, not shown, and the exit trace runs either way.
        /// </summary>
        public void CloseProject()
        {
            try
            {
                Tools.VETraceHelper.WriteInDebug("ProjectManager -> Entering CloseProject()");
                GuidedTourManager.CloseCurrentTour();
                Tools.VETraceHelper.WriteInDebug("ProjectManager -> Completed CloseCurrentTour()");
                CloseProjectInternal();
                Tools.VETraceHelper.WriteInDebug("ProjectManager -> Completed CloseProjectInternal()");
                Controller.TreeViewManager.GetMainTreeview();
                Tools.VETraceHelper.WriteInDebug("ProjectManager -> Completed GetMainTreeview()");
                Controller.UIManager.ClosePanelBasedonTreeView();
                Tools.VETraceHelper.WriteInDebug("ProjectManager -> Completed ClosePanelBasedonTreeView()");
            }
            catch (Exception ex)
            {
                Tools.VETraceHelper.WriteException(ex);
            }
            Tools.VETraceHelper.WriteInDebug("ProjectManager -> Exiting CloseProject()");
        }

        /// <summary>
        /// Order matters here. The layout is saved while the panels still exist; then views and
        /// documents are destroyed and tree views cleared before the engine closes the project.
        /// Duration recording stops just before that close. LoadAllAnalysis runs after the close,
        /// when no project is loaded, so it empties the analysis menus and disables the switch and
        /// export buttons. The three per-project tour proposal flags are reset to false.
        /// </summary>
        public void CloseProjectInternal()
        {
            try
            {
                //Check if the tour is selected or not.  If selected we go back to the home page after closing the project
                bool IsTourIsSelected = Controller.rpcTour.IsSelected;

                Controller.CloseBackStageView();

                SaveUIProject();
                Controller.ViewManager.DestroyAllViews();
                if (Controller.DocumentGroup != null)
                {
                    Controller.DocumentGroup.Items.Clear();
                }
                //Force a full reset of the treeview panels
                Controller.UIManager.ClearControls();

                Controller.RootItems.Clear();
                if (Controller.Engine != null)
                {
                    if (Controller.Engine.HasProjectLoaded)
                    {
                        Controller.StopAndRecordDuration();
                        Controller.Engine.CloseProject();

                        LoadAllAnalysis(); //Clear analysis menu items after closing project
                        Controller.ProjectVM.ResetRecentOpenedProjecect();
                    }
                }

                // Go back to the home page if the tour was selected.
                if (IsTourIsSelected)
                {
                    Controller.rpcHome.IsSelected = true;
                }

                Controller.ApplicationManager.ProposeFeatureTourOnceForTheProject = false;
                Controller.ApplicationManager.ProposeFindReferencesTourOnceForTheProject = false;
                Controller.ApplicationManager.ProposeCodeInspectionTourOnceForTheProject = false;
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorClose").ToString(), ex);
            }
            // Updating the title and hiding the tours run even when closing threw, because both
            // sit outside the try block.
            Controller.UIManager.SetTitle();

            //Hide tours
            Controller.GuideTourVM.ShowHideTours(false);
        }

        /// <summary>
        /// Rebuilds tree-view panels from a saved container, skipping saved tree views that are
        /// empty. The main and short-list panels are reused and given their translated captions.
        /// Any other panel type gets a fresh panel from AddTreeView with an empty item list, which
        /// LoadContainer then fills.
        /// </summary>
        public void LoadUIProject(UIHelper.VEProjectContainer container)
        {
            Stopwatch sw = new Stopwatch();
            UCTreeViewPanel Activepanel = null;
            Controller.RootItems.Clear();
            foreach (VETreeviewPanelContainer panelContainer in container.Treeviews)
            {

                //Create hybrid approach, first create a panel then load it
                UCTreeViewPanel panel = null;
                if (!panelContainer.Treeview.IsEmpty)
                {
                    switch (panelContainer.PanelType)
                    {
                        case UserControls.UCTreeViewPanelType.Main:
                            panel = Controller.TreeViewManager.GetMainTreeviewPanel();
                            panel.Caption = TranslationManager.Instance.Translate("VEU_MainView");
                            Controller.RootItems.Clear();//Important, remove the roots form the main treeview when we load several view, set it first
                            break;
                        case UserControls.UCTreeViewPanelType.ShortList:
                            panel = Controller.TreeViewManager.GetShortListPanel();
                            panel.Caption = TranslationManager.Instance.Translate("VEU_Shortlist");
                            break;
                        default:
                            Controller.TreeViewManager.AddTreeView(
                                panelContainer.Caption,
                                panelContainer.CaptionImageUri,
                                new List<VETreeviewItem>(),
                                out panel,
                                panelContainer.IsFloating,
                                panelContainer.PanelType,
                                panelContainer.Name,
                                FloatState.Normal,
                                false
                                );
                            break;
                    }
                    if (panel != null)
                    {
                        panel.LoadContainer(panelContainer);
                        sw.Restart();
                        sw.Stop();
                        Tools.VETraceHelper.Write($"panel.Treeview.SetRootItems time={sw.Elapsed}s");

                        // The panel whose ID matches the saved TreewiewActiveId becomes active.
                        // Without a match, the first panel the tree-view manager returns is used.
                        if (container.TreewiewActiveId == panel.ID)
                            Activepanel = panel;
                    }
                }
            }
            if (Activepanel == null)
                Activepanel = Controller.TreeViewManager.GetAllTreeviewPanels().FirstOrDefault();

            if (Activepanel != null)
            {
                Controller.DemoDockContainer.Activate(Activepanel);
            }
            Controller.UIManager.ClosePanelBasedonTreeView();
        }

        /// <summary>
        /// Static, so every ProjectManager instance shares it. It guards the write of
        /// VEDBConfig.LastAnalysis in the main OpenProject overload.
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// Rebuilds the switch-analysis menu from the completed analyses of the loaded project;
        /// with no project the list is simply emptied. Each item's Tag holds the analysis start
        /// date, which drives bucketing and ordering. Its text shows the end date in 12-hour form,
        /// the translated label with the id, and the name when one is present.
        /// </summary>
        public void LoadAllAnalysis()
        {

            Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LoadingReqAnalysis").ToString();
            Controller.AnalysisCommandsList.Clear();

            if (Controller.Engine.HasProjectLoaded)
            {
                var analyses = Controller.Engine.CurrentProject.GetAllAnalyses(VisualExpert.Engine.Analysis.Status.Completed);

                foreach (Analyse analyze in analyses)
                {
                    // The separator and name are added only for a non-blank name, so an unnamed
                    // analysis ends with its id.
                    string analyseNameText = string.Empty;
                    if (!string.IsNullOrWhiteSpace(analyze.Name))
                    {
                        analyseNameText = " - " + analyze.Name;
                    }

                    Controller.AnalysisCommandsList.Add(new BarButtonItem
                    {
                        Content = $"{analyze.EndDate:yyyy MM dd - hh:mm tt} - {TranslationManager.Instance.Translate("VEU_Analysis").ToString()}{analyze.Id}{analyseNameText}",
                        Tag = analyze.StartDate,
                        CommandParameter = analyze,
                        Command = Controller.SwitchAnalysisVM.CurrentAnlaysisChanged
                    });
                }

            }

            // The buckets below compare the date part of each start date with the date
            // GetFirstDayOfWeek returns for today. With that date as D: the current week runs from
            // D through today, and the previous week covers the seven days before D. The later
            // buckets cover 7 to 14 days before D, 14 to 30 days before, 30 days to three months
            // before, and older. An analysis started on D-10 lands in the 7-to-14 bucket.
            DateTime dtFirst = ViewModels.Helpers.Utils.GetFirstDayOfWeek(DateTime.Now);

            Controller.CurrentWeek.ItemLinksSource =
                Controller.AnalysisCommandsList.Where(i => ((DateTime)i.Tag).Date >= dtFirst.Date && ((DateTime)i.Tag).Date <= DateTime.Now.Date).OrderByDescending(j => j.Tag);
            if (Controller.CurrentWeek.ItemLinks.Count > 0)
                Controller.CurrentWeek.IsVisible = true;
            else
                Controller.CurrentWeek.IsVisible = false;

            // Lower bounds are inclusive and upper bounds exclusive, so D-7 belongs here and D-14
            // to the next bucket. Each bucket lists the newest first and is hidden when empty.
            Controller.SubWeek.ItemLinksSource =
                Controller.AnalysisCommandsList.Where(i => ((DateTime)i.Tag).Date >= dtFirst.AddDays(-7).Date && ((DateTime)i.Tag).Date < dtFirst.Date).OrderByDescending(j => j.Tag);
            if (Controller.SubWeek.ItemLinks.Count > 0)
                Controller.SubWeek.IsVisible = true;
            else
                Controller.SubWeek.IsVisible = false;

            Controller.Sub1to2week.ItemLinksSource =
                Controller.AnalysisCommandsList.Where(i => ((DateTime)i.Tag).Date >= dtFirst.AddDays(-14).Date && ((DateTime)i.Tag).Date < dtFirst.AddDays(-7).Date).OrderByDescending(j => j.Tag);
            if (Controller.Sub1to2week.ItemLinks.Count > 0)
                Controller.Sub1to2week.IsVisible = true;
            else
                Controller.Sub1to2week.IsVisible = false;

            // Example: a start on D-30 meets >= D-30 here and fails < D-30 in the three-month
            // bucket, so it appears only in this one.
            Controller.Sub2to4weeks.ItemLinksSource =
                Controller.AnalysisCommandsList.Where(i => ((DateTime)i.Tag).Date >= dtFirst.AddDays(-30).Date && ((DateTime)i.Tag).Date < dtFirst.AddDays(-14).Date).OrderByDescending(j => j.Tag);
            if (Controller.Sub2to4weeks.ItemLinks.Count > 0)
                Controller.Sub2to4weeks.IsVisible = true;
            else
                Controller.Sub2to4weeks.IsVisible = false;

            // This bucket starts three months before dtFirst and ends just before dtFirst minus
            // 30 days, where the previous bucket begins, so an analysis falls in exactly one.
            Controller.SubLast3months.ItemLinksSource =
               Controller.AnalysisCommandsList.Where(i => ((DateTime)i.Tag).Date >= dtFirst.AddMonths(-3).Date && ((DateTime)i.Tag).Date < dtFirst.AddDays(-30).Date).OrderByDescending(j => j.Tag);
            if (Controller.SubLast3months.ItemLinks.Count > 0)
                Controller.SubLast3months.IsVisible = true;
            else
                Controller.SubLast3months.IsVisible = false;

            Controller.Sub1More3months.ItemLinksSource =
                Controller.AnalysisCommandsList.Where(i => ((DateTime)i.Tag).Date < dtFirst.AddMonths(-3).Date).OrderByDescending(j => j.Tag);
            if (Controller.Sub1More3months.ItemLinks.Count > 0)
                Controller.Sub1More3months.IsVisible = true;
            else
                Controller.Sub1More3months.IsVisible = false;

            // Export stays enabled only with at least one completed analysis and either export
            // rights or ownership. Switching analyses and opening code analysis need at least one
            // analysis.
            var exportEnable = Controller.AnalysisCommandsList.Count > 0 && (Controller.Engine.Rights.CanExport || Controller.Engine.Rights.IsOwner);

            Controller.SubSwitchAna.IsEnabled = 0 < Controller.AnalysisCommandsList.Count;
            Controller.brOpenCodeAnalysis.IsEnabled = 0 < Controller.AnalysisCommandsList.Count;

            Controller.brExportView.IsEnabled = exportEnable;
            Controller.brExporttoExcel.IsEnabled = exportEnable;
            Controller.brExporttoHTML.IsEnabled = exportEnable;
            Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_AnalysisLoaded").ToString();

            Controller.CompareAnalysisVM.Load(Controller);
        }

        /// <summary>
        /// Saves the tree-view layout of the loaded project and analysis to a path built from the
        /// master database id, project id and analysis id. It does nothing without an engine,
        /// without a loaded project, or when Controller.SaveUIContext is false. Errors go to the
        /// message log.
        /// </summary>
        public void SaveUIProject()
        {
            try
            {
                if (Controller.Engine == null)
                {
                    return;
                }
                if (Controller.Engine.HasProjectLoaded == false)
                {
                    return;
                }
                if (Controller.SaveUIContext == false)
                {
                    return;
                }
                string masterDBId = Controller.Engine.LicenseManager.MasterDatabaseID;
                string prefUIProject = VEContextUI.GetVEContextUIPath(masterDBId, Controller.Engine.CurrentProject.Id, Controller.Engine.AnalyseId);
                VEProjectContainer projectContainer = new UIHelper.VEProjectContainer();
                projectContainer.AnalyseId = Controller.Engine.AnalyseId;
                projectContainer.CompareAnalysisId = Controller.Engine.CompareAnalysisId;
                var panels = Controller.TreeViewManager.GetAllTreeviewPanels();

                foreach (UCTreeViewPanel panel in panels)
                {
                    VETreeviewPanelContainer panelContainer = panel.GetContainer();
                    if (panelContainer.Treeview.IsEmpty)
                    {
                        //skip saving of empty panels
                        continue;
                    }

                    projectContainer.Treeviews.Add(panelContainer);
                }

                if (Controller.TreewiewActive != null)
                {
                    projectContainer.TreewiewActiveId = Controller.TreeviewPnlActive.ID;
                }
                //Check if AutoSaveUIContext is enabled or not
                Boolean IsEnableAutoSaveFeature = true;
                // Autosave defaults to on. It is read from the general application settings only
                // when their file exists.
                if (VEConfigRecorder.FileExists("GeneralApplicationSettings.data"))
                {
                    IsEnableAutoSaveFeature = VEConfigRecorder.GeneralApplicationSettings.SaveUIContext;
                }

                // With no non-empty panels, or with autosave off, any earlier layout file for this
                // analysis is deleted. The next open then builds the default main tree view
                // instead of loading an older layout.
                if (0 < projectContainer.Treeviews.Count & IsEnableAutoSaveFeature == true)
                {
                    VEContextUI.SaveContextUI(prefUIProject, projectContainer);
                }
                else
                {
                    if (File.Exists(prefUIProject))
                    {
                        File.Delete(prefUIProject);
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSaveUIProject").ToString(), ex);
            }
        }

        /// <summary>
        /// Rebuilds the recent-projects menu and list. Entries from lstRecentProjects come first,
        /// and the user's other projects are added only when no entry has the same Name, so names
        /// decide duplicates, not ids. The merged list is sorted by LastOpen, newest first, and cut
        /// to the first 15. Errors are traced only.
        /// </summary>
        internal void RecentProject()
        {
            try
            {

                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_InitRecProject").ToString();
                Controller.BtnRecProjects.Clear();
                List<VE.Project> lstproject = Controller.lstRecentProjects.ToList();

                var otherProjects = Controller.Engine.Projects.GetAllProjectsForCurrentUser();
                otherProjects.ForEach(x =>
                {
                    if (!lstproject.Any(y => x.Name == y.Name))
                    {
                        lstproject.Add(x);
                    }
                });


                lstproject = lstproject.OrderByDescending(x => x.LastOpen).ToList();

                if (lstproject.Count > 15)
                {
                    lstproject = lstproject.Take(15).ToList();
                }

                int i = 1;
                foreach (Engine.ADO.Project project in lstproject)
                {
                    // An entry is enabled for a sample project, or for any project when a master
                    // database exists.
                    bool isEnabled = false;
                    if (project.IsSampleProject || Controller.HasMasterDatabase())
                    {
                        isEnabled = true;
                    }
                    else
                    {
                        isEnabled = false;
                    }
                    // Projects with empty names are skipped and use no number. Underscores are
                    // doubled, which in WPF access-key text shows one literal underscore. The
                    // third named project, a_b, gets the content "3 a__b".
                    if (!string.IsNullOrEmpty(project.Name))
                    {
                        BarButtonItem barRecentProject = new BarButtonItem
                        {
                            Content = i + " " + project.Name.Replace(@"_", @"__"),
                            CommandParameter = project,
                            Command = Controller.ProjectVM.CmdOpenRecProject,
                            IsEnabled = false
                        };
                        barRecentProject.IsEnabled = isEnabled;
                        Controller.BtnRecProjects.Add(barRecentProject);
                        Controller.SubRecProjects.ItemLinksSource = Controller.BtnRecProjects;

                        // ProjectDisplayName repeats the menu text. i increments here, after both
                        // uses of the current number.
                        project.ProjectDisplayName = i++ + " " + project.Name.Replace(@"_", @"__");
                        project.IsEnabled = isEnabled;

                    }
                }
                // The view model receives the whole sorted and capped list, including any
                // empty-named projects that got no menu item.
                Controller.ProjectVM.RecentProjects = new ObservableCollection<VE.Project>(lstproject);

            }
            catch (Exception ex)
            {
                Tools.VETraceHelper.WriteException(ex);
            }
        }
        #endregion
    }
}
