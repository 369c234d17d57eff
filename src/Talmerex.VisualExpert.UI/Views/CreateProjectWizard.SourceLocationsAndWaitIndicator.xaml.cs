/*
 * Supports the source location step of the project creation wizard. It can switch every location
 * to Shift-JIS for Japanese users who confirm the change. It builds a combined source list from
 * the loaded project (or the wizard's own list) plus new entries. It also decides whether the
 * total component count exceeds an edition limit. Components are counted in parallel on a
 * background task while the controller's wait indicator is shown. The count is then compared with
 * 20000 when every source is MicroFocus or every source is IBM, and with 3000 otherwise. When the
 * limit is exceeded, users without unlimited rights are blocked, and users with those rights on a
 * weak machine choose whether to continue.
 */
using ActiproSoftware.Windows.Controls.Wizard;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.UI.Views.SharedViews;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for CreateProjectWizard.xaml
    /// </summary>
    public partial class CreateProjectWizard : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Acts only when the current language is Japanese and the user answers Yes; otherwise the
        /// encodings stay as they are. Any exception from the dialog or the encoding lookup is
        /// traced and swallowed, so the caller carries on.
        /// </summary>
        private void SetSourceEncodingToShiftJIS(List<VESourceCodeLocationBase> sources)
        {
            try
            {
                if (VEUserLanguage.CurrentLanguage == UserLanguage.JA)
                {
                    MessageBoxResult mbDialog = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EncodingChangedConfirmation").ToString(),
                                                                    TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                                                                    MessageBoxButton.YesNo, MessageBoxImage.Information);
                    if (mbDialog == MessageBoxResult.Yes)
                    {
                        var encoding = System.Text.Encoding.GetEncoding(932); // 932 is the number of Shift-JIS code page
                        // Changes each location object in the caller's list in place rather than
                        // building new ones.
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
        /// With a project loaded, the base list comes from the project's locations and the wizard's
        /// SourceCodeLocations is ignored; without one, the wizard's list is used. newSources is
        /// appended without a duplicate check, so a project with 2 locations plus 1 new source
        /// gives 3 entries even if the new one is already there.
        /// </summary>
        private List<VESourceCodeLocationBase> GetAllSourceLocations(List<VESourceCodeLocationBase> newSources)
        {
            var sources = new List<VESourceCodeLocationBase>();
            if (Engine.HasProjectLoaded == true)
            {
                List<VESourceCodeLocation> current = Engine.CurrentProject.GetAllSourceCodeLocations();
                current.ForEach(x => sources.Add(x.SourceLocation));
            }
            else
            {
                sources.AddRange(this.SourceCodeLocations);
            }

            sources.AddRange(newSources);

            return sources;
        }

        /// <summary>
        /// Returns true when the added sources must not be accepted. The event args are optional;
        /// when given, Cancel is set on every blocking path so the wizard stays on its page.
        /// </summary>
        private bool IsRestrictTrialUser(List<VESourceCodeLocationBase> sources, WizardSelectedPageChangeEventArgs e = null)
        {
            var restrictTrialUserResult = false;
            long totalNumberOfComp = 0;
            VEStartupUIConfig launcherConfig = VEStartupUIConfig.Get();
            CustomMessageBox editionChecker = new CustomMessageBox();
            // The hardware check result is saved through Set before counting, so it is stored even
            // when the count stays under the limit.
            launcherConfig.IsSystemWithGoodConfiguration = EnvironmentManager.CheckProcessorCountAndTotalRAM(editionChecker);
            VEStartupUIConfig.Set(launcherConfig);
            _mainController.ShowWaitIndicator(true);
            _mainController.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
            // Unlike GetAllSourceLocations, this merges with a Contains check: a wizard list A,B
            // plus sources B,C counts A,B,C, so B is not counted twice.
            var tempSources = new List<VESourceCodeLocationBase>(this.SourceCodeLocations);
            sources.ForEach(x => { if (!tempSources.Contains(x)) tempSources.Add(x); });
            Task task = Task.Factory.StartNew(() =>
            {
                try
                {
                    // Several threads add into the same long, hence Interlocked.Add. A location
                    // whose count throws is traced and adds nothing, so the total can be lower
                    // than the real one.
                    tempSources.AsParallel().ForAll(X =>
                    {
                        try
                        {
                            long totalComp = X.GetTotalNumberOfComponents();
                            Interlocked.Add(ref totalNumberOfComp, totalComp);
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    });
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
               
            });
            // The total is read only after the background counting has finished.
            Task.WaitAll(task);
            _mainController.ShowWaitIndicator(false);
            try
            {
                string strMessage = string.Format("Total Number of Components: {0} ", totalNumberOfComp);
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_CreateProjectTotalComponents, strMessage, false);
                // All is true on an empty list, so with no sources both flags are true and the
                // limit becomes 20000, which a total of 0 never exceeds.
                bool isMF = tempSources.All(x => x.VELanguage == VELanguage.MicroFocusLanguage);
                bool isIBM = tempSources.All(x => x.VELanguage == VELanguage.IBMLanguage);
                bool isJAPA = tempSources.Any(x => x.VELanguage == VELanguage.NECLanguage);
                int appEditionAuthorizedComponents = 3000;
                // For example, all IBM sources with 15000 components get a limit of 20000 and
                // pass. Mixed MicroFocus and IBM sources with 5000 components get 3000 and exceed
                // it. The comparison is strict, so exactly 3000 still passes.
                appEditionAuthorizedComponents = (isMF || isIBM) ? 20000 : 3000;
                if (appEditionAuthorizedComponents < totalNumberOfComp)
                {
                    //check if the trial user has premium right 
                    if (!Engine.Rights.AllowUnlimitedSourceCode)
                    {
                        // Without unlimited rights the sources are rejected whatever the hardware,
                        // and the limit is shown in the translated message.
                        if(e != null) e.Cancel = true;
                        string trackingMessage = String.Format("User have added source code with {0} components but they are restricted to {1} components", totalNumberOfComp, appEditionAuthorizedComponents);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_RestrictedUser, trackingMessage, false);
                        string message = String.Format(TranslationManager.Instance.Translate("VEU_SelectSmallerProject").ToString(), appEditionAuthorizedComponents);
                        MessageBox.Show(this, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        restrictTrialUserResult = true;
                    }
                    else if (!launcherConfig.IsSystemWithGoodConfiguration)
                    {
                        // Reached only when rights allow unlimited source but the hardware check
                        // failed. It gathers the non-empty CPU, RAM and GPU messages that
                        // CheckProcessorCountAndTotalRAM left in the checker's text blocks.
                        StringBuilder configErrors = new StringBuilder();
                        if (editionChecker != null) // We get the state of the system or not 
                        {
                            if (editionChecker.CPUCoreNotEnoughTextBlock != null && !string.IsNullOrEmpty(editionChecker.CPUCoreNotEnoughTextBlock.Text)) configErrors.AppendLine(editionChecker.CPUCoreNotEnoughTextBlock.Text);
                            if (editionChecker.RamNotEnoughTextBlock != null && !string.IsNullOrEmpty(editionChecker.RamNotEnoughTextBlock.Text)) configErrors.AppendLine(editionChecker.RamNotEnoughTextBlock.Text);
                            if (editionChecker.GPURamNotEnoughTextBlock != null && !string.IsNullOrEmpty(editionChecker.GPURamNotEnoughTextBlock.Text)) configErrors.AppendLine(editionChecker.GPURamNotEnoughTextBlock.Text);
                        }
                        string systemDetail1 = TranslationManager.Instance.Translate("VEU_System_Configuration_Message").ToString();
                        systemDetail1 = systemDetail1 + Environment.NewLine + configErrors.ToString();
                        MessageBoxResult result = MessageBox.Show(this, systemDetail1, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                        // Yes lets creation continue with a false result; No cancels the page
                        // change and returns true. Both choices are tracked with the collected
                        // errors.
                        if (result == MessageBoxResult.Yes)
                        {
                            restrictTrialUserResult = false;
                            string temp = String.Format(@"{0}, {1}", configErrors.ToString(), "User proceed with warning.");
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_RestrictedUser, temp, false);
                        }
                        else
                        {
                            if(e !=null) e.Cancel = true;
                            restrictTrialUserResult = true;
                            string temp = String.Format(@"{0}, {1}", configErrors.ToString(), "User do not proceed with warning.");
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_Error_RestrictedUser, temp, false);
                        }
                        // Runs after either answer, so the requirements page is opened through
                        // explorer.exe whether or not the user proceeds; a launch failure is only
                        // traced.
                        try
                        {
                            string url = "https://www.vendor.example/requirements";
                            var ps = new ProcessStartInfo("explorer.exe", url);
                            Process.Start(ps);
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                // On any exception the method returns whatever the result holds at that point,
                // which is false if the failure happened before a blocking branch set it.
                VETraceHelper.WriteException(ex);
            }
            return restrictTrialUserResult;
        }

        /// <summary>
        /// Runs synchronously on _mainController's dispatcher at Send priority, so it can be called
        /// from any thread. Showing the indicator hides grdFinished and disables Cancel, Back and
        /// Finish; hiding it shows grdFinished again and re-enables all three.
        /// </summary>
        private void ShowWaitIndicator(bool isVisible)
        {
            _mainController.Dispatcher.Invoke(() =>
                {
                    this.waitIndicator.DeferedVisibility = isVisible;
                    if (isVisible)
                    {
                        this.grdFinished.Visibility = System.Windows.Visibility.Collapsed;
                        this.wizard.CancelButtonEnabled = false;
                        this.wizard.BackButtonEnabled = false;
                        this.wizard.FinishButtonEnabled = false;
                    }
                    else
                    {
                        this.grdFinished.Visibility = System.Windows.Visibility.Visible;
                        this.wizard.CancelButtonEnabled = true;
                        this.wizard.FinishButtonEnabled = true;
                        this.wizard.BackButtonEnabled = true;
                    }
                }, DispatcherPriority.Send);
         
        }
    }
}
