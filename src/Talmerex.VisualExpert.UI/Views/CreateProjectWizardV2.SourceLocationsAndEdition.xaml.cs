/*
 * Manages the source code locations of the project-creation wizard window and the component limits
 * tied to the product edition. Added sources are merged into SourceCodeLocations by their unique
 * hash. IsRestrictTrialUser also merges the sources it is given with that list and counts their
 * components in parallel through GetTotalNumberOfComponents. It then decides whether the user may
 * go on, and can cancel wizard navigation through the page-change arguments.
 * SwitchToEnterpriseEdition closes the project, removes edition-dependent configuration files and
 * restarts the application. Every decision is written to tracking events, and
 * ShowWaitIndicatorOnFinished switches the busy overlay and wizard buttons on the dispatcher
 * thread.
 */
using ActiproSoftware.Windows.Controls.Wizard;
using DevExpress.Xpf.Core;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.Views.SharedViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using WPFConsole;
using MessageBox = System.Windows.MessageBox;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizardV2.xaml
    /// </summary>
    public partial class CreateProjectWizardV2 : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Adds the source to the list
        /// </summary>
        /// <param name="source">source to add</param>
        private void AddSourceCodeLocation(VESourceCodeLocationBase source)
        {
            // if ve7-1036
            try
            {
                // Stays true only if a loop pass finds a match, because the loop breaks on that
                // pass; when no existing location matches, it ends false and the source is
                // appended.
                var isModified = false;
                foreach (var item in this.SourceCodeLocations)
                {
                    // Identity is decided by GetUniqueHashCode, not by reference, so re-adding an
                    // equivalent location updates the existing entry instead of creating a
                    // duplicate.
                    isModified = item.GetUniqueHashCode() == source.GetUniqueHashCode();

                    if (isModified)
                    {
                        // Only file-system locations have their entries merged; a match of any
                        // other kind is simply not added again.
                        if (source is VESourceCodeLocationFileSystem)
                        {
                            var itemFileSystem = item as VESourceCodeLocationFileSystem;
                            var sourceFileSystem = source as VESourceCodeLocationFileSystem;

                            // The existing location keeps its identity and only its entry list is
                            // replaced, so references to the item held elsewhere in the list stay
                            // valid.
                            if (!itemFileSystem.Entries.Equals(sourceFileSystem.Entries))
                            {
                                itemFileSystem.Entries.Clear();
                                itemFileSystem.Entries.AddRange(sourceFileSystem.Entries);
                                // The loaded project is told about the edit, so its stored copy
                                // follows the change made to the wizard's item.
                                this.Engine.CurrentProject.EditSourceCodeLocation(item);
                            }
                        }
                        break;
                    }
                }

                if (!isModified)
                {
                    this.SourceCodeLocations.Add(source);
                }
            }
            catch (Exception ex)
            {
                // Failures are only traced, so the caller gets no signal that the source was not
                // added or updated.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Sets the encoding of source code to shift jis.
        /// </summary>
        /// <param name="sources">The sources.</param>
        private void SetSourceEncodingToShiftJIS(List<VESourceCodeLocationBase> sources)
        {
            // VE7-365
            try
            {
                // The prompt appears only when the user interface language is Japanese; for any
                // other language the sources keep their current encoding and nothing is shown.
                if (VEUserLanguage.CurrentLanguage == UserLanguage.JA)
                {
                    MessageBoxResult result = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EncodingChangedConfirmation").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);

                    if (result == MessageBoxResult.Yes)
                    {
                        // Shift JIS
                        Encoding encoding = Encoding.GetEncoding(932);
                        // The same encoding instance is applied to every source in the list,
                        // including sources already in the project when the list came from
                        // GetAllSourceLocations.
                        sources.ForEach(x => x.SetEncoding(encoding));
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Gets all source locations.
        /// </summary>
        /// <returns>The all the source location that inlcude source Location from project and new source loaction</returns>
        private List<VESourceCodeLocationBase> GetAllSourceLocations(List<VESourceCodeLocationBase> newSources)
        {
            List<VESourceCodeLocationBase> sources = new List<VESourceCodeLocationBase>();

            // With a project loaded, its stored locations are the base and the wizard's own list
            // is ignored; before a project exists, the wizard list stands in for it.
            if (this.Engine.HasProjectLoaded)
            {
                List<VESourceCodeLocation> tempSourceCodes = this.Engine.CurrentProject.GetAllSourceCodeLocations();
                tempSourceCodes.ForEach(x => sources.Add(x.SourceLocation));
            }
            else
            {
                sources.AddRange(SourceCodeLocations);
            }

            // New sources are appended without any duplicate check, so a source already in the
            // base can appear twice in the result.
            sources.AddRange(newSources);

            return sources;
        }

        /// <summary>
        /// Determines whether [is restricted source user] or not
        /// </summary>
        /// <param name="sources">sources to be checked for restriction against number of components</param>
        /// <param name="e">Arguments to be passed for canceling navigation</param>
        /// <returns>is user is allowed to proceed or not</returns>
        private bool IsRestrictTrialUser(List<VESourceCodeLocationBase> sources, WizardSelectedPageChangeEventArgs e = null)
        {
            var isCanceled = false;
            var totalNumberOfComp = 0L;

            // Validate for System Optimal Configuration 
            var startupConfigOptimal = VEStartupUIConfig.Get();
            var message = new CustomMessageBox();
            // The hardware check fills the message box's text blocks, which are read back later to
            // build the warning text, so this must run before any warning is built.
            startupConfigOptimal.IsSystemWithGoodConfiguration = EnvironmentManager.CheckProcessorCountAndTotalRAM(message);
            VEStartupUIConfig.Set(startupConfigOptimal);

            ShowWaitIndicator(true);
            SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();

            // Starts from a copy, so SourceCodeLocations itself is not changed; incoming sources
            // whose unique hash already appears are skipped.
            List<VESourceCodeLocationBase> tempSources = new List<VESourceCodeLocationBase>(SourceCodeLocations);
            sources.ForEach(x =>
            {
                var isSourceExist = false;
                foreach (var item in tempSources)
                {
                    isSourceExist = item.GetUniqueHashCode() == x.GetUniqueHashCode();
                    if (isSourceExist)
                    {
                        break;
                    }
                }
                if (!isSourceExist)
                {
                    tempSources.Add(x);
                }
            });
            // Blocks until every source has been counted; the wait indicator is set up before this
            // call and hidden after it.
            totalNumberOfComp = GetTotalNumberOfComponents(tempSources);

            ShowWaitIndicator(false);
            try
            {
                string totalNumberOfCompMessage = string.Format("Total Number of Components: {0} ", totalNumberOfComp);
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_CreateProjectTotalComponents, totalNumberOfCompMessage);

                // All() returns true for an empty list, so with no sources both flags are true and
                // the higher limit applies.
                var isJava = tempSources.All(x => x.VELanguage == VELanguage.Java);
                var isNET = tempSources.All(x => x.VELanguage == VELanguage.CSharp);

                var numOfCompAllowedUserTrial = 3000;

                // Example: sources that are all Java and total 15,000 components stay under 20,000
                // and pass, but a mix of Java and C# sources of the same size falls back to the
                // 3,000 limit and goes over it.
                if (isJava || isNET)
                    numOfCompAllowedUserTrial = 20000;
                if ((numOfCompAllowedUserTrial < totalNumberOfComp))
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.VE_LargeNumberOfSourceCode, "VE_LargeNumberOfSourceCode|1", false);

                    // Users without unlimited source code rights are blocked outright; users who
                    // have the right only get the hardware warning, and only when the machine
                    // check failed.
                    if (!this.Engine.Rights.AllowUnlimitedSourceCode)
                    {
                        if (e != null)
                        {
                            // Cancelling the page-change arguments keeps the wizard on the current
                            // page; when no arguments are passed, the caller must act on the
                            // returned value instead.
                            e.Cancel = true;
                        }
                        string messageEventTracking = string.Format("User have added source code with {0} components but they are restricted to {1} components", totalNumberOfComp, numOfCompAllowedUserTrial);
                        VETracking.Obs.AddEvent(VETrackingEventId.VE_LargeNumberOfSourceCode_AbortAction, messageEventTracking);
                        var message2 = string.Format(TranslationManager.Instance.Translate("VEU_SelectSmallerProject").ToString(), numOfCompAllowedUserTrial);
                        MessageBox.Show(this, message2, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        isCanceled = true;
                    }
                    else
                    {
                        // A machine that meets the requirements goes on with no dialog, even above
                        // the limit.
                        if (!startupConfigOptimal.IsSystemWithGoodConfiguration)
                        {
                            var systemConfig = new StringBuilder();
                            if (message != null)
                            {
                                if (message.CPUCoreNotEnoughTextBlock != null && !string.IsNullOrEmpty(message.CPUCoreNotEnoughTextBlock.Text))
                                {
                                    systemConfig.AppendLine(message.CPUCoreNotEnoughTextBlock.Text);
                                }
                                if (message.RamNotEnoughTextBlock != null && !string.IsNullOrEmpty(message.RamNotEnoughTextBlock.Text))
                                {
                                    systemConfig.AppendLine(message.RamNotEnoughTextBlock.Text);
                                }
                                if (message.GPURamNotEnoughTextBlock != null && !string.IsNullOrEmpty(message.GPURamNotEnoughTextBlock.Text))
                                {
                                    systemConfig.AppendLine(message.GPURamNotEnoughTextBlock.Text);
                                }
                            }
                            var machineRequirementMsg = TranslationManager.Instance.Translate("VEU_System_Configuration_Message").ToString();
                            // The translated header is followed by one line for each hardware
                            // check that produced text.
                            machineRequirementMsg = machineRequirementMsg + Environment.NewLine + systemConfig.ToString();

                            var result = MessageBox.Show(this, machineRequirementMsg, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                            // Yes lets the user go on with the large import; any other answer
                            // cancels it the same way the trial block does.
                            if (result == MessageBoxResult.Yes)
                            {
                                // user consent to proceed with slow operation
                                isCanceled = false;
                                var message789 = string.Format("{0}, {1}", systemConfig.ToString(), "User proceed with warning.");
                                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_SystemRequirementIssue, message789);
                            }
                            else
                            {
                                if (e != null)
                                {
                                    e.Cancel = true;
                                }
                                // user do not want to slow process continue with import 
                                isCanceled = true;
                                var message799 = string.Format("{0}, {1}", systemConfig.ToString(), "User do not proceed with warning.");
                                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_SystemRequirementIssue, message799);
                            }
                            //VE7 - 2059 - open visual expert webpage to check system configuration
                            try
                            {
                                // The requirements page opens whichever answer the user gave, once
                                // the warning has been shown.
                                const string visualExpertURL = "https://www.vendor-site.example/requirements";
                                var psVisualExpertWebpage = new ProcessStartInfo("explorer.exe", visualExpertURL);
                                Process.Start(psVisualExpertWebpage);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception in this block leaves isCanceled at its last value, which is false
                // unless the trial block was already reached.
                VETraceHelper.WriteException(ex);
            }

            return isCanceled;
        }

        /// <summary>
        /// Gets the total number of components.
        /// </summary>
        /// <param name="tempSources">The temp sources.</param>
        /// <returns></returns>
        private static long GetTotalNumberOfComponents(List<VESourceCodeLocationBase> tempSources)
        {
            // Shared total for the parallel workers; it is a local captured by the lambdas, so
            // each call starts from zero.
            var totalNumberOfComp = 0L;

            try
            {
                var taskComputeNumberOfComponents = Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Sources are counted in parallel, and Interlocked.Add keeps the
                        // concurrent additions to the shared total from being lost.
                        tempSources.AsParallel().ForAll(X =>
                        {
                            try
                            {
                                // A source whose count throws is traced and left out, so the total
                                // is the sum of the sources that succeeded.
                                var numberOfComp = X.GetTotalNumberOfComponents();
                                Interlocked.Add(ref totalNumberOfComp, numberOfComp);
                            }
                            catch (Exception ex) { VETraceHelper.WriteException(ex); }
                        });
                    }
                    catch (Exception ex) { VETraceHelper.WriteException(ex); }
                });

                Task[] tasks = new Task[] { taskComputeNumberOfComponents };
                // Waiting here makes the method synchronous: the caller's thread is held until the
                // parallel count finishes.
                Task.WaitAll(tasks);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Returns 0 when the list is empty or every source failed to count.
            return totalNumberOfComp;
        }

        /// <summary>
        /// Switchs to enterprise edition.
        /// </summary>
        /// <returns>return true if user switch to Enterprise Edition. false means the user decline the upgrade</returns>
        private bool SwitchToEnterpriseEdition()
        {
            var isSwitched = false;

            try
            {
                MessageBoxResult result = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_SwitchToEnterpriseEdition").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Information);

                if (result == MessageBoxResult.Yes)
                {
                    // Set before the switch steps run; if any later step throws, the outer catch
                    // resets it to false.
                    isSwitched = true;

                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_ProceedToEnterpriseEdition, "Proceed to Enterprise edition");

                    // Close to Default Vocabulary
                    _mainController.ProjectManager.CloseProjectInternal();

                    //to ensure change edition will put database configuration at Program files (x86)
                    VEEditionTools.SetEnterpriseEdition();

                    //VE7-1513
                    //Delete master config file to use edition value
                    if (File.Exists(VEDBConfig.GetMasterDatabaseConfigPath))
                    {
                        try
                        {
                            // Deleting the master database configuration file lets its values come
                            // from the newly set edition.
                            File.Delete(VEDBConfig.GetMasterDatabaseConfigPath);
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }

                    //VE7-2199 - we covered here also saas labeling usage of connection file
                    //SaaS
                    string connectionSettingPathForSaas = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "ConnectionSettings.data");
                    if (File.Exists(connectionSettingPathForSaas))
                    {
                        try
                        {
                            // Also removes the saved SaaS connection settings file, so these
                            // settings are not reused after the switch.
                            File.Delete(connectionSettingPathForSaas);
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }

                    // Restart runs only after the project is closed, the edition is set and both
                    // files are handled; a failed deletion is traced and does not stop the
                    // restart.
                    _mainController.ApplicationManager.Restart();
                }
                else
                {
                    isSwitched = false;
                    // Declining is tracked under the same event id as accepting, told apart only
                    // by the message text.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_ProceedToEnterpriseEdition, "Avoid switching to Enterprise edition");
                }
            }
            catch (Exception ex)
            {
                isSwitched = false;
                VETraceHelper.WriteException(ex);
            }
            return isSwitched;
        }

        /// <summary>
        /// Shows the wait indicator on finished.
        /// </summary>
        /// <param name="isVisible">if set to <c>true</c> [is visible].</param>
        private void ShowWaitIndicatorOnFinished(bool isVisible)
        {
            // Invoke runs the update synchronously at Send priority, so the overlay and button
            // states are applied before this method returns, whichever thread calls it.
            this._mainController.Dispatcher.Invoke(new Action(() =>
            {
                this.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Create_Project_WaitIndicator_Message1").ToString();
                this.loadingDecorator.IsSplashScreenShown = isVisible;

                if (isVisible)
                {
                    // While finishing is in progress the results grid is hidden and Cancel, Back
                    // and Finish are disabled, so the user cannot leave or finish twice.
                    grdFinished.Visibility = Visibility.Collapsed;

                    this.wizard.CancelButtonEnabled = false;
                    this.wizard.BackButtonEnabled = false;

                    //Disable all buttons while finishing is still in progress
                    this.wizard.FinishButtonEnabled = false;
                }
                else
                {
                    // Hiding the indicator brings back the results grid and turns all three wizard
                    // buttons on again.
                    grdFinished.Visibility = Visibility.Visible;

                    this.wizard.CancelButtonEnabled = true;
                    this.wizard.FinishButtonEnabled = true;
                    this.wizard.BackButtonEnabled = true;
                }

                //This is to ensure that the Decorator is shown
                if (isVisible && this.loadingDecorator.IsSplashScreenShown != true)
                {
                    //the thread needs to sleep, so that the Waindicator can be shown
                    Thread.Sleep(1000);
                }

            }), System.Windows.Threading.DispatcherPriority.Send);
        }
    }
}
