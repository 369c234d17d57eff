/*
 * Runs a nine-step guided tour of code inspection on top of the FeatureTouring navigator, drawing
 * overlays, highlighters and spotlights through VEEffectsManager on the main window's top-level
 * grid. Each ShowStepN call looks up its target element and shows an effect whose completion
 * callback records the step in StepCompletedCount. Steps 1, 3, 4 and 7 then advance the navigator
 * themselves, while steps 2, 5, 6 and 8 wait for the user to run a macro or pick a tree item,
 * which is checked through IsValidNextStepElement and OnManualTourStepExecution. Steps 3, 6, 7 and
 * 9 first fade out the overlay left by the previous step and continue in a StepNInternal callback.
 * A missing target element in any step closes the tour, and step 9's completion closes it with a
 * completed tracking event.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.VisualElements;
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Effects;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.UserControls;
using ThinkSharp.FeatureTouring.Navigation;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    public class CodeInspectionTour : VETourBase
    {
        /// <summary>
        /// Macro ids matched by VEItemsHelper.IsValidMacroItemById: step 2 accepts only the macro
        /// with CODEINSPECTIONISSUEMACRO and step 6 only the one with ISSUEFOUNDMACRO. ShowStep2
        /// and Step6Internal use the same ids to find the macro container to highlight.
        /// </summary>
        private const string CODEINSPECTIONISSUEMACRO = "CR_GetAllCodeRulesOnApplication";
        private const string ISSUEFOUNDMACRO = "CR_GetCodeRuleImpact";
        /// <summary>
        /// Number of the last step whose completion callback has run, 0 before step 1 finishes.
        /// Each OnStepNCompleted assigns N directly, and IsCurrentStepCompleted compares against
        /// it, so a user action for step N is accepted only after step N's message has finished.
        /// </summary>
        public int StepCompletedCount = 0;
        /// <summary>
        /// Set when a ToggleButton or VEMacroUI passes IsValidNextStepElement, so a second check on
        /// the same element is refused. MoveToNextStep clears it for the macro that executes, and
        /// ReleaseResources clears it when the tour closes.
        /// </summary>
        private object? currentlyRunningElement = null; // track currently running macro/toggle to avoid duplicate invocation
        /// <summary>
        /// Hides the previous button, so the tour only moves forward. It keeps the main window as
        /// Controller because every step reads that window's top-level grid, dispatcher and message
        /// log.
        /// </summary>
        public CodeInspectionTour(string tourName, WPFConsole.MainWindow controller, System.Collections.Generic.List<LayoutItemSetting> layoutSettings) : base(tourName, controller, layoutSettings)
        {
            OnExitRestTreeView = false;
            this.ShowPreviousButton = false;
            this.Controller = controller;
        }

        /// <summary>
        /// Builds a tour named "Default" through the base class; this constructor does not set
        /// Controller.
        /// </summary>
        public CodeInspectionTour() : base("Default") 
        {
            OnExitRestTreeView = false;
        }
        /// <summary>
        /// Runs at the end of CloseTour, after both a normal close and a logged exception, so no
        /// element stays marked as running once the tour ends.
        /// </summary>
        private void ReleaseResources()
        {
            currentlyRunningElement = null;
        }
        /// <summary>
        /// Uses a reference comparison: only the very object recorded by IsValidNextStepElement is
        /// cleared, and any other element leaves the field untouched.
        /// </summary>
        private void ResetCurrentlyRunningElementIfSame(object element)
        {
            if (currentlyRunningElement == element)
                currentlyRunningElement = null;
        }
        public override System.Collections.Generic.List<VELanguage> GetLanguages()
        {
            return null;
        }        
        /// <summary>
        /// Passes false so CloseTour only removes the overlays and logs, skipping the tracking
        /// event and the navigator's CloseById call while the tour is already closing. The base
        /// handler runs afterwards.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            this.CloseTour(false);
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// DisableAccess passes true for all three flags and EnableAccess passes false for all
        /// three; what each flag affects is decided by EnableDisableAccessTo.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, true, true, true);
        }

        public override void EnableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, false, false, false);
        }

        /// <summary>
        /// Opaque dark grey (alpha 0xFF, RGB 48, 48, 48) that FadeInLayoutGroup uses for its
        /// faded-in area. Because it is a public static field, every instance shares it.
        /// </summary>
        public static System.Windows.Media.Brush DisableAreaColor = new System.Windows.Media.SolidColorBrush(
            System.Windows.Media.Color.FromArgb(0xFF, 48, 48, 48)
        );

        /// <summary>
        /// Asks whether a UI element the user acted on may complete the current step. Each
        /// supported type goes to its own overload, and any other sender is rejected.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            switch (sender)
            {
                case VEItemUI treeViewItem:
                    return IsValidNextStepElementInternal(treeViewItem);

                case System.Windows.Controls.Primitives.ToggleButton toggleButton:
                    return IsValidNextStepElementInternal(toggleButton);

                case VEMacroUI veMacroUI:
                    return IsValidNextStepElementInternal(veMacroUI);

                case TourNavigationData tourNavigationData:
                    return IsValidNextStepElementInternal(tourNavigationData);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Tree items are never recorded in currentlyRunningElement, so the same item can pass this
        /// check repeatedly and only the step rules decide.
        /// </summary>
        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            var isValidItem = IsValidStepElement(treeViewItem, currentStep);


            return isValidItem;
        }
        private bool IsValidNextStepElementInternal(System.Windows.Controls.Primitives.ToggleButton toggleButton)
        {

            // Refuses a toggle that is already recorded as running. A toggle that passes is
            // recorded below, and because MoveToNextStep has no ToggleButton overload, only
            // ReleaseResources clears it again.
            if (this.currentlyRunningElement == toggleButton)
                return false;

            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            var isValidItem = IsValidStepElement(toggleButton, currentStep);
            if (isValidItem)
            {
                this.currentlyRunningElement = toggleButton;
            }

            return isValidItem;
        }
        private bool IsValidNextStepElementInternal(VEMacroUI veMacroUI)
        {
         
                // Same guard for macros: once recorded, the macro is refused until
                // MoveToNextStep(VEMacroUI) clears it as the macro executes.
                if (this.currentlyRunningElement == veMacroUI)
                    return false;

            var currentStep = GetCurrentTourStep();

            if (currentStep == null) return false;

            var isValidItem = IsValidStepElement(veMacroUI, currentStep);

            if (isValidItem)
            {
                this.currentlyRunningElement = veMacroUI;
            }


            return isValidItem;
        }
        private bool IsValidNextStepElementInternal(TourNavigationData tourNavigationData)
        {
            if (this.currentlyRunningElement == tourNavigationData)
                return false;

            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            bool isValidItem = false;


            return isValidItem;
        }        
        /// <summary>
        /// Step 2 accepts only the inspection-issues macro and step 6 only the issue-found macro,
        /// each only after that step's message has finished. For example, during step 2 with
        /// StepCompletedCount still 1, IsCurrentStepCompleted(2) is false and the macro is refused.
        /// Once OnStep2Completed sets the count to 2, the same macro passes.
        /// </summary>
        private bool IsValidStepElement(VEMacroUI veMacroUI, string currentStep)
        {
            switch (currentStep)
            {
                
                case "Code Inspection Tour Step2":

                    if (IsCurrentStepCompleted(2))
                    {
                        return VEItemsHelper.IsValidMacroItemById(veMacroUI, CODEINSPECTIONISSUEMACRO);
                    }
                    break;                
                case "Code Inspection Tour Step6":
                    if (IsCurrentStepCompleted(6))
                    {
                        return VEItemsHelper.IsValidMacroItemById(veMacroUI, ISSUEFOUNDMACRO);
                    }
                    break;
            }
            return false;
        }        
        /// <summary>
        /// Applies the same step 2 and step 6 rules as the macro overload, passing the toggle
        /// button to the same macro-id check.
        /// </summary>
        private bool IsValidStepElement(System.Windows.Controls.Primitives.ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {                
                case "Code Inspection Tour Step2":

                    if (IsCurrentStepCompleted(2))
                    {
                        return VEItemsHelper.IsValidMacroItemById(toggleButton, CODEINSPECTIONISSUEMACRO);
                    }
                    break;                
                case "Code Inspection Tour Step6":
                    if (IsCurrentStepCompleted(6))
                    {
                        return VEItemsHelper.IsValidMacroItemById(toggleButton, ISSUEFOUNDMACRO);
                    }
                    break;
            }
            return false;
        }        
        /// <summary>
        /// Step 5 accepts a code-rule tree item and step 8 a source-code item, each only after that
        /// step's completion callback has run. Tree items at any other step are refused.
        /// </summary>
        private bool IsValidStepElement(Talmerex.VisualExpert.Engine.API.Common.VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Code Inspection Tour Step5":
                    if (IsCurrentStepCompleted(5))
                    {
                        return VEItemsHelper.IsCodeRuleItem(treeViewItem);
                    }
                    break;
                case "Code Inspection Tour Step8":
                    if (IsCurrentStepCompleted(8))
                    {
                        return VEItemsHelper.IsValidSourceCodeItem(treeViewItem);                        
                    }
                    break;                
            }
            return false;
        }
        /// <summary>
        /// Returns true when the given step number is at most StepCompletedCount. For example, with
        /// StepCompletedCount 5, IsCurrentStepCompleted(5) is true and IsCurrentStepCompleted(6) is
        /// false.
        /// </summary>
        public bool IsCurrentStepCompleted (int currentStep)
        {
            if (currentStep <= this.StepCompletedCount)
                return true;
            return false;
        }
        /// <summary>
        /// Called when the user actually runs the element; each branch rechecks the step rules and
        /// advances the navigator. A ToggleButton falls to the default arm and returns false here.
        /// </summary>
        public override bool OnManualTourStepExecution(object sender)
        {
            return sender switch
            {
                VEMacroUI macroItem => MoveToNextStep(macroItem),
                VEItemUI treeViewItem => MoveToNextStep(treeViewItem),
                TourNavigationData tourNavigationData => MoveToNextStep(tourNavigationData),
                _ => false
            };
        }
        /// <summary>
        /// Advances the current tour by one step only when the wrapped item meets the step 5 or
        /// step 8 rule, and returns the navigator's result.
        /// </summary>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;
            if (!ValidStep(tourNavigationData, currentStep))
                return false;

            return ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);

        }
        /// <summary>
        /// Advances only when the item satisfies the step 5 or step 8 rule; otherwise the tour
        /// stays on its step and false is returned.
        /// </summary>
        private bool MoveToNextStep(Talmerex.VisualExpert.Engine.API.Common.VEItemUI treeViewItem)
        {
            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            if (!ValidStep(treeViewItem, currentStep))
                return false;

            return ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }
        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            // Clears the running mark first, so this macro can be validated again even when the
            // step check below fails.
            ResetCurrentlyRunningElementIfSame(macroItem);

            var currentStep = GetCurrentTourStep();
            if (currentStep == null) return false;

            var extrastep = false;
            if (!ValidStep(macroItem, currentStep, out extrastep))
                return false;
            // When the validator asks for an extra step, the navigator is advanced once more
            // before the advance whose result is returned.
            ITourNavigator shownav = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            if (extrastep)
                shownav.GoNext(true);
            return shownav.GoNext(true);
        }
        /// <summary>
        /// Repeats the step 5 and step 8 rules of IsValidStepElement at execution time, so an item
        /// is checked against whichever step is current when it runs.
        /// </summary>
        private bool ValidStep(Talmerex.VisualExpert.Engine.API.Common.VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Code Inspection Tour Step5":
                    if (IsCurrentStepCompleted(5))
                    {
                        return VEItemsHelper.IsCodeRuleItem(treeViewItem);
                    }
                    break;
                case "Code Inspection Tour Step8":
                    if (IsCurrentStepCompleted(8))
                    {
                        return VEItemsHelper.IsValidSourceCodeItem(treeViewItem);                        
                    }
                    break;

            }            
            return false;
        }
        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            // Only navigation data that wraps a VEItemUI can complete a step; any other item
            // returns false before the step is examined.
            if (tourNavigationData.Item is not VEItemUI treeViewItem) return false;

            switch (currentStep)
            {                                
                case "Code Inspection Tour Step5":
                    if (IsCurrentStepCompleted(5))
                    {
                        return VEItemsHelper.IsCodeRuleItem(treeViewItem);
                    }
                    break;
                case "Code Inspection Tour Step8":
                    if (IsCurrentStepCompleted(8))
                    {
                        return VEItemsHelper.IsValidSourceCodeItem(treeViewItem);                        
                    }
                    break;
            }            

            return false;
        }
        /// <summary>
        /// Sets extrastepneeded to false up front so every return path leaves it assigned; the step
        /// 2 and step 6 macro rules then decide the result.
        /// </summary>
        private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            extrastepneeded = false;
            switch (currentStep)
            {                
                case "Code Inspection Tour Step2":

                    if (IsCurrentStepCompleted(2))
                    {
                        return VEItemsHelper.IsValidMacroItemById(macroItem, CODEINSPECTIONISSUEMACRO);
                    }
                    break;                
                case "Code Inspection Tour Step6":
                    if (IsCurrentStepCompleted(6))
                    {
                        return VEItemsHelper.IsValidMacroItemById(macroItem, ISSUEFOUNDMACRO);
                    }
                    break;

            }
            return false;
        }
        /// <summary>
        /// Compares the navigator's current step id with the given id, ignoring case, and returns
        /// false while no tour step is current.
        /// </summary>
        public static bool IsValidStep(string validStepId)
        {
            var currentStepId = FeatureTour.GetNavigator().GetCurrentTourCurrentStepId();
            if (currentStepId == null) return false;

            return currentStepId.Equals(validStepId, StringComparison.OrdinalIgnoreCase);
        }        
        /// <summary>
        /// Advances the tour identified by CurrentlyRunningTourId. The completion callbacks of
        /// steps 1, 3, 4 and 7 and FadeOutLayoutGroup use it.
        /// </summary>
        private void MoveNextStep()
        {            
            ITourNavigator navigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();            
            bool ran2 = navigator.GoNext(true, this.CurrentlyRunningTourId);          
        }
        /// <summary>
        /// Guards each completion callback by requiring that the callback's step is still the
        /// current tour step. On a mismatch, every overlay is removed from the top-level grid and
        /// false is returned, so the caller neither advances nor leaves a highlight behind. Unlike
        /// IsValidStep, this comparison is ordinal and case-sensitive.
        /// </summary>
        private bool ValidateCurrentStep(string currentStepId)
        {
            var current = GetCurrentTourStep();
            var msg = $"ValidateCurrentStep: CurrentTourStep:{current} | ValidateStep:{currentStepId}";
            this.Controller.MessageLogManager.AddMessageLog(msg, msg, EventLogEntryType.Information);
            if (!string.Equals(current, currentStepId))
            {
                this.Controller.MessageLogManager.AddMessageLog("ValidateCurrentStep: RemoveAllDummyControlsFromContainer", "ValidateCurrentStep: RemoveAllDummyControlsFromContainer", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(this.Controller.topLevelGrid);
                return false;
            }
            return true;
        }

        private void CloseTour(bool closeTour = true)
        {
            try
            {
                // Without a main window there is no grid to clean and no log to write, so the
                // method returns at once, before ReleaseResources is reached.
                if (this.Controller == null)
                    return;
                // Overlays are removed both for a full close and for the cleanup-only call from
                // OnTourClosed.
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => CloseTour => RemoveAllDummyControls", "CodeInspectionTour => CloseTour => RemoveAllDummyControls", EventLogEntryType.Information);
                if (closeTour)
                {
                    //Close this tour
                    IFeatureTourNavigator mainNav = FeatureTour.GetNavigator();
                    // The tracking message records the step the user reached, and it gets the
                    // all-steps suffix only when that step's ElementID is the step 9 id.
                    var step = mainNav.GetCurrentTourCurrentStep();
                    String msg = $"{this.Name} : {step.ID} - {step.Name}";
                    if ("Code Inspection Tour Step9" == step.ElementID)
                    {
                        msg = $"{this.Name} : {step.ID} - {step.Name} # All steps completed.";
                    }
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_QuickTourCompleted, msg);
                    // Selects rpcHome before the navigator closes the tour by its id.
                    Controller.rpcHome.IsSelected = true;
                    mainNav.CloseById(this.CurrentlyRunningTourId);
                    Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ClosedTour", "CodeInspectionTour => ClosedTour", EventLogEntryType.Information);
                }
            }
            catch (Exception ex)
            {

                // Logs any failure from the steps above, including a missing current step, and
                // ReleaseResources still runs afterwards.
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ClosedTour", ex);
            }
            ReleaseResources();
        }        

        /// <summary>
        /// Each lookup helper asks UIElementFinder for a VETreeviewItem and maps it to its
        /// TreeViewItem container through GetTreeViewContainerItem. A null from either stage
        /// reaches the ShowStep caller, which closes the tour.
        /// </summary>
        private System.Windows.Controls.TreeViewItem GetApplicationItem(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView, bool getSelectedNode = false)
        {
            var applicationItem = UIElementFinder.GetApplicationItem(treeView, getSelectedNode);
            return GetTreeViewContainerItem(applicationItem, treeView);
        }
        private System.Windows.Controls.TreeViewItem GetCodeRuleItem(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView)
        {
            var codeRuleItem = UIElementFinder.GetCodeRulesItem(treeView, false);
            return GetTreeViewContainerItem(codeRuleItem, treeView);
        }        
        private System.Windows.Controls.TreeViewItem GetValidCodeRuleItem(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView, bool getSelectedNode = false)
        {
            var userCodeRuleItem = UIElementFinder.GetCodeRulesItemWithResult(treeView, getSelectedNode);
            return GetTreeViewContainerItem(userCodeRuleItem, treeView);
        }
        private System.Windows.Controls.TreeViewItem GetSelectedCodeRuleItem(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView)
        {
            var selectedCodeRuleItem = UIElementFinder.FindCodeRuleItemWithResult(treeView, null);
            return GetTreeViewContainerItem(selectedCodeRuleItem, treeView);
        }

        private System.Windows.Controls.TreeViewItem GetRetrieveSelectItem(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView)
        {
            var selectedItem = UIElementFinder.GetRetrieveSelectedCodeRuleItem(treeView);
            return GetTreeViewContainerItem(selectedItem, treeView);
        }
        private System.Windows.Controls.TreeViewItem GetSourceCodeItem(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView)
        {
            var selectedItem = UIElementFinder.GetSourceCodeItem(treeView);
            return GetTreeViewContainerItem(selectedItem, treeView);
        }

        /// <summary>
        /// Logs and returns null when the finder found nothing; otherwise it resolves the container
        /// inside treeView1 of the given UCTreeView.
        /// </summary>
        private System.Windows.Controls.TreeViewItem GetTreeViewContainerItem(VETreeviewItem item, Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView)
        {
            if (item == null)
            {
                Controller.MessageLogManager.AddMessageLog("GetTreeViewContainerItem", "Treeview item not found", EventLogEntryType.Information);
                return null;
            }
            var itemContainer = treeView.GetTreeViewItem(treeView.treeView1, item,true);
            return itemContainer;
        }

        /// <summary>
        /// Finds the nearest psvDockPanel among the visual parents of LayoutGroup_Main and fades in
        /// a highlight over it in DisableAreaColor, then calls effectCompletedHandler. Without such
        /// a panel nothing is shown and the handler is never called.
        /// </summary>
        private void FadeInLayoutGroup(WPFConsole.MainWindow controller, Action<object>? effectCompletedHandler = null)
        {
            var layoutGroup = DevExpress.Mvvm.UI.LayoutTreeHelper.GetVisualParents(Controller.LayoutGroup_Main)
                                              .OfType<psvDockPanel>()
                                              .FirstOrDefault();

            if (layoutGroup == null)
                return;
            Tuple<System.Windows.FrameworkElement, string> hlighter = new Tuple<System.Windows.FrameworkElement, string>( layoutGroup,string.Empty);
            VEEffectsManager.FadeInHighlightRegions(Controller.topLevelGrid,hlighter, DisableAreaColor, new System.Windows.Thickness(0), new System.Windows.CornerRadius(0), -1, -1, 1500, effectCompletedHandler, Controller.topLevelGrid);

        }
        /// <summary>
        /// After the fade-out finishes, the overlays are removed and the message is logged before
        /// the tour advances, so the next step starts on a cleared grid.
        /// </summary>
        private void FadeOutLayoutGroup(System.Windows.FrameworkElement hlighterContainer, string message)
        {
            VEEffectsManager.FadeOut(hlighterContainer, 1500, (o) => {
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                Controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Information);
                MoveNextStep();
            });           
        }
        /// <summary>
        /// Shows the translated opening message for two seconds. OnStep1Completed runs when it ends
        /// and advances the tour itself.
        /// </summary>
        public void ShowStep1(string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step1 Entering", "Step1 Entering", EventLogEntryType.Information);
                VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_CodeInspectionTourStep1").ToString(), TimeSpan.FromSeconds(2), false, effectCompletedHandler: OnStep1Completed);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep1", ex);
            }
        }
        public void ShowStep2(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step2 Entering", "Step2 Entering", EventLogEntryType.Information);
                // Clears any overlay left from step 1 and waits at Loaded priority on the tree
                // view's dispatcher before searching for the macro.
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);
                Controller.MessageLogManager.AddMessageLog("Step2 Entering", "Step2 Entering", EventLogEntryType.Information);
                
               
                // Step 2 cannot be shown without the inspection-issues macro, so the tour is
                // closed.
                var macroContainer = UIElementFinder.GetMacroContainerBymacroId(Controller, CODEINSPECTIONISSUEMACRO);
                if (macroContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step2: Code Inspection Issues not found", "Code Inspection Issues not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                // Posts the highlighter at Loaded priority. Its exit button calls onExitFromTour,
                // and OnStep2Completed only records the step, leaving the advance to the user
                // running the highlighted macro.
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, macroContainer, TranslationManager.Instance.Translate("VE_CodeInspectionTourStep2").ToString(), UCEffectsMessageBoxLocation.Right, new Size(150, 15), TimeSpan.FromSeconds(2), 250, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, 600, 600, this.OnStep2Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => Step2", ex);
            }
        }
        /// <summary>
        /// Waits at SystemIdle, then fades out the overlay left by step 2 and continues in
        /// Step3Internal, which receives the tree view as its state object. An empty overlay list
        /// closes the tour.
        /// </summary>
        public void ShowStep3(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step3 Entering", "Step3 Entering", EventLogEntryType.Information);
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                var dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep3: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step3Internal, treeView);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep3", ex);
            }
        }
        public void Step3Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step3Internal Entering", "Step3Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                // The tree view arrives as the fade-out's state object, so its type is checked
                // before use.
                if (obj == null || obj is not UCTreeView)
                {
                    Controller.MessageLogManager.AddMessageLog("Step3Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                var treeView = obj as UCTreeView;
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);
                // The selected application node is the spotlight target. It is looked up again for
                // WaitForMacroExecution, and the spotlight is drawn only inside that callback.
                var splotLightAreaContainer = GetApplicationItem(treeView, true);
                if (splotLightAreaContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep3: Application not found!!", "Application not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                
                UIElementFinder.WaitForMacroExecution(Controller, GetApplicationItem(treeView, true), (Action)(() =>
                {
                    Point spotPosition = new Point();
                    // The item is scrolled to the top before GetSpotLightAreaSize measures it, so
                    // the size and the spotPosition output describe the item after the scroll.
                    UIElementFinder.ScrollItemToTop(Controller, treeView, splotLightAreaContainer);
                    // Continue calls OnStep3Completed, which advances the tour, and exit calls
                    // onExitFromTour.
                    VEEffectsManager.FadeInSpotLight(Controller.topLevelGrid, splotLightAreaContainer, UIElementFinder.GetSpotLightAreaSize(treeView, splotLightAreaContainer, out spotPosition), spotPosition, TranslationManager.Instance.Translate("VE_CodeInspectionTourStep3").ToString(), UCEffectsMessageBoxLocation.Right, 10, 35, true, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, true, TranslationManager.Instance.Translate("VE_Tour_ContinueButtonText").ToString(), OnStep3Completed, 600, 600, new Tuple<object, object>(Controller.topLevelGrid, null));
                }),true,300, 10000);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => Step3Internal", ex);
            }
        }
        /// <summary>
        /// Highlights a code-rule node with results, taken from the selected node. After the
        /// message fades out, OnStep4Completed advances the tour on its own.
        /// </summary>
        public void ShowStep4(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep4 Entering", "ShowStep4 Entering", EventLogEntryType.Information);                
                var validCodeRuleItem = GetValidCodeRuleItem(treeView, true);
                if (validCodeRuleItem == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep4: Code rule item not found!!", "Code rule item not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, validCodeRuleItem);
                    VEEffectsManager.FadeInMessageThenUIElementHighlighterFadeOutMessage(Controller.topLevelGrid, validCodeRuleItem, TranslationManager.Instance.Translate("VE_CodeInspectionTourStep4").ToString(), UCEffectsMessageBoxLocation.Right, new Size(350, 15), TimeSpan.FromSeconds(2), 50, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, 600, 600, this.OnStep4Completed, Controller.topLevelGrid);


                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep4", ex);
            }
        }
        public void ShowStep5(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep5 Entering", "ShowStep5Entering", EventLogEntryType.Information);                
                // The selected code-rule item is looked up before the SystemIdle wait, and its
                // null check follows the wait.
                var selectedCodeRuleItem = GetSelectedCodeRuleItem(treeView);
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                if (selectedCodeRuleItem == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep5: Code rule item not found!!", "Code rule item not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedCodeRuleItem);
                    // OnStep5Completed only records step 5. The tour moves on when the user
                    // selects a code-rule item that passes the step 5 rule.
                    VEEffectsManager.FadeInMessage(TranslationManager.Instance.Translate("VE_CodeInspectionTourStep5").ToString(), Controller.topLevelGrid, selectedCodeRuleItem, UCEffectsMessageBoxLocation.Right, 50, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, 600, this.OnStep5Completed);


                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep5", ex);
            }
        }
        /// <summary>
        /// Uses the same fade-out handoff as step 3, continuing in Step6Internal with the tree view
        /// as state.
        /// </summary>
        public void ShowStep6(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step6 Entering", "Step5 Entering", EventLogEntryType.Information);                
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                var dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep6: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls,100,Step6Internal,treeView);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep6", ex);
            }
        }
        
        public void Step6Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep6 Entering", "ShowStep6 Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (obj == null || obj is not UCTreeView)
                {
                    Controller.MessageLogManager.AddMessageLog("Step6Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                var treeView = obj as UCTreeView;

                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);
                
                // Step 6 targets the issue-found macro, which the user must run after
                // OnStep6Completed has recorded step 6.
                var macroContainer = UIElementFinder.GetMacroContainerBymacroId(Controller, ISSUEFOUNDMACRO);
                if (macroContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep6: Issue found macro not found", "Issue found macro not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, macroContainer, TranslationManager.Instance.Translate("VE_CodeInspectionTourStep6").ToString(), UCEffectsMessageBoxLocation.Right, new Size(150, 15), TimeSpan.FromSeconds(2), 250, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, 600, 600, this.OnStep6Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep6", ex);
            }
        }
        /// <summary>
        /// Uses the same fade-out handoff as step 3, continuing in Step7Internal.
        /// </summary>
        public void ShowStep7(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep7 Entering", "ShowStep7 Entering", EventLogEntryType.Information);                
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                var dummyControls = VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count == 0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep7: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls,100,Step7Internal,treeView);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep7", ex);
            }
        }
        public void Step7Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step7Internal Entering", "Step7Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (obj == null || obj is not UCTreeView)
                {
                    Controller.MessageLogManager.AddMessageLog("Step7Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                var treeView = obj as UCTreeView;
                var selectedCodeRuleItemContainer = GetSelectedCodeRuleItem(treeView);
                if (selectedCodeRuleItemContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step7Internal: Code Rule Item not found", "Code Rule Item not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                // Draws the spotlight only after WaitForMacroExecution on the selected code-rule
                // item calls back. Continue calls OnStep7Completed, which advances the tour.
                UIElementFinder.WaitForMacroExecution(Controller, selectedCodeRuleItemContainer, (Action)(() =>
                {
                    Point spotPosition = new Point();
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectedCodeRuleItemContainer);
                    VEEffectsManager.FadeInSpotLight(Controller.topLevelGrid, selectedCodeRuleItemContainer, UIElementFinder.GetSpotLightAreaSize(treeView, selectedCodeRuleItemContainer, out spotPosition), spotPosition, TranslationManager.Instance.Translate("VE_CodeInspectionTourStep7").ToString(), UCEffectsMessageBoxLocation.Right, 10, 35, true, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, true, TranslationManager.Instance.Translate("VE_Tour_ContinueButtonText").ToString(), OnStep7Completed, 600, 600, new Tuple<object, object>(Controller.topLevelGrid, null));
                }), true, 300, 10000);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => Step7Internal", ex);
            }
        }

        /// <summary>
        /// Highlights the item from GetRetrieveSelectItem with its message on the left; a missing
        /// item is logged at Information level and closes the tour. OnStep8Completed only records
        /// the step, and a source-code tree item that passes the step 8 rule advances it.
        /// </summary>
        public void ShowStep8(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep8 Entering", "ShowStep8 Entering", EventLogEntryType.Information);                
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.Loaded);
                var selectItemContainer = GetRetrieveSelectItem(treeView);
                if (selectItemContainer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep8: Select Item not found", "Select Item not found", EventLogEntryType.Information);
                    CloseTour();
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    UIElementFinder.ScrollItemToTop(Controller, treeView, selectItemContainer);
                    VEEffectsManager.FadeInMessageThenUIElementHighlighter(Controller.topLevelGrid, selectItemContainer, TranslationManager.Instance.Translate("VE_CodeInspectionTourStep8").ToString(), UCEffectsMessageBoxLocation.Left, new Size(250, 15), TimeSpan.FromSeconds(2), 50, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, 600, 600, this.OnStep8Completed, Controller.topLevelGrid);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep8", ex);
            }
        }
        /// <summary>
        /// Uses the same fade-out handoff as step 3, continuing in Step9Internal.
        /// </summary>
        public void ShowStep9(UCTreeView treeView, string targetedElementId)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("ShowStep9 Entering", "ShowStep9 Entering", EventLogEntryType.Information);
                UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher, System.Windows.Threading.DispatcherPriority.SystemIdle);
                var dummyControls= VEEffectsManager.GetAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (dummyControls == null || dummyControls.Count ==0)
                {
                    Controller.MessageLogManager.AddMessageLog("ShowStep9: Dummy Controls not found", "Dummy Controls not found", EventLogEntryType.Error);
                    CloseTour();
                    return;
                }
                
                
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    VEEffectsManager.FadeOut(dummyControls, 100, Step9Internal, treeView);
                }));
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => ShowStep9", ex);
            }
        }
        public void Step9Internal(object obj)
        {
            try
            {
                Controller.MessageLogManager.AddMessageLog("Step9Internal Entering", "Step9Internal Entering", EventLogEntryType.Information);
                VEEffectsManager.RemoveAllDummyControlsFromContainer(Controller.topLevelGrid);
                if (obj == null || obj is not UCTreeView)
                {
                    Controller.MessageLogManager.AddMessageLog("Step9Internal: tree view not found!!", "tree view not found!!", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                var treeView = obj as UCTreeView;
                
                // Step 9 spotlights the source code container of UCSourceCode rather than a tree
                // item.
                var messageDisplayer = Controller.UCSourceCode.sourceCodeContainer;
                if (messageDisplayer == null)
                {
                    Controller.MessageLogManager.AddMessageLog("Step9Internal: Source Code Container not found", "Source Code Container not found", EventLogEntryType.Error);
                    CloseTour(true);
                    return;
                }
                Controller.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, (Action)(() =>
                {
                    // Passes Size.Empty and a default Point instead of a measured area, unlike
                    // steps 3 and 7, which size the spotlight from the tree item. Continue calls
                    // OnStep9Completed.
                    VEEffectsManager.FadeInSpotLight(Controller.topLevelGrid, messageDisplayer, Size.Empty, new Point(), TranslationManager.Instance.Translate("VE_CodeInspectionTourStep9").ToString(), UCEffectsMessageBoxLocation.Left, 10, 35, true, true, TranslationManager.Instance.Translate("VE_Tour_ExitButtonText").ToString(), onExitFromTour, true, TranslationManager.Instance.Translate("VE_Tour_ContinueButtonText").ToString(), OnStep9Completed, 600, 600, new Tuple<object, object>(Controller.topLevelGrid, null));
                }));                
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("CodeInspectionTour => Step9Internal", ex);
            }
        }

        #region "OnStepCompleted"

        /// <summary>
        /// Exit-button callback for every step. It runs the full close, including the tracking
        /// event and the navigator close.
        /// </summary>
        public void onExitFromTour(object obj)
        {            
            CloseTour();
        }


        /// <summary>
        /// Marks the tour as started in the guided tour settings, saves them and emits the started
        /// event. These run before ValidateCurrentStep, so they happen even when the step no longer
        /// matches.
        /// </summary>
        public void OnStep1Completed(object obj)
        {
            Talmerex.VisualExpert.Engine.Tools.VEConfigRecorder.GuidedTourSettings.CodeInspectionTourStarted = true;
            Talmerex.VisualExpert.Engine.Tools.VEConfigRecorder.SaveGuidedTourSetting();
            IFeatureTourNavigator mainNav = FeatureTour.GetNavigator();
            var step = mainNav.GetCurrentTourCurrentStep();
            String msg = $"{this.Name} : {step.ID} - {step.Name}";
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_QuickTourStarted, msg);
            // Each completion callback sets StepCompletedCount before validating, so the count is
            // updated even when the current step has moved on.
            StepCompletedCount = 1;
            if (ValidateCurrentStep("Code Inspection Tour Step1"))
            {
                Controller.MessageLogManager.AddMessageLog("Step1 Completed", "Step1 Completed", EventLogEntryType.Information);
                MoveNextStep();
            }
        }
        /// <summary>
        /// Does not advance: the tour waits for the user to run the inspection-issues macro, which
        /// IsValidNextStepElement accepts once the count is 2.
        /// </summary>
        private void OnStep2Completed(object obj)
        {                     
            StepCompletedCount = 2;
            if (ValidateCurrentStep("Code Inspection Tour Step2"))
                Controller.MessageLogManager.AddMessageLog("Step2 Completed", "Step2 Completed", EventLogEntryType.Information);
        }
        private void OnStep3Completed(object obj)
        {            
            StepCompletedCount = 3;
            if(ValidateCurrentStep("Code Inspection Tour Step3"))
            {
                // A null obj from the spotlight closes the tour; otherwise the spotlight is
                // finished with OnShowSpotLightMessageCompleted before advancing.
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    
                    Controller.MessageLogManager.AddMessageLog("Step3 Completed", "Step3 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour(true);
                }
            }
        }
        /// <summary>
        /// Advances automatically once the highlighted code-rule item's message has faded out.
        /// </summary>
        private void OnStep4Completed(object obj)
        {
            StepCompletedCount = 4;

            if (ValidateCurrentStep("Code Inspection Tour Step4"))
            {
                Controller.MessageLogManager.AddMessageLog("Step4 Completed", "Step4 Completed", EventLogEntryType.Information);
                MoveNextStep();
            }
        }
        /// <summary>
        /// Waits for the user to pick a code-rule item; the step 5 rule is in IsValidStepElement
        /// and ValidStep.
        /// </summary>
        private void OnStep5Completed(object obj)
        {
            StepCompletedCount = 5;
            if (ValidateCurrentStep("Code Inspection Tour Step5"))
            {
                Controller.MessageLogManager.AddMessageLog("Step5 Completed", "Step5 Completed", EventLogEntryType.Information);
            }
        }
        /// <summary>
        /// Waits for the user to run the issue-found macro.
        /// </summary>
        private void OnStep6Completed(object obj)
        {
            StepCompletedCount = 6;
            if (ValidateCurrentStep("Code Inspection Tour Step6"))
                Controller.MessageLogManager.AddMessageLog("Step6 Completed", "Step6 Completed", EventLogEntryType.Information);
        }
        /// <summary>
        /// Same spotlight completion as step 3: finish the spotlight and advance, or close the tour
        /// when obj is null.
        /// </summary>
        private void OnStep7Completed(object obj)
        {
            StepCompletedCount = 7;
            if (ValidateCurrentStep("Code Inspection Tour Step7"))
            {
                if (obj != null)
                {
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);
                    Controller.MessageLogManager.AddMessageLog("Step7 Completed", "Step7 Completed", EventLogEntryType.Information);
                    MoveNextStep();
                }
                else
                {
                    CloseTour(true);
                }
            }

        }
        /// <summary>
        /// Waits for the user to pick a source-code item that passes the step 8 rule.
        /// </summary>
        private void OnStep8Completed(object obj)
        {
            StepCompletedCount = 8;
            if (ValidateCurrentStep("Code Inspection Tour Step8"))
                Controller.MessageLogManager.AddMessageLog("Step8 Completed", "Step8 Completed", EventLogEntryType.Information);

        }
        /// <summary>
        /// Ends the tour: finishes the spotlight, shows the translated completion message for 1.5
        /// seconds with "Okay" text, then closes the tour. Because step 9 is still current at that
        /// point, the tracking message gets the all-steps suffix.
        /// </summary>
        private void OnStep9Completed(object obj)
        {
            StepCompletedCount = 9;
            if (ValidateCurrentStep("Code Inspection Tour Step9"))
            {
                if (obj != null)
                {                    
                    VEEffectsManager.OnShowSpotLightMessageCompleted(obj);                    
                    VEEffectsManager.ShowMessageWindow(TranslationManager.Instance.Translate("VE_TourCompletedStep").ToString(), TimeSpan.FromSeconds(1.5), false, null, "Okay", null, null, 600, 600, null);
                    Controller.MessageLogManager.AddMessageLog("Step9 Completed", "Step9 Completed", EventLogEntryType.Information);
                    CloseTour();
                }
            }

        }

        #endregion //OnStepCompleted
    }
}
