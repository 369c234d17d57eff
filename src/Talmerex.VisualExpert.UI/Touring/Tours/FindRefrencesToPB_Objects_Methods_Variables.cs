/*
 * Defines a PowerBuilder guided tour that walks the user through macros in the tree view: global
 * variables, global functions, external functions, all PBLs and the component list, each followed
 * by an impact analysis on the chosen item. Tour steps are identified by fixed strings ending in
 * "StepN". Validator switches map each step to the kind of element that may advance it, either a
 * macro (VEMacroUI or ToggleButton) or a tree item (VEItemUI or TourNavigationData).
 * MoveToNextStep advances the ThinkSharp navigator when the matching check passes. The public
 * SetTourOn... actions point the tour target at macros or tree nodes and run macros.
 * CurrentImpactAnalysisMacroId carries the impact analysis macro chosen from the current selection
 * over to the later step that executes it.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.UI.Touring.Tours;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Linq;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// class for find refrences to PB Variable tour
    /// </summary>
    public class FindRefrencesToPB_Objects_Methods_Variables : VETourBase
    {
        /// <summary>
        /// Macro ids checked by IsValidMacroItemById in the validator switches and passed to
        /// SetTourOnMacro or ExecutetMacroForTour. Step2 uses the global variables id, Step7 global
        /// functions, Step12 external functions, Step18 all PBLs and Step21 the component list.
        /// </summary>
        private const string GLOBALVARIABLESMACRO = "PB_GetGlobalVariablesForProject";
        private const string GLOBALFUNCTIONSMACRO = "PB_GetGlobalFunctionsForProject";
        private const string EXTERNALFUNCTIONSMACRO = "PB_GetExternalFunctionsForProject";
        private const string ALLPBLSMACRO = "PB_GetPblListForProject";
        private const string COMPONENTLISTMACRO = "PB_GetComponentList";

        /// <summary>
        /// The three impact analysis macro ids. GetImapactAnalysisMacroIdByItemType chooses one of
        /// them from the type of the first selected tree item. IMPACTANALYSISMACRO is also the
        /// fallback and the value the main constructor stores.
        /// </summary>
        private const string IMPACTANALYSISMACRO = "PB_GetImpactAnalysis";
        private const string IMPACTANALYSISMACRO_REF = "PB_Ref_GetImpactAnalysis";
        private const string IMPACTANALYSISMACRO_FUNOBJ = "PB_GetImpactAnalysisFunObj";

        /// <summary>
        /// Holds the impact analysis macro picked by SetTourOnImpactAnalysisMacroContainerItem, and
        /// is read by the three ...AndExecuteImpactAnalysisMacro actions. The container action
        /// therefore has to run before the matching execute action, otherwise the macro run is the
        /// one chosen for an earlier selection. The parameterless constructor leaves it null.
        /// </summary>
        public string CurrentImpactAnalysisMacroId { get; set; }

        /// <summary>
        /// Main constructor used when the tour runs against a real main window. The controller goes
        /// both to the base and into Controller, which every action method uses for logging. The
        /// base receives null as its third argument.
        /// </summary>
        public FindRefrencesToPB_Objects_Methods_Variables(string tourName, WPFConsole.MainWindow controller) :
            base(tourName, controller, null)
        {
            
            // The Previous button is hidden, so the user can only move forward through the steps.
            ShowPreviousButton = false;
            Controller = controller;
            // Seeds the macro id so an execute action still has a value if no container action has
            // run yet.
            CurrentImpactAnalysisMacroId = IMPACTANALYSISMACRO;
        }

        /// <summary>
        /// Parameterless constructor that only names the tour "Default". Controller and
        /// CurrentImpactAnalysisMacroId stay unset, so the action methods and EnableAccess, which
        /// log through Controller, need an instance built with the other constructor.
        /// </summary>
        public FindRefrencesToPB_Objects_Methods_Variables() : base("Default")
        {
        }

        /// <summary>
        /// Builds a new one-element list on each call, so the tour is offered only for
        /// PowerBuilder.
        /// </summary>
        public override List<VELanguage> GetLanguages()
        {
            List<VELanguage> result = new List<VELanguage>();
            result.Add(VELanguage.PowerBuilder);
            return result;
        }
        /// <summary>
        /// Picks the access flags for a step. Steps 2, 5, 7, 10, 12, 15, 18, 21 and 24 get one flag
        /// set; every other step id gets the other set. Those nine steps are exactly the ones the
        /// macro validators accept, so the split follows whether the step expects a macro click or
        /// a tree item.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            // Uses ordinal string Equals on stepId, so the id must match the full step text
            // exactly, including case.
            if (stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step2")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step5")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step7")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step10")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step12")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step15")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step18")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step21")
                    || stepId.Equals("Find Refrences To PB Objects Methods and variables Tour Step24"))
            {
                // Flag set for macro steps: first flag false, second and third true.
                EnableDisableAccessTo(Controller, false, true, true);
            }
            else
            {
                // Flag set for tree-item steps: first flag true, second false, third true.
                EnableDisableAccessTo(Controller, true, false, true);
            }
        }

        /// <summary>
        /// Runs when access is restored. All three flags are passed as false, which differs from
        /// both sets used in DisableAccess, and a closing message is written to the message log.
        /// </summary>
        public override void EnableAccess(string stepId = null)
        {
            EnableDisableAccessTo(Controller, false, false, false);
            Controller.MessageLogManager.AddMessageLog("Find Refrences To PB Objects Methods and variables Tour Closed", "Find Refrences To PB Objects Methods and variables Tour Closed", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Tells whether the given UI element may advance the current step, without moving the
        /// tour. The sender's runtime type picks the overload: VEItemUI, ToggleButton or VEMacroUI.
        /// Any other type, including null, is rejected.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            if (sender is Engine.API.Common.VEItemUI)
                return IsValidNextStepElementInternal(sender as Engine.API.Common.VEItemUI);
            else if (sender is ToggleButton)
                return IsValidNextStepElementInternal(sender as ToggleButton);
            else if (sender is UI.Model.VEMacroUI)
                return IsValidNextStepElementInternal(sender as UI.Model.VEMacroUI);
            else
                return false;
        }
        /// <summary>
        /// Each overload first reads the current step id. A null id means no step is active, and
        /// the element is rejected before any step-specific check runs.
        /// </summary>
        private bool IsValidNextStepElementInternal(Engine.API.Common.VEItemUI treeViewItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            return IsValidStepElement(treeViewItem, currentStep);
        }
        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            return IsValidStepElement(toggleButton, currentStep);
        }
        private bool IsValidNextStepElementInternal(UI.Model.VEMacroUI vEMacroUI)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            return IsValidStepElement(vEMacroUI, currentStep);
        }

        /// <summary>
        /// Macro check for a VEMacroUI. Most macro steps require a macro with one fixed id. For
        /// example, at Step7 only a macro whose id matches PB_GetGlobalFunctionsForProject passes.
        /// The four impact analysis steps (5, 10, 15, 24) accept any item that
        /// IsValidImpactAnalysisMacroItem approves, whichever of the three impact ids was chosen.
        /// </summary>
        private bool IsValidStepElement(UI.Model.VEMacroUI vEMacroUI, string currentStep)
        {
            switch (currentStep)
            {
                case "Find Refrences To PB Objects Methods and variables Tour Step2":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, GLOBALVARIABLESMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step5":
                case "Find Refrences To PB Objects Methods and variables Tour Step10":
                case "Find Refrences To PB Objects Methods and variables Tour Step15":
                case "Find Refrences To PB Objects Methods and variables Tour Step24":
                    return VEItemsHelper.IsValidImpactAnalysisMacroItem(vEMacroUI);
                case "Find Refrences To PB Objects Methods and variables Tour Step7":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, GLOBALFUNCTIONSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step12":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, EXTERNALFUNCTIONSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step18":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, ALLPBLSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step21":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, COMPONENTLISTMACRO);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Same step-to-macro table as the VEMacroUI overload, applied to a toggle button. Both
        /// switches and the ValidStep macro switch must be edited together when steps are
        /// renumbered.
        /// </summary>
        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {
                case "Find Refrences To PB Objects Methods and variables Tour Step2":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, GLOBALVARIABLESMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step5":
                case "Find Refrences To PB Objects Methods and variables Tour Step10":
                case "Find Refrences To PB Objects Methods and variables Tour Step15":
                case "Find Refrences To PB Objects Methods and variables Tour Step24":
                    return VEItemsHelper.IsValidImpactAnalysisMacroItem(toggleButton);
                case "Find Refrences To PB Objects Methods and variables Tour Step7":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, GLOBALFUNCTIONSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step12":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, EXTERNALFUNCTIONSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step18":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, ALLPBLSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step21":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, COMPONENTLISTMACRO);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Tree-item check used before the tour moves. Each selection pair (3/4, 8/9, 13/14, 19/20,
        /// 22/23) accepts its item kind at both steps of the pair. Steps 6, 11, 16 and 25 accept
        /// any tree item. The pair 13/14 uses the same function check as 8/9. Steps with no case,
        /// such as Step17, reject every tree item.
        /// </summary>
        private bool IsValidStepElement(Engine.API.Common.VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Find Refrences To PB Objects Methods and variables Tour Step6":
                case "Find Refrences To PB Objects Methods and variables Tour Step11":                    
                case "Find Refrences To PB Objects Methods and variables Tour Step16":
                case "Find Refrences To PB Objects Methods and variables Tour Step25":
                    return true;
                case "Find Refrences To PB Objects Methods and variables Tour Step3":
                case "Find Refrences To PB Objects Methods and variables Tour Step4":
                    return VEItemsHelper.IsVariableItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step8":                    
                case "Find Refrences To PB Objects Methods and variables Tour Step9":
                    return VEItemsHelper.IsFunctionItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step13":                    
                case "Find Refrences To PB Objects Methods and variables Tour Step14":
                    return VEItemsHelper.IsFunctionItem(treeViewItem); 
                case "Find Refrences To PB Objects Methods and variables Tour Step19":
                case "Find Refrences To PB Objects Methods and variables Tour Step20":
                    return VEItemsHelper.IsPBLItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step22":
                case "Find Refrences To PB Objects Methods and variables Tour Step23":
                    return VEItemsHelper.IsComponentItem(treeViewItem);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Entry point when the user acts on an element during a step. The sender's type chooses
        /// the MoveToNextStep overload, and each overload validates before calling GoNext. An
        /// unmatched type, including null, leaves the tour where it is and returns false.
        /// </summary>
        public override bool OnManualTourStepExecution(object sender)
        {
            if (sender is UI.Model.VEMacroUI)
                return MoveToNextStep(sender as UI.Model.VEMacroUI);
            else if (sender is Engine.API.Common.VEItemUI)
                return MoveToNextStep(sender as Engine.API.Common.VEItemUI);
            else if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);
                
            // Reached only when the sender is none of the three handled types.
            return false;
        }

        /// <summary>
        /// Advances when a tree navigation event carries an item that ValidStep accepts. The result
        /// is whatever GoNext(true) reports from the ThinkSharp navigator.
        /// </summary>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            if (!ValidStep(tourNavigationData, currentStep))
                return false;
            return ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }
        /// <summary>
        /// A direct VEItemUI click can only advance the second step of each selection pair (4, 9,
        /// 14, 20, 23) or the free steps 6, 11, 16 and 25. The first step of each pair advances
        /// only through TourNavigationData.
        /// </summary>
        private bool MoveToNextStep(Engine.API.Common.VEItemUI treeViewItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            if (!ValidStep(treeViewItem, currentStep))
                return false;
            return ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }
        /// <summary>
        /// Validates a macro click, then moves the navigator. The macro ValidStep sets
        /// extrastepneeded to false on entry and no case assigns it, so as written only the final
        /// GoNext runs.
        /// </summary>
        private bool MoveToNextStep(UI.Model.VEMacroUI macroItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            bool extrastepneeded = false;
            if (!ValidStep(macroItem, currentStep, out extrastepneeded))
                return false;

            // The navigator is fetched once so that both possible GoNext calls act on the same
            // tour navigator.
            ThinkSharp.FeatureTouring.Navigation.ITourNavigator tourNavigator = ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator();
            // When an extra step is reported, the result of the first GoNext is discarded. Only
            // the second call's result is returned.
            if (extrastepneeded)
                tourNavigator.GoNext(true);
            return tourNavigator.GoNext(true);
        }
        /// <summary>
        /// Tree-item rule for a direct VEItemUI click. Only the closing step of each selection pair
        /// checks the item kind. For example, at Step9 a function item returns true and the tour
        /// moves to Step10. At Step8 the click returns false.
        /// </summary>
        private bool ValidStep(Engine.API.Common.VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Find Refrences To PB Objects Methods and variables Tour Step6":
                case "Find Refrences To PB Objects Methods and variables Tour Step11":
                case "Find Refrences To PB Objects Methods and variables Tour Step16":
                case "Find Refrences To PB Objects Methods and variables Tour Step25":
                    return true;
                case "Find Refrences To PB Objects Methods and variables Tour Step4":
                    return VEItemsHelper.IsVariableItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step9":
                    return VEItemsHelper.IsFunctionItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step14":
                    return VEItemsHelper.IsFunctionItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step20":
                    return VEItemsHelper.IsPBLItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step23":
                    return VEItemsHelper.IsComponentItem(treeViewItem);
                default:
                    return false;
            }
        }
        /// <summary>
        /// Rule for navigation events from the tree view. The event's Item must be a VEItemUI;
        /// otherwise it is rejected before the switch, even at Step25. At the first step of a pair,
        /// a matching item advances the tour. At the second step, the method re-targets the tour
        /// and returns false.
        /// </summary>
        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            var treeViewItem = tourNavigationData.Item as Engine.API.Common.VEItemUI;
            if (treeViewItem == null)
                return false;

            switch (currentStep)
            {
                // Example: at Step3, navigating to a variable returns true and the tour moves to
                // Step4.
                case "Find Refrences To PB Objects Methods and variables Tour Step3":
                    return VEItemsHelper.IsVariableItem(treeViewItem);
                // At Step4 each further navigation re-points the tour bubble at the newly
                // navigated tree node and enables the Next button. It returns false so this call
                // never advances the tour. The user confirms with Next or with a direct item
                // click, which passes ValidStep for VEItemUI.
                case "Find Refrences To PB Objects Methods and variables Tour Step4":
                    // The Next button is enabled before retargeting, so confirmation is possible
                    // once an item has been reached.
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(true);
                    // The tree view is cast with as; the step id passed here must equal the
                    // current step so that the target is attached to the right step.
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Find Refrences To PB Objects Methods and variables Tour Step4");
                    // UpdateTourTarget makes the navigator reposition the bubble on the element
                    // just set as the target.
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
                // Steps 8 and 9 repeat the Step3/Step4 pattern for function items.
                case "Find Refrences To PB Objects Methods and variables Tour Step8":
                    return VEItemsHelper.IsFunctionItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step9":
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Find Refrences To PB Objects Methods and variables Tour Step9");
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
                // Steps 13 and 14 use the same pattern and the same function-item check as steps 8
                // and 9.
                case "Find Refrences To PB Objects Methods and variables Tour Step13":
                    return VEItemsHelper.IsFunctionItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step14":
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Find Refrences To PB Objects Methods and variables Tour Step14");
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
                // Steps 19 and 20 repeat the pattern for PBL items.
                case "Find Refrences To PB Objects Methods and variables Tour Step19":
                    return VEItemsHelper.IsPBLItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step20":
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Find Refrences To PB Objects Methods and variables Tour Step20");
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
                // Steps 22 and 23 repeat the pattern for component items.
                case "Find Refrences To PB Objects Methods and variables Tour Step22":
                    return VEItemsHelper.IsComponentItem(treeViewItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step23":
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Find Refrences To PB Objects Methods and variables Tour Step23");
                    ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;
                // The final step accepts any navigated VEItemUI.
                case "Find Refrences To PB Objects Methods and variables Tour Step25":
                    return true;
                default:
                    return false;
            }
        }


        /// <summary>
        /// Macro rule used when a VEMacroUI is clicked. It mirrors the table in IsValidStepElement
        /// and reports through extrastepneeded whether the caller should advance one extra step.
        /// </summary>
        private bool ValidStep(UI.Model.VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            // The out parameter is set before the switch so it is defined on every return path,
            // including the default false.
            extrastepneeded = false;
            switch (currentStep)
            {
                case "Find Refrences To PB Objects Methods and variables Tour Step2":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, GLOBALVARIABLESMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step5":
                case "Find Refrences To PB Objects Methods and variables Tour Step10":
                case "Find Refrences To PB Objects Methods and variables Tour Step15":
                case "Find Refrences To PB Objects Methods and variables Tour Step24":
                    return VEItemsHelper.IsValidImpactAnalysisMacroItem(macroItem);
                case "Find Refrences To PB Objects Methods and variables Tour Step7":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, GLOBALFUNCTIONSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step12":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, EXTERNALFUNCTIONSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step18":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, ALLPBLSMACRO);
                case "Find Refrences To PB Objects Methods and variables Tour Step21":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, COMPONENTLISTMACRO);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only forwards to the base; no tour-specific cleanup happens here.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            base.OnTourClosed(tourName);
        }
        #region Tasks Execution on tour started
        /// <summary>
        /// Queues the default-macro run through the application dispatcher with Loaded priority. If
        /// the tree view returns false, the call is repeated once, and the second result is
        /// ignored. OnAllTasksFinished is passed as the completion callback.
        /// </summary>
        private void ExecuteDefaultMacrosForTour(UCTreeView treeView)
        {
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
            {
                if (!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
                    treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
            }, false);
        }
        /// <summary>
        /// Same single-retry pattern as above for one named macro. Every SetTourOn...AndExecute...
        /// action starts its macro through this method before it moves the tour target.
        /// </summary>
        private void ExecutetMacroForTour(UCTreeView treeView, string macroName)
        {
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
            {
                // A false return triggers exactly one more attempt with the same macro name and
                // callback.
                if (!treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName))
                    treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName);
            }, false);
        }

        /// <summary>
        /// Chooses the impact analysis macro from the type of the first selected tree item. With no
        /// selection it falls back to PB_GetImpactAnalysis. Type C_M gives the function/object
        /// variant. The listed SQL and column types give the reference variant. For example, a
        /// selected SQL_Insert item yields PB_Ref_GetImpactAnalysis.
        /// </summary>
        private string GetImapactAnalysisMacroIdByItemType(UCTreeView treeView)
        {
            // FirstOrDefault means only the first selected item decides when several are selected.
            Engine.API.Common.VEItemUI item = treeView.VeItemsSeleted.FirstOrDefault();
            if (item == null)
                return IMPACTANALYSISMACRO;
             
            switch(item.Type)
            {
                case Talmerex.VisualExpert.Common.Model.VEItemType.C_M:
                    return IMPACTANALYSISMACRO_FUNOBJ;
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALIASFROMCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALIASMAINCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALIASSELECTCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALIASSETCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALIASWHERECLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALIASINTOCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_ALTERTABLE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_CLAUSEFROM:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_CLAUSEJOIN:
                case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Column:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_COLUMNDESC:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_CURSOR:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SqlDatabase:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_Delete:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_Insert:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_INTOCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_LANGUAGECALL:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_LIBRARY:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_OBJECT_COLUMN_REF:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_OBJECT_REF:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_PRIVILEGES:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_PSELECTCLAUSE:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_Update:
                    return IMPACTANALYSISMACRO_REF;
                // VESQL_INDEX and SQL_PK are listed next to default, so they get the plain macro
                // rather than the reference variant.
                case Talmerex.VisualExpert.Common.Model.VEItemType.VESQL_INDEX:
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQL_PK:
                default:
                    return IMPACTANALYSISMACRO;
            }
          
        }

        /// <summary>
        /// Completion callback passed to the macro runs. It unsubscribes itself from the
        /// TourTasksManager that raised the event, so a later run does not call it again through
        /// the same subscription. The sender is cast with as before use.
        /// </summary>
        public void OnAllTasksFinished(object sender)
        {
            (sender as TourTasksManager).OnAllTasksFinished -= OnAllTasksFinished;
        }

        #endregion
        /// <summary>
        /// Reports whether the navigator's current tour is an instance of this class. The is test
        /// already yields false for null, so the explicit null check does not change the result.
        /// </summary>
        public static bool IsTourRunning()
        {
            ThinkSharp.FeatureTouring.Models.Tour currentTour =
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().
                GetCurrentTour();

            return (currentTour != null) && (currentTour is FindRefrencesToPB_Objects_Methods_Variables);
        }

        #region TourActions
        // ===========================================================
        // FindRefrencesToPB_Objects_Methods_Variables_Tour
        // ===========================================================
        /// <summary>
        /// Set PB Project Element On TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>       
        /// <param name="isCalledAfterMacroExecution"></param>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourOnPBProejct(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // The flag is raised while the guided tour moves the tree view. It is cleared again on
            // both the not-found return and the normal end.
            GuidedTourManager.RefreshingViewFromGuidedTour = true;
            // Access is restricted for the targeted step id before any item is looked up.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            Engine.API.Common.VETreeviewItem pbProjectSourceItem = UIElementFinder.GetPBProjectItem(treeView);
            // With no PowerBuilder project item in the tree, a translated message is shown and
            // Next is disabled, so the tour stays on this step.
            if (pbProjectSourceItem == null)
            {
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_PBProjectItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_PBProjectItemNotFoundMsg").ToString());
                ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(false);
                GuidedTourManager.RefreshingViewFromGuidedTour = false;
                return;
            }
            // After a macro run the variant named ForMacroExecution is used to select the item and
            // set the target; otherwise the plain variant is used. setTourElementAndPlacement is
            // passed through.
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, pbProjectSourceItem, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, pbProjectSourceItem, targetedElementId, setTourElementAndPlacement);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Power Builder Project", "Set Tour Element On Power Builder Project", System.Diagnostics.EventLogEntryType.Information);
            GuidedTourManager.RefreshingViewFromGuidedTour = false;
        }
        /// <summary>
        /// Set GLobal Variables Macro Container For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnGLobalVariablesMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Unlike the selected-item helpers, SetTourOnPBProejct does not return early when
            // setTourElementAndPlacement is false. It still looks up the project item, shows the
            // not-found message if needed, and passes false on to the selection helper. The macro
            // with the global variables id is then set as the target for this step.
            SetTourOnPBProejct(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, GLOBALVARIABLESMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Global Variables Macro", "Set Tour Element On Global Variables Macro", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Set PB Project Element On TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour and Execute macro
        /// </summary>    
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnPBProejctAndExecuteGLobalVariablesMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // The global variables macro is started first. Then the project node is selected
            // through the after-macro path, and the tour target is placed there.
            ExecutetMacroForTour(treeView, GLOBALVARIABLESMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Power Builder Project And Execute Global Variables Macro", "Set Tour Element On Power Builder Project And Execute Global Variables Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnPBProejct(true, controller, treeView, targetedElementId, true); 
        }
        /// <summary>
        /// Set Selected Variable on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>       
        /// <param name="isCalledAfterMacroExecution"></param>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourOnSelectedVariable(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // Access is restricted first, so even a call with setTourElementAndPlacement false
            // applies the step's access flags.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            // Callers that only want the access change pass false and stop here. The impact
            // analysis container action does this.
            if (!setTourElementAndPlacement)
                return;
            // The variable lookup receives null as its second argument.
            Engine.API.Common.VETreeviewItem variableSourceItem = UIElementFinder.GetSelectedVariableItem(treeView, null);
            if (variableSourceItem == null)
            {                
                // When no variable is selected, the user is told so and the tour jumps to Step7,
                // skipping the rest of the variable branch.
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_VariableItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_VariableItemNotFoundMsg").ToString());
                StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Find Refrences To PB Objects Methods and variables Tour Step7");
            }
            else
            {
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, variableSourceItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, variableSourceItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Variable", "Set Tour Element On Selected Variable", System.Diagnostics.EventLogEntryType.Information);
            }
        }
        /// <summary>
        /// Set Impact Analysis Macro Container For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>       
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnImpactAnalysisMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // The targeted step decides which selected-item helper runs in access-only mode: Step5
            // variable, Step10 and Step15 function, Step24 component. Any other step id skips this
            // part and still picks and targets a macro.
            if (targetedElementId == "Find Refrences To PB Objects Methods and variables Tour Step5")
                SetTourOnSelectedVariable(false, controller, treeView, targetedElementId, false);
            else if (targetedElementId == "Find Refrences To PB Objects Methods and variables Tour Step10")
                SetTourOnSelectedFunction(false, controller, treeView, targetedElementId, false);
            else if (targetedElementId == "Find Refrences To PB Objects Methods and variables Tour Step15")
                SetTourOnSelectedFunction(false, controller, treeView, targetedElementId, false);
            else if (targetedElementId == "Find Refrences To PB Objects Methods and variables Tour Step24")
                SetTourOnSelectedComponent(false, controller, treeView, targetedElementId, false);

            // The id is recomputed from the current tree selection and stored for the execute
            // action of the next step.
            CurrentImpactAnalysisMacroId = GetImapactAnalysisMacroIdByItemType(treeView);
            // The tour target moves to the chosen impact analysis macro, so the macro the user is
            // shown matches the one that will later run.
            UIElementFinder.SetTourOnMacro(controller, CurrentImpactAnalysisMacroId, targetedElementId);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Impact Analysis Macro", "Set Tour Element On Impact Analysis Macro", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Set Selected Variable on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour And Execute macro
        /// </summary>     
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnSelectedVariableAndExecuteImpactAnalysisMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Runs whichever impact analysis macro the container action stored. The selected
            // variable is then targeted through the after-macro path.
            ExecutetMacroForTour(treeView, CurrentImpactAnalysisMacroId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Variable And Execute Impact Analysis Macro", "Set Tour Element On Selected Variable And Execute Impact Analysis Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnSelectedVariable(true, controller, treeView, targetedElementId, true);
        }
        /// <summary>
        /// Set Global Functions Macro Container For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>       
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnGLobalFunctionsMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Same sequence as the global variables container, using the global functions macro
            // id.
            SetTourOnPBProejct(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, GLOBALFUNCTIONSMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Global Functions Macro", "Set Tour Element On Global Functions Macro", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Set PB Project Element On TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour and Execute macro
        /// </summary>       
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnPBProejctAndExecuteGLobalFunctionsMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Runs the global functions macro, then places the target on the project node after
            // the macro run.
            ExecutetMacroForTour(treeView, GLOBALFUNCTIONSMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Power Builder Project And Execute Global Functions Macro", "Set Tour Element On Power Builder Project And Execute Global Functions Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnPBProejct(true, controller, treeView, targetedElementId, true);
        }
        /// <summary>
        /// Set Selected Function on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>  
        /// <param name="isCalledAfterMacroExecution"></param>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourOnSelectedFunction(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // Same structure as SetTourOnSelectedVariable: access first, early return when only
            // access is wanted, then lookup.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            Engine.API.Common.VETreeviewItem functionSourceItem = UIElementFinder.GetSelectedFunctionItem(treeView);
            if (functionSourceItem == null)
            {
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_FunctionItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_FunctionItemNotFoundMsg").ToString());
                // With no function selected, the tour jumps to Step12. The impact analysis
                // container also calls this helper for Step15, although in that call
                // setTourElementAndPlacement is false, so this branch does not run there.
                StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Find Refrences To PB Objects Methods and variables Tour Step12");
            }
            else
            {
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, functionSourceItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, functionSourceItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Global Function", "Set Tour Element On Selected Global Function", System.Diagnostics.EventLogEntryType.Information);
            }
        }

        /// <summary>
        /// Set Selected Function on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour And Execute macro
        /// </summary>        
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnSelectedFunctionAndExecuteImpactAnalysisMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // After starting the impact analysis macro, only this execute action waits on the tree
            // view's dispatcher for background work before it looks up the selected function.
            ExecutetMacroForTour(treeView, CurrentImpactAnalysisMacroId);
            UIElementFinder.WaitForBackgroundProcess(treeView.Dispatcher);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Function And Execute Impact Analysis Macro", "Set Tour Element On Selected Function And Execute Impact Analysis Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnSelectedFunction(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// Set External Functions Macro Container For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>      
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnExternalFunctionsMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Same sequence as the other container actions, using the external functions macro id.
            SetTourOnPBProejct(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, EXTERNALFUNCTIONSMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On External Functions Macro", "Set Tour Element On External Functions Macro", System.Diagnostics.EventLogEntryType.Information);
        }
        /// <summary>
        /// Set PB Project Element On TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour and execute External Functions macro
        /// </summary>        
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnPBProejctAndExecuteExternalFunctionsMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Runs the external functions macro, then targets the project node after the macro
            // run.
            ExecutetMacroForTour(treeView, EXTERNALFUNCTIONSMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Power Builder Project And Execute External Functions Macro", "Set Tour Element On Power Builder Project And Execute External Functions Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnPBProejct(true, controller, treeView, targetedElementId, true);
        }
        /// <summary>
        /// Set Selected External Function on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>       
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourOnSelectedExternalFunction(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // This helper has no isCalledAfterMacroExecution parameter. It always uses the plain
            // selection path.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            Engine.API.Common.VETreeviewItem functionSourceItem = UIElementFinder.GetSelectedExternalFunctionItem(treeView);
            if (functionSourceItem == null)
            {
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_FunctionItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_FunctionItemNotFoundMsg").ToString());
                // With no external function selected, the tour jumps to Step17.
                StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Find Refrences To PB Objects Methods and variables Tour Step17");
            }
            else
            {
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, functionSourceItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected External Function", "Set Tour Element On Selected External Function", System.Diagnostics.EventLogEntryType.Information);
            }
        }
        /// <summary>
        /// Set PBL Element on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>       
        /// <param name="isCalledAfterMacroExecution"></param>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourElementOnPBL(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetElementId, bool setTourElementAndPlacement = true)
        {
            // Targets the PBLs node rather than a selected PBL. A missing node disables Next and
            // returns without logging.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetElementId);
            if (!setTourElementAndPlacement)
                return;
            Engine.API.Common.VETreeviewItem pblSourceItem = UIElementFinder.GetPBLSItem(treeView);
            if (pblSourceItem == null)
            {
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_PBLsItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_PBLsItemNotFoundMsg").ToString());
                ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(false);
                return;
            }
            // Outside a macro run the BringIntoView selection variant is used, so the node is
            // scrolled into view.
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, pblSourceItem, targetElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTargetBringIntoView(treeView, pblSourceItem, targetElementId, setTourElementAndPlacement);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On PBL", "Set Tour Element On PBL", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Set All PBLs Macro Container For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>     
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnAllPBLsMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Access-only call for the step, followed by targeting the default macro rather than a
            // macro looked up by id. The Step18 validators, by contrast, require the all-PBLs id.
            SetTourElementOnPBL(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On All PBLs Macro", "Set Tour Element On All PBLs Macro", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Set PBL Element on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour And Execute macro
        /// </summary>    
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnPBLAndExecuteAllPBLMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Runs the all-PBLs macro, then targets the PBLs node through the after-macro path.
            ExecutetMacroForTour(treeView, ALLPBLSMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On PBL And Execute All PBLs Macro", "Set Tour Element On PBL And Execute All PBLs Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourElementOnPBL(true, controller, treeView, targetedElementId, true);
        }
        /// <summary>
        /// Set Selected PBL on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>  
        /// <param name="isCalledAfterMacroExecution"></param>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourOnSelectedPBL(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // Unlike the variable and function helpers, a missing selected PBL does not jump to
            // another step. It shows a message and disables Next, leaving the tour on this step.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            Engine.API.Common.VETreeviewItem pblSourceItem = UIElementFinder.GetSelectedPBLItem(treeView);
            if (pblSourceItem == null)
            {
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_PBLItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_PBLItemNotFoundMsg").ToString());
                ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(false);
            }
            else
            {
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, pblSourceItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetBringIntoView(treeView, pblSourceItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected PBL", "Set Tour Element On Selected PBL", System.Diagnostics.EventLogEntryType.Information);
            }
        }

        /// <summary>
        /// Set Comonent list Macro Container For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>      
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnComponentlistMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Access-only call for the selected PBL step, then the component list macro is
            // targeted by id.
            SetTourOnSelectedPBL(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, COMPONENTLISTMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Component list Macro", "Set Tour Element On Component list Macro", System.Diagnostics.EventLogEntryType.Information);
        }

        /// <summary>
        /// Set PBL Element On TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour And Execute macro
        /// </summary>       
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnSelectedPBLAndExecuteComponentlistMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Runs the component list macro, then targets the selected PBL through the after-macro
            // path.
            ExecutetMacroForTour(treeView, COMPONENTLISTMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected PBL And Execute Component list Macro", "Set Tour Element On Selected PBL And Execute Component list Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnSelectedPBL(true, controller, treeView, targetedElementId, true);
        }
        /// <summary>
        /// Set Selected Component on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour
        /// </summary>      
        /// <param name="isCalledAfterMacroExecution"></param>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        /// <param name="setTourElementAndPlacement"></param>
        public void SetTourOnSelectedComponent(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // Looks for the component selected under a PBL. If none is found, the message is shown
            // and Next is disabled, with no step jump.
            ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            Engine.API.Common.VETreeviewItem pblComponentSourceItem = UIElementFinder.GetSelectedComponentFromPBL(treeView);
            if (pblComponentSourceItem == null)
            {
                UIElementFinder.ShowMessage(controller, UI.Globalization.TranslationManager.Instance.Translate("VETour_ComponentItemNotFoundTitle").ToString(), UI.Globalization.TranslationManager.Instance.Translate("VETour_ComponentItemNotFoundMsg").ToString());
                ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().EnableShowNextButton(false);
            }
            else
            {
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, pblComponentSourceItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetBringIntoView(treeView, pblComponentSourceItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Component", "Set Tour Element On Selected Component", System.Diagnostics.EventLogEntryType.Information);
            }
        }

        /// <summary>
        /// Set Selected Component on TreeView For FindRefrencesToPB_Objects_Methods_Variables Tour And Execute macro
        /// </summary>     
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnSelectedComponentAndExecuteImpactAnalysisMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Last execute action. It runs the stored impact analysis macro and then targets the
            // selected component, which finishes the chain for Step24.
            ExecutetMacroForTour(treeView, CurrentImpactAnalysisMacroId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Component And Execute Impact Analysis Macro", "Set Tour Element On Selected Component And Execute Impact Analysis Macro", System.Diagnostics.EventLogEntryType.Information);
            SetTourOnSelectedComponent(true, controller, treeView, targetedElementId, true);
        }
        #endregion
    }
}
