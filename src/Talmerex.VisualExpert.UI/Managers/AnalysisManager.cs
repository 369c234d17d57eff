/*
 * Drives switching, comparing and refreshing of code analyses from the main window, routing each
 * action through the engine's current project and then rebuilding the UI around the chosen
 * analysis. SelectAnalysis is the shared end point: CompareCurrentAnalysisWith, SwitchAnalysis and
 * the refresh flow all lead to it or sit beside it, and it persists the chosen id in
 * VEDBConfig.LastAnalysis before tearing down views and reloading the saved tree view context.
 * RefreshAnalysisInternal gates a new analysis run on database role, licence state and a user
 * confirmation, shows the analysis dialog, then selects the new analysis or falls back to the last
 * completed one. Most failures are logged to the message log rather than rethrown.
 */
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Managers;

/// <summary>
/// Provides functionality for managing and comparing code analysis results within the application.
/// </summary>
/// <remarks>AnalysisManager handles the selection, comparison, and refreshing of analysis data. It ensures
/// proper UI feedback and error handling during these operations. This class is typically used as part of a larger
/// management or controller infrastructure for code analysis tasks.</remarks>
internal class AnalysisManager : ManagerBase
{
	/// <summary>
	/// Keeps no state of its own; everything goes through the controller window passed to the base
	/// class.
	/// </summary>
	public AnalysisManager(WPFConsole.MainWindow controller) : base(controller)
	{
	}

	#region Methods / Functions

	/// <summary>
	/// A null argument throws inside the try, so it ends up logged and shown in the exception
	/// window like any other failure. SelectCompareAnalysis handles its own errors, so the
	/// last-analysis id is still written afterwards.
	/// </summary>
	internal void CompareCurrentAnalysisWith(Analyse paramter)
	{
		try
		{
			if (paramter == null)
			{
				throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_NullAnalysis").ToString());
			}

			// The wait cursor is restored when the using block ends, including when an exception
			// leaves it.
			using (new VECursorSelected(Cursors.Wait))
			{
				this.SelectCompareAnalysis(paramter);
				// Records the engine's current analysis id, not the compared one, as the last
				// analysis.
				VEDBConfig.LastAnalysis = Controller.Engine.AnalyseId;
			}
		}
		catch (Exception ex)
		{
			Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorCompareAnalysis").ToString(), ex);
			ExceptionWindow.ShowError(ex);
		}
	}

	/// <summary>
	/// Selection runs in two stages. The inner try switches the engine and stored ids, falling back
	/// to the last completed analysis on error. The outer part always destroys and rebuilds the
	/// views and tree for whatever analysis the code ended up with.
	/// </summary>
	internal void SelectAnalysis(Analyse analyse)
	{
		try
		{
			try
			{
				// Save UI Project
				Controller.ProjectManager.SaveUIProject();
				// The UI project is saved first so the layout of the analysis being left can be
				// reloaded later through VEContextUI.
				Controller.Engine.CurrentProject.SelectAnalysis(analyse);
				VEDBConfig.LastAnalysis = analyse.Id;
				Project currentProject = Controller.Engine.CurrentProject.GetCurrentProject();
				// The project's own LastAnalysis is only updated when a current project exists.
				if (currentProject != null && analyse != null)
				{
					currentProject.LastAnalysis = analyse.Id;
				}
			}
			catch (Exception exception)
			{
				// The message appends the engine's minimum parser version to tell the user which
				// analyses can still be opened.
				MessageBox.Show(exception.Message + "\n" + TranslationManager.Instance.Translate("VEU_SwitchtoPreviousAnalysis").ToString() + " " + Controller.Engine.Macro.ParserVersionMin, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
				// Falls back to the newest completed analysis. If there is none, analyse stays
				// null and reading analyse.Id further down throws, which the outer catch logs.
				analyse = Controller.Engine.CurrentProject.GetLastAnalyseCompleted();

				if (analyse != null)
				{
					VEDBConfig.LastAnalysis = analyse.Id;
					Controller.Engine.CurrentProject.SelectAnalysis(analyse);
				}
			}

			// Views tied to the previous analysis are destroyed before the root items are cleared
			// and the context is loaded, so nothing is left pointing at old data.
			Controller.ViewManager.DestroyAllViews();
			// Reload the UI Project

			string path = VEContextUI.GetVEContextUIPath(Controller.Engine.LicenseManager.MasterDatabaseID, Controller.Engine.CurrentProject.Id, analyse.Id);
			Controller.RootItems.Clear();
			// The saved context is keyed by master database id, project id and analysis id. A null
			// result means no saved layout exists for this analysis.
			VEProjectContainer context = VEContextUI.Load(path);
			if (context == null)
			{
				Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_CreatingTVContext").ToString();
				// With no saved context, the main tree view is built from scratch; otherwise the
				// stored layout is restored.
				Controller.TreeViewManager.ShowMainTreeview(true);
			}
			else
			{
				Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_LoadingLastContext").ToString();
				Controller.ProjectManager.LoadUIProject(context);
			}
			
			Controller.UIManager.SetTitle();
			// The compare view model is reloaded last, after the title reflects the newly selected
			// analysis.
			Controller.CompareAnalysisVM.Load(Controller);
		}
		catch (Exception ex)
		{
			Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSelectAnalysis").ToString(), ex);
		}
	}

	#region "Refresh analysis"
	internal void RefreshAnalysis()
	{
		// Refresh is called from toolbar button and so tour should not get influenced.
		RefreshAnalysisInternal(isCallfromTour: false);
	}

	/// <summary>
	/// The tour flag only suppresses the confirmation prompt; the role check, licence gating and
	/// the analysis dialog still run.
	/// </summary>
	public void RefreshAnalysisInternal(bool isCallfromTour = false)
	{
		try
		{
			// Stops before anything is touched when the database role needed for analysis is
			// missing.
			if (!Controller.DatabaseManager.CheckDBRoleForAnalysis())
			{
				MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_RefreshAnalysis_DBCreatorRole_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			DBConnectionWizardV2.FinishClicked = true;
			// The confirmation and licence checks are skipped right after a new project or
			// connection wizard, when an analysis is already expected.
			if (!Controller.ProjectManager.IsProjectCreatedwithNewAnalysis) // Don't show the information message after NewProject or ConnectionWizard
			{
				VEStartupUIConfig config = VEStartupUIConfig.Get();
				string key = "VEU_AnalyseProject";
				string msg = TranslationManager.Instance.Translate("VEU_AnalyseProject").ToString();
				bool dontShowMessage = false;
				// If the key is absent from the "do not show" table, TryGetValue leaves
				// dontShowMessage false, so the prompt is shown.
				config.DoNotShowMessageBoxItems.TryGetValue(key, out dontShowMessage);
				bool isSampleProject = false;
				if (Controller.Engine.HasProjectLoaded)
				{
					Project prj = Controller.Engine.CurrentProject.GetCurrentProject();
					if (prj != null)
						isSampleProject = prj.IsSampleProject;
				}

				if (!isSampleProject)
				{
					List<Analyse> analysis = Controller.Engine.CurrentProject.GetAllAnalyses();
					// Counts analyses whose status is Completed; the first two trial cases below
					// block the refresh only when this count is above zero.
					int analysisInError = analysis.Count(x => x.AnalyseStatus == VisualExpert.Engine.Analysis.Status.Completed);

					switch (Engine.TrialStatus)
					{
						// Example: with no key after 30 days and two completed analyses, the user
						// is offered the registration wizard and the refresh ends whatever they
						// answer. With zero completed analyses it goes on.
						case VETrialStatus.NO_KEY_AFTER_30DAYS:

							if (analysisInError > 0)
							{
								MessageBoxResult res = MessageBox.Show(TranslationManager.Instance.Translate("VEU_RequestTrialKey_RefreshedAnalysis_ToProceed").ToString(),
																		TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
																		MessageBoxButton.YesNo, MessageBoxImage.Question);
								if (res == MessageBoxResult.Yes)
								{
									Controller.ApplicationManager.RegistrationWizard();
								}
								return;
							}
							break;
						case VETrialStatus.OneTrialRemainingLeft:

							if (analysisInError > 0)
							{
								MessageBoxResult res = MessageBox.Show(TranslationManager.Instance.Translate("VEU_RequestTrialKey_RefreshedAnalysis_ToProceed").ToString(),
																		TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
																		MessageBoxButton.YesNo, MessageBoxImage.Question);
								if (res == MessageBoxResult.Yes)
								{
									Controller.ApplicationManager.RegistrationWizard();
								}
								return;
							}
							break;
						// A used trial key with no licence blocks every refresh, offering the
						// purchase flow.
						case VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY:

							MessageBoxResult result = MessageBox.Show(TranslationManager.Instance.Translate("VEU_BuyProduct_RefreshedAnalysis_ToProceed").ToString(),
																	  TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
																	  MessageBoxButton.YesNo, MessageBoxImage.Question);
							if (result == MessageBoxResult.Yes)
							{
								Controller.ApplicationManager.BuyProduct();
							}
							return;
						// An expired offline trial only prompts; break lets the refresh continue
						// after the wizard or a No.
						case VETrialStatus.ExpiredTrialLicenseForOffline:

							MessageBoxResult res1 = MessageBox.Show(TranslationManager.Instance.Translate("VEU_NotCompatibleLicense").ToString(),
																	TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
																	MessageBoxButton.YesNo, MessageBoxImage.Question);
							if (res1 == MessageBoxResult.Yes)
							{
								Controller.ApplicationManager.RegistrationWizard();
							}
							break;
						case VETrialStatus.TRIAL_KEY_ACTIVE:
						case VETrialStatus.PRODUCTION:
						case VETrialStatus.NoTrial:
						default:
							break;
					}
				} // End - is not sample project

				// Display before calling analyse project to sychronize Analysis Progress winodw.
				if (!isCallfromTour && !dontShowMessage && !isSampleProject)
				{
					// When ShowCustomMessageBox returns false, the refresh stops here, but the
					// project is first checked for a usable completed analysis.
					if (!ApplicationManager.ShowCustomMessageBox(config, key, msg, "", false, ""))
					{
						if (Controller.Engine.HasProjectLoaded)
						{
							Analyse lastCompletedAnalyse = Controller.Engine.CurrentProject.GetLastAnalyseCompleted();
							// The project is closed when it has no completed analysis, or when
							// both the last completed id differs from the stored LastAnalysis and
							// the project id differs from the stored LastProjectId. If just one of
							// the two matches, it stays open.
							if ((null == lastCompletedAnalyse)
								|| (lastCompletedAnalyse.Id != VEDBConfig.LastAnalysis && Controller.Engine.CurrentProject.Id != VEDBConfig.LastProjectId))
							{
								// In the case of a UC7 v1 upgrade, there is no completed analysis : we have to create a new one.
								MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NoCompletedAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
								Controller.CmdCloseProject.Execute();
								return;
							}
						}
						return;
					}
				}
			}

			if (Controller.Engine.HasProjectLoaded)
			{
				Project proj = Controller.Engine.CurrentProject.GetCurrentProject();
				// Sample projects get code rules switched on before the analysis runs.
				if (proj.IsSampleProject)
				{
					Controller.IsCodeRulesEnable = true;
					Controller.ApplicationManager.EnableDisableCodeRules();
				}

				VEProgressReportingHelper veProgressReportingHelper = new VEProgressReportingHelper();
				if (Controller.Engine == null)
					return;
				AnalyseProjectWindow analyseWin = new AnalyseProjectWindow(Controller.Engine);
				analyseWin.Owner = Controller;
				// The dialog runs the analysis. Its Status and Analyse properties are read
				// afterwards whether or not it returned true.
				if(analyseWin.ShowDialog().Value == true)
				{
					analyseWin.Cursor = Cursors.Arrow;
					Controller.UIManager.ShowTrialLicenseMessage();
				}

				// LOC data is reloaded after every run, successful or not.
				Controller.LoadLOCData();// load LOC data after analysis

				#region - Traitement du résultat de l'analyse -
				if (analyseWin.Status == VisualExpert.Engine.Analysis.Status.Completed)
				{
					if (Controller.ProjectManager.IsProjectCreatedwithNewAnalysis)
					{
						// A project that came from the new-project flow is added to the recent
						// list once, and the flag is cleared so this does not repeat.
						Controller.lstRecentProjects.Add(proj);
						Controller.CmdRecProjects.Execute();
						Controller.ProjectManager.IsProjectCreatedwithNewAnalysis = false;
					}
					Controller.ProjectManager.LoadAllAnalysis();
					// Blocks the calling thread for two seconds after reloading the analysis list
					// and before the selection is queued.
					System.Threading.Thread.Sleep(2000);
					// Selection is queued on the dispatcher, so it runs after this method has
					// returned and the lines below have already set LastAnalysis and the
					// PowerBuilder flag.
					Controller.Dispatcher.BeginInvoke(new Action(() =>
					{
						this.SelectAnalysis(analyseWin.Analyse);
						Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_RefreshAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_RefreshAnalysis").ToString(), EventLogEntryType.Information);

						// Limit these requests to the MainWindow because everytime we select an analysis, we close only the first panel opened, 
						// but there could be more. When the main window is closing, everything is also closing, so we don't need these instructions.
						List<BaseLayoutItem> lstpannels = Controller.DemoDockContainer.GetItems().ToList();
						// Only closable tree view panels are closed; panels with AllowClose false
						// remain docked.
						List<BaseLayoutItem> lstTreeViewPannels = lstpannels.FindAll(X => X is UCTreeViewPanel && X.AllowClose);
						lstTreeViewPannels.ForEach(X => Controller.DemoDockContainer.DockController.Close(X));
						Controller.GuideTourVM.UpdateTourVisibilities();
					}), System.Windows.Threading.DispatcherPriority.Normal);

					#region to display new analysis of previously selected project
					if (proj != null && analyseWin != null && analyseWin.Analyse != null)
					{
						proj.LastAnalysis = analyseWin.Analyse.Id;
					}
					#endregion

					if (Controller.Engine.HasProjectLoaded)
					{
						List<VESourceCodeLocation> add = Controller.Engine.CurrentProject.GetAllSourceCodeLocations();
						// Marks the project as containing PowerBuilder when any of its source
						// locations uses that language.
						Controller.IsProjectContainsPB = add.Any(x => x.VELanguage == VELanguage.PowerBuilder);
					}

					//We do not need to track the creation of the first analysis
					if (Controller.Engine.HasProjectLoaded && (analyseWin.Analyse.Id > 1 || Controller.Engine.CurrentProject.GetCurrentProject().IsSampleProject))
					{
						VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Success, Controller.Engine.CurrentProject.ProjectName);
						Controller.IsCodeRulesAllowed = Controller.Engine.HasProjectLoaded && Controller.Engine.Rights.AllowCodeInspection;
					}
					return;
				}//Analysis Completed
				else if (analyseWin.Status == VisualExpert.Engine.Analysis.Status.Error)
				{
					VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_CreateOpenProjectFails, "");
					// On error, answering Yes queues the project settings page and ends the
					// refresh. No falls through to the same recovery path as a cancelled run.
					if (MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_EditProjectSetting").ToString(),
						TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
						MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
					{
						Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdOpenSettings.Execute("PROJET")), DispatcherPriority.Normal);
						return;
					}
				}//Analysis Error

				// Reached when the run neither completed nor ended in error with the settings page
				// opened, for example after a cancel.
				if (Controller.ProjectManager.IsProjectCreatedwithNewAnalysis) // Case new project / upgrade UC7 v1 
				{
					Controller.lstRecentProjects.Add(proj);
					Controller.CmdRecProjects.Execute();
					Controller.ProjectManager.IsProjectCreatedwithNewAnalysis = false;
				}

				// Recovery loads the newest completed analysis if one exists; otherwise the
				// project is closed through the dispatcher after the message.
				Analyse analyse = Controller.Engine.CurrentProject.GetLastAnalyseCompleted();
				if (analyse != null)
				{
					MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_LoadingPrevAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
					this.SelectAnalysis(analyse);
					return;
				}

				MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NoCompletedAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
				Controller.Dispatcher.BeginInvoke(new Action(() => Controller.CmdCloseProject.Execute()), DispatcherPriority.Normal);
			}
			else
			{
				MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NoProjectLoaded").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
			}
			#endregion
		}

		catch (Exception ex)
		{
			Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRefreshAnalysis").ToString(), ex);
		}
	}
	#endregion

	/// <summary>
	/// Does nothing when the requested id already equals the stored last analysis, which avoids a
	/// full view rebuild. SelectAnalysis logs its own errors and does not rethrow them, so the
	/// success log entry is written even if selection failed.
	/// </summary>
	internal void SwitchAnalysis(Analyse paramter)
	{
		try
		{
			if (paramter == null)
			{
				throw new InvalidOperationException(TranslationManager.Instance.Translate("VEU_NullAnalysis").ToString());
			}

			if (VEDBConfig.LastAnalysis == paramter.Id)
			{
				return;
			}

			using (new VECursorSelected(Cursors.Wait))
			{
				this.SelectAnalysis(paramter);
				Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_SwitchAnalysis").ToString(), TranslationManager.Instance.Translate("VEU_SwitchAnalysis").ToString(), EventLogEntryType.Information);
				// Re-reads the id from the engine, since SelectAnalysis may have fallen back to a
				// different analysis than requested.
				VEDBConfig.LastAnalysis = Controller.Engine.AnalyseId;
				Controller.UIManager.SetTitle();
			}
		}
		catch (Exception ex)
		{
			Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSwitchAnalysis").ToString(), ex);
			ExceptionWindow.ShowError(ex);
		}
	}
	
	internal void ScheduleAnalysis()
	{
		// Opens the settings window on its scheduler page.
		Controller.CmdOpenSettings.Execute("SCHEDULER");
	}
	/// <summary>
	/// Changes only the engine's comparison target and the stored compare id; views are not
	/// rebuilt, only the title is refreshed. Errors are logged and shown here and never reach the
	/// caller.
	/// </summary>
	private void SelectCompareAnalysis(Analyse analyse)
	{
		try
		{
			Controller.Engine.CurrentProject.SelectCompareAnalysis(analyse);
			VEDBConfig.LastCompareAnalysis = analyse.Id;
			Controller.UIManager.SetTitle();
		}
		catch (Exception ex)
		{
			Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorCompareAnalysis").ToString(), ex);
			ExceptionWindow.ShowError(ex);
		}
	}

	#endregion
}
