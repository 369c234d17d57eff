/*
 * Runs a guided tour in which the user picks a root node in the project tree, runs a macro on it,
 * then moves through a child node and three more macros, with steps named "Explore Inheritance
 * Dependencies Tour Step0" to "Step11". The tour framework asks IsValidNextStepElement whether a
 * clicked tree item, toggle button or macro fits the current step, and OnManualTourStepExecution
 * advances the navigator once the required action has happened. The public SetTourOn... methods
 * prepare each step: they lock the UI for the step, find the tree node or macro to highlight, make
 * it the tour target and fill the element kind into the translated step text. Macro steps come in
 * pairs: one method highlights the macro and the next runs it and then re-targets the tree node.
 * RootElementType and SelectedWindowName carry the chosen element kind and node name from one step
 * to the next.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ThinkSharp.FeatureTouring.Models;
using ThinkSharp.FeatureTouring.Navigation;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    public class ExploreInheritanceDependenciesTour : VETourBase
    {
        /// <summary>
        /// Macro ids matched against macro UI elements by VEItemsHelper.IsValidMacroItemById and
        /// passed by name to the tree view. Each one belongs to a pair of steps: 1–2, 4–5, 6–7 and
        /// 9–10.
        /// </summary>
        private const string DESCENDANTHIERARCHYMACRO =  "PB_GetDescendants";
        private const string INHERITANCEDEPENDENCIESMACRO = "PB_GetInheritanceDependencies";
        private const string DEFINITIONMACRO = "PB_GetDefinition";
        private const string LOCATEMACRO = "PB_GetLocation";

        /// <summary>
        /// Words put into the {0} placeholder of translated step titles and descriptions by
        /// UpdateStepContents. For Windows, the plural or the singular is picked by step id.
        /// </summary>
        private const string WINDOWS = "Windows";
        private const string WINDOW = "Window";
        private const string MENU = "Menu";
        private const string USEROBJECT = "UserObject";

        /// <summary>
        /// Name of the window, menu or user object node targeted during the selected-element steps.
        /// The lookups for that node and its definition item use it. It is null after construction
        /// and after the tour closes.
        /// </summary>
        public string SelectedWindowName { get; set; }
        /// <summary>
        /// Kind of element the tour is following. It picks the word in the step texts and is passed
        /// to the node lookups. It is reassigned from clicked nodes in Step1 and Step4, from the
        /// root-node lookup, and from the current selection.
        /// </summary>
        public VETourUIElementType RootElementType { get; set; }
        public ExploreInheritanceDependenciesTour(string tourName, WPFConsole.MainWindow controller) :
            base(tourName, controller)
        {
            // Back navigation is hidden for this tour, so the steps here are left through GoNext
            // calls.
            ShowPreviousButton = false;
            Controller = controller;
            // The tour starts on Windows wording until a root lookup or a user click sets another
            // kind.
            SelectedWindowName = null;
            RootElementType = VETourUIElementType.Windows;
        }

        /// <summary>
        /// Controller is not assigned by this constructor, so members that log through Controller
        /// need the other constructor.
        /// </summary>
        public ExploreInheritanceDependenciesTour() : base("Default") { }

        #region tour base abstract implementation

        public override List<VELanguage> GetLanguages()
        {
            // French is the only language listed for this tour.
            return new List<VELanguage>(){ VELanguage.FR };
        }

        /// <summary>
        /// Disables the main application UI access
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            // With no step id, all three access flags are passed as true. Steps 2, 5, 7 and 10
            // (the second step of each macro pair) clear the first flag. Every other step clears
            // the second flag instead. The third flag stays true in all cases here.
            if (string.IsNullOrEmpty(stepId))
                EnableDisableAccessTo(Controller, true, true, true);
            else
            {
                // projectview + viewmenu + file operations
                if (stepId.Equals("Explore Inheritance Dependencies Tour Step2") ||
                    stepId.Equals("Explore Inheritance Dependencies Tour Step5") ||   
                    stepId.Equals("Explore Inheritance Dependencies Tour Step7") ||
                    stepId.Equals("Explore Inheritance Dependencies Tour Step10"))
                {
                    EnableDisableAccessTo(Controller, false, true, true);
                }
                // projectexplorer + filesmenu + file operations
                else
                {
                    EnableDisableAccessTo(Controller, true, false, true);
                }
            }
        }

        /// <summary>
        /// Enables the main application UI access
        /// </summary>
        public override void EnableAccess(string stepId = null)
        {
            // The step id is ignored: closing the tour logs an entry and passes all three flags as
            // false.
            Controller.MessageLogManager.AddMessageLog("Explore Inheritance Dependencies Tour Closed", "Explore Inheritance Dependencies Tour Closed", EventLogEntryType.Information);
            EnableDisableAccessTo(Controller, false, false, false);
        }

        public override bool IsValidNextStepElement(object sender)
        {
            // Dispatch is by runtime type. ToggleButton senders are checked against the macro ids
            // just like VEMacroUI senders. Any other sender is rejected.
            if (sender is VEItemUI)
                return IsValidNextStepElementInternal(sender as VEItemUI);
            else if (sender is ToggleButton)
                return IsValidNextStepElementInternal(sender as ToggleButton);
            else if (sender is VEMacroUI)
                return IsValidNextStepElementInternal(sender as VEMacroUI);
            else
                return false;
        }
        // after selecting a tree view item
        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            // Without an active step, nothing counts as a valid target.
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            return IsValidStepElement(treeViewItem,currentStep);
        }

        // after selecting a tree view item
        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            return IsValidStepElement(toggleButton,currentStep);
        }

        // after executing macro
        private bool IsValidNextStepElementInternal(VEMacroUI vEMacroUI)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;

            return IsValidStepElement(vEMacroUI, currentStep);
        }

        /// <summary>
        /// Each macro is accepted in both steps of its pair, for example PB_GetDescendants in Step1
        /// and Step2. Macros are rejected in steps 0, 3, 8 and 11 and in unknown steps.
        /// </summary>
        private bool IsValidStepElement(VEMacroUI vEMacroUI,string currentStep)
        {
            switch (currentStep)
            {
                case "Explore Inheritance Dependencies Tour Step1":
                case "Explore Inheritance Dependencies Tour Step2":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, DESCENDANTHIERARCHYMACRO);

                case "Explore Inheritance Dependencies Tour Step4":
                case "Explore Inheritance Dependencies Tour Step5":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, INHERITANCEDEPENDENCIESMACRO);

                case "Explore Inheritance Dependencies Tour Step6":
                case "Explore Inheritance Dependencies Tour Step7":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, DEFINITIONMACRO);

                case "Explore Inheritance Dependencies Tour Step9":
                case "Explore Inheritance Dependencies Tour Step10":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, LOCATEMACRO);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Uses the same step-to-macro map as the VEMacroUI overload, so a macro's toggle button is
        /// valid in exactly the steps where the macro itself is.
        /// </summary>
        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {
                case "Explore Inheritance Dependencies Tour Step1":
                case "Explore Inheritance Dependencies Tour Step2":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, DESCENDANTHIERARCHYMACRO);

                case "Explore Inheritance Dependencies Tour Step4":
                case "Explore Inheritance Dependencies Tour Step5":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, INHERITANCEDEPENDENCIESMACRO);

                case "Explore Inheritance Dependencies Tour Step6":
                case "Explore Inheritance Dependencies Tour Step7":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, DEFINITIONMACRO);

                case "Explore Inheritance Dependencies Tour Step9":
                case "Explore Inheritance Dependencies Tour Step10":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, LOCATEMACRO);

                default:
                    return false;
            }
        }

        /// <summary>
        /// Tree items are valid as follows. Step0 and Step1 accept root nodes. Step3 and Step4
        /// accept concrete windows, menus and external programs. Step8 and Step9 accept what
        /// VEItemsHelper.IsLocateMacroItem accepts. Step11 accepts any item. Steps 2, 5, 6, 7 and
        /// 10 reject tree items.
        /// </summary>
        private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Explore Inheritance Dependencies Tour Step0":
                case "Explore Inheritance Dependencies Tour Step1":
                    return IsValidNextStep0Item(treeViewItem);

                case "Explore Inheritance Dependencies Tour Step3":
                case "Explore Inheritance Dependencies Tour Step4":
                    return IsValidNextStep3Item(treeViewItem);

                case "Explore Inheritance Dependencies Tour Step8":
                case "Explore Inheritance Dependencies Tour Step9":
                    return VEItemsHelper.IsLocateMacroItem(treeViewItem);
                case "Explore Inheritance Dependencies Tour Step11":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Move to next step if the event is caused by a required tour action
        /// </summary>        
        public override bool OnManualTourStepExecution(object sender)
        {
            // The result is the navigator's GoNext result, or false when the sender does not fit
            // the step. Unlike IsValidNextStepElement, ToggleButton senders are not handled here.
            if (sender is VEMacroUI)
                return MoveToNextStep(sender as VEMacroUI);
            else if (sender is VEItemUI)
                return MoveToNextStep(sender as VEItemUI);
            else if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);
            else
                return false;
        }

        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            // ValidStep may reconfigure the current step and return false on purpose. In that case
            // the tour stays on the same step and GoNext is skipped.
            if (!ValidStep(tourNavigationData, currentStep))
                return false;
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }
        private bool MoveToNextStep(VEItemUI treeViewItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            // Unlike IsValidStepElement, this path does not accept Step4: a concrete item advances
            // the tour only from Step3.
            if (!ValidStep(treeViewItem, currentStep))
                return false;
            return FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
        }

        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            string currentStep = GetCurrentTourStep();
            if (currentStep == null)
                return false;
            // When ValidStep asks for an extra step, GoNext runs twice. The first result is
            // discarded and only the second is returned.
            bool extrastepneeded = false;
            if (!ValidStep(macroItem, currentStep,out extrastepneeded))
                return false;
            var navigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            if (extrastepneeded)                
                navigator.GoNext(true);
            return navigator.GoNext(true);
        }

        /// <summary>
        /// Step0 and Step1 accept root nodes, and Step3 accepts concrete window, menu or external
        /// nodes. Every other step returns false.
        /// </summary>
        private bool ValidStep(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Explore Inheritance Dependencies Tour Step0":
                case "Explore Inheritance Dependencies Tour Step1":
                    return IsValidNextStep0Item(treeViewItem);

                case "Explore Inheritance Dependencies Tour Step3":
                    return IsValidNextStep3Item(treeViewItem);
                
                default:
                    return false;
            }
        }

        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            // Navigation data whose Item is not a VEItemUI never advances the tour.
            VEItemUI treeViewItem = tourNavigationData.Item as VEItemUI;
            if(treeViewItem == null) return false;

            switch (currentStep)
            {
                case "Explore Inheritance Dependencies Tour Step0":
                    return IsValidNextStep0Item(treeViewItem);
                case "Explore Inheritance Dependencies Tour Step1":
                    // In Step1 a click on a tree node reconfigures the step instead of advancing
                    // it. It records the node's kind, rewrites the text, enables Next and moves
                    // the highlight to that node. For example, clicking a PBRootMenu node makes
                    // RootElementType Menu, so the Step1 text shows "Menu". A node of any other
                    // type gives Unknown, and the text is then left unchanged.
                    RootElementType = GetElementType(treeViewItem);
                    UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step1", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep1").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep1_Description").ToString());
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Explore Inheritance Dependencies Tour Step1");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                case "Explore Inheritance Dependencies Tour Step3":
                    return IsValidNextStep3Item(treeViewItem);
                case "Explore Inheritance Dependencies Tour Step4":
                    // Step4 uses the same reconfigure-and-stay pattern as Step1, applied to the
                    // concrete node the user clicked.
                    RootElementType = GetElementType(treeViewItem);
                    UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step4", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep4").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep4_Description").ToString());
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Explore Inheritance Dependencies Tour Step4");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;


                case "Explore Inheritance Dependencies Tour Step8":
                    // IsValidNextStep8Item returns true for every item, so any tree navigation
                    // advances Step8.
                    return IsValidNextStep8Item(treeViewItem);
                case "Explore Inheritance Dependencies Tour Step9":
                    // Step9 only moves the highlight to the clicked node and enables Next. The
                    // element kind and text stay as they are.
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as UCTreeView, treeViewItem, "Explore Inheritance Dependencies Tour Step9");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                default:
                    return false;
            }
        }

        private VETourUIElementType GetElementType(VEItemUI treeViewItem)
        {
            // A root node and its children map to the same kind: PBRootWindows and PBWindow both
            // give Windows. ProgramExternal items are treated as user objects.
            switch (treeViewItem.Type)
            {
                case VEItemType.PBWindow:
                case VEItemType.PBRootWindows:
                    return VETourUIElementType.Windows;
                case VEItemType.PBMenu:
                case VEItemType.PBRootMenu:
                    return VETourUIElementType.Menu;
                case VEItemType.ProgramExternal:
                case VEItemType.PBRootUserObject:
                    return VETourUIElementType.UserObject;

                default:
                    return VETourUIElementType.Unknown;

            }

        }

        private bool IsValidNextStep0Item(VEItemUI treeViewItem)
        {
            // Only the three root grouping nodes qualify at the first step.
            switch (treeViewItem.Type)
            {
                case VEItemType.PBRootWindows:
                case VEItemType.PBRootMenu:
                case VEItemType.PBRootUserObject:
                    return true;

                default:
                    return false;
            }
        }

        private bool IsValidNextStep3Item(VEItemUI treeViewItem)
        {
            // Only concrete windows, menus and external programs qualify at the step after the
            // descendants macro.
            switch (treeViewItem.Type)
            {
                case VEItemType.PBWindow:
                case VEItemType.PBMenu:
                case VEItemType.ProgramExternal:
                    return true;
                default:
                    return false;
            }
        }
        private bool IsValidNextStep8Item(VEItemUI treeViewItem)
        {
            return true;
        }
        
        private bool ValidStep(VEMacroUI macroItem, string currentStep,out bool extrastepneeded)
        {
            // Cleared before the switch, and no case sets it, so callers get false unless this
            // method changes.
            extrastepneeded = false;
            switch (currentStep)
            {
                // Same step-to-macro pairs as IsValidStepElement: Step1/2, Step4/5, Step6/7 and
                // Step9/10.
                case "Explore Inheritance Dependencies Tour Step1":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, DESCENDANTHIERARCHYMACRO);
                case "Explore Inheritance Dependencies Tour Step2":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, DESCENDANTHIERARCHYMACRO);

                case "Explore Inheritance Dependencies Tour Step4":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, INHERITANCEDEPENDENCIESMACRO);
                case "Explore Inheritance Dependencies Tour Step5":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, INHERITANCEDEPENDENCIESMACRO);

                case "Explore Inheritance Dependencies Tour Step6":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, DEFINITIONMACRO);
                case "Explore Inheritance Dependencies Tour Step7":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, DEFINITIONMACRO);

                case "Explore Inheritance Dependencies Tour Step9":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, LOCATEMACRO);
                case "Explore Inheritance Dependencies Tour Step10":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, LOCATEMACRO);

                default:
                    return false;
            }
        }
        protected override void OnTourClosed(string tourName)
        {
            // The selected name is dropped before the base class handles the close.
            // RootElementType keeps its last value.
            SelectedWindowName = null;
            base.OnTourClosed(tourName);
        }
        private void ExecuteDefaultMacrosForTour(UCTreeView treeView)
        {
            // The work is handed to the dispatcher helper at Loaded priority. If the tree view
            // reports false, the call is repeated once and the second result is ignored.
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
            {
                if(!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
                    treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);

            }, false);
        }

        /// <summary>
        /// Same dispatcher-and-retry-once pattern as above, for a single named macro.
        /// OnAllTasksFinished is passed as the completion callback.
        /// </summary>
        private void ExecutetMacroForTour(UCTreeView treeView, string macroName)
        {
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
            {
                // execute macro for tour                
                if (!treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName))
                    treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName);

            }, false);
        }

        public void OnAllTasksFinished(object sender)
        {
            (sender as TourTasksManager).OnAllTasksFinished -= OnAllTasksFinished;  
        }

        
        public static bool IsTourRunning()
        {
            Tour currentTour = FeatureTour.GetNavigator().GetCurrentTour();
            // Static check used to tell whether the navigator's active tour is this tour type.
            return currentTour != null && (currentTour is ExploreInheritanceDependenciesTour);
        }

        public void SetTourOnProject(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // Access is locked for the step before the lookup, so the UI stays restricted even
            // when the project node is missing.
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            // find the project node
            VETreeviewItem treeViewItem = UIElementFinder.GetProjectItem(treeView);
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller,
                                    TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundTitle").ToString(),
                                    TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false); // so the user cannot proceed without finding the target
            }
            else
            {
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                // Logs through the controller parameter, unlike the other setup methods, which use
                // the Controller property.
                controller.MessageLogManager.AddMessageLog("Set Tour Element On Current Project", "Set Tour Element On Current Project", EventLogEntryType.Information);
            }
        }

        public void SetTourOnRootItems(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // RootElementType is set by the lookup first, so the Step1 text is formatted with the
            // kind actually found. When placement is skipped, the previous kind is used.
            SetTourOnRootItemsInternal(false, controller, treeView, targetedElementId, setTourElementAndPlacement);
            UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step1", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep1").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep1_Description").ToString());
        }

        public void SetTourOnRootItemsInternal(bool isCalledAfterMacroExecution,WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            // With placement off, the method only locks access for the step. The macro-container
            // methods rely on this to keep the target on the macro.
            if (!setTourElementAndPlacement)
                return;
            VETourUIElementType rootElementType = VETourUIElementType.Unknown;
            // The finder returns the first matching root node among windows, menus and user
            // objects and reports which kind it found. That kind replaces RootElementType even
            // when no node comes back.
            VETreeviewItem treeViewItem = UIElementFinder.GetWindowsOrMenusOrUserObjectsItem(treeView, out rootElementType);
            RootElementType = rootElementType;
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller,
                                    TranslationManager.Instance.Translate("VETour_RootItemNotFoundTitle").ToString(),
                                    TranslationManager.Instance.Translate("VETour_RootItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false); // so the user cannot proceed without finding the target
            }
            else
            {
                // After a macro run, a bring-into-view variant of the target setter is used
                // instead of the normal one.
                if (isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                string eventLog = string.Format("Set Tour Element On {0} Items", rootElementType.ToString());
                Controller.MessageLogManager.AddMessageLog(eventLog, eventLog, EventLogEntryType.Information);
            }
        }

        public void SetTourOnDescendantHierarchyMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            SetTourOnRootItemsInternal(false, controller, treeView, targetedElementId,false);
            // The highlight goes on the macro, not on a tree node. The internal call above only
            // locks access for the step.
            UIElementFinder.SetTourOnMacro(controller, DESCENDANTHIERARCHYMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Descendant Hierarchy Macro", "Set Tour Element On Descendant Hierarchy Macro", EventLogEntryType.Information);
        }

        public void SetTourOnWindowsAndExecuteDescendantHierarchyMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // The Step3 text is filled in first, using the kind chosen at Step1. The macro is then
            // handed to the dispatcher, and the root node is re-targeted with the after-macro
            // variant.
            UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step3", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep3").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep3_Description").ToString());

            ExecutetMacroForTour(treeView, DESCENDANTHIERARCHYMACRO); // execute macro on Windows node
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Windows And Execute Descendant Hierarchy Macro", "Set Tour Element On Windows And Execute Descendant Hierarchy Macro", EventLogEntryType.Information);

            // when finished set the tour target elemnt
            SetTourOnRootItemsInternal(true, controller, treeView, targetedElementId);
        }

        /// <summary>
        /// This is done after executing the  PB_GetDescendants macro.
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnSelectedWindowOrMenuOrUserObject(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            // The selection lookup may change RootElementType, so the Step4 text is formatted
            // after it.
            SetTourOnSelectedWindowOrMenuOrUserObjectinternal(false, controller, treeView, targetedElementId, setTourElementAndPlacement);
            UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step4", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep4").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep4_Description").ToString());
        }
        public void SetTourOnSelectedWindowOrMenuOrUserObjectinternal(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            VETourUIElementType elementType = VETourUIElementType.Unknown;
            // A window, menu or user object the user has already selected wins and sets
            // RootElementType. Otherwise the node is searched by the stored kind and
            // SelectedWindowName.
            VETreeviewItem treeViewItem = UIElementFinder.IsSelectedWindowOrMenuOrUserObject(treeView, out elementType);
            if (treeViewItem != null)
            {
                RootElementType = elementType;
            }else
            {
                treeViewItem = UIElementFinder.GetSelectedWindowOrMenuOrUserObject(treeView, RootElementType, SelectedWindowName);
            }
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller,
                                    TranslationManager.Instance.Translate("VETour_RootItemNotFoundTitle").ToString(),
                                    TranslationManager.Instance.Translate("VETour_RootItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false); // so the user cannot proceed without finding the target
            }
            else
            {
                // The found node's name is stored so that later steps can find the same node
                // again, and its definition item as well.
                SelectedWindowName = ((VEItemUI)treeViewItem).Name;
                if(isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Window", "Set Tour Element On Selected Window", EventLogEntryType.Information);
            }
        }

        public void SetTourOnInheritanceDependenciesMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            SetTourOnSelectedWindowOrMenuOrUserObjectinternal(false,controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, INHERITANCEDEPENDENCIESMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Inheritance Dependencies Macro", "Set Tour Element On Inheritance Dependencies Macro", EventLogEntryType.Information);
        }

        public void SetTourOnWindowAndExecuteInheritanceDependenciesMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // The macro is handed to the dispatcher before the Step6 text update. The selected
            // node is then re-targeted with the after-macro variant.
            ExecutetMacroForTour(treeView, INHERITANCEDEPENDENCIESMACRO);
            UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step6", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep6").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep6_Description").ToString());
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Window And ExecuteInheritance Dependencies Macro", "Set Tour Element On Selected Window And ExecuteInheritance Dependencies Macro", EventLogEntryType.Information);
            // when finished set the tour target elemnt after executing the macro
            SetTourOnSelectedWindowOrMenuOrUserObjectinternal(true,controller, treeView, targetedElementId);
        }

        public void SetTourOnDefinitionMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Only locks access for the step (placement false) and then puts the highlight on
            // PB_GetDefinition.
            SetTourOnSelectedWindowOrMenuOrUserObjectinternal(false,controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, DEFINITIONMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Definition Macro", "Set Tour Element On Definition Macro", EventLogEntryType.Information);
        }

        public void SetTourOnWindowAndExecuteDefinitionMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Same order as the inheritance-dependencies pair: macro, then the Step8 text, then
            // re-targeting the selected node.
            ExecutetMacroForTour(treeView, DEFINITIONMACRO);
            UpdateStepContents(RootElementType, "Explore Inheritance Dependencies Tour Step8", TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep8").ToString(), TranslationManager.Instance.Translate("VE_ExploreInheritanceDependenciesTourStep8_Description").ToString());
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Window And Definition Macro", "Set Tour Element On Selected Window And Definition Macro", EventLogEntryType.Information);
            // when finished set the tour target elemnt after executing the macro
            SetTourOnSelectedWindowOrMenuOrUserObjectinternal(true,controller, treeView, targetedElementId);
        }

        /// <summary>
        /// This is done after executing the PB_GetDefinition macro.
        /// The target elements is the definition item that is a child of the selecte window
        /// </summary>
        /// <param name="controller"></param>
        /// <param name="treeView"></param>
        /// <param name="targetedElementId"></param>
        public void SetTourOnDefinitionItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            // The definition item is searched under the node named by SelectedWindowName, for the
            // kind in RootElementType. If the earlier selection steps were skipped, both values
            // may be stale or null.
            VETreeviewItem treeViewItem = UIElementFinder.GetDefinitionItemByElementType(treeView, RootElementType, SelectedWindowName);
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller,
                                    TranslationManager.Instance.Translate("VETour_DefinitionItemNotFoundTitle").ToString(),
                                    TranslationManager.Instance.Translate("VETour_DefinitionItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false); // so the user cannot proceed without finding the target
            }
            else
            {
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Definition Item", "Set Tour Element On Selected Definition Item", EventLogEntryType.Information);
            }
        }

        public void SetTourOnDefinitionManuallyItem(bool isCalledAfterMacroExecution,WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;
            // Unlike SetTourOnDefinitionItem, this uses the finder for the currently selected
            // definition item and supports the after-macro target variant.
            VETreeviewItem treeViewItem = UIElementFinder.GetSelectedDefinitionItem(treeView, RootElementType, SelectedWindowName);
            if (treeViewItem == null)
            {
                UIElementFinder.ShowMessage(controller,
                                    TranslationManager.Instance.Translate("VETour_DefinitionItemNotFoundTitle").ToString(),
                                    TranslationManager.Instance.Translate("VETour_DefinitionItemNotFoundMsg").ToString());
                FeatureTour.GetNavigator().EnableShowNextButton(false); // so the user cannot proceed without finding the target
            }
            else
            {
                if(isCalledAfterMacroExecution)
                    UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                else
                    UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, treeViewItem, targetedElementId, setTourElementAndPlacement);
                Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Definition Item", "Set Tour Element On Selected Definition Item", EventLogEntryType.Information);
            }
        }

        public void SetTourOnLocateMacroContainerItem(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {
            // Placement off: locks access for the step, then highlights PB_GetLocation.
            SetTourOnDefinitionManuallyItem(false,controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, LOCATEMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Locate Macro", "Set Tour Element On Locate Macro", EventLogEntryType.Information);
        }
   
        public void SetTourOnDefinitionItemAndExecuteLocateMacro(WPFConsole.MainWindow controller, UCTreeView treeView, string targetedElementId)
        {            
            // The locate macro is handed to the dispatcher, and the selected definition item is
            // then re-targeted with the after-macro variant. No step text is updated for this
            // pair.
            ExecutetMacroForTour(treeView, LOCATEMACRO); // execute macro on the selected definition node
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Definition Item And Execute Locate Macro", "Set Tour Element On Selected Definition Item And Execute Locate Macro", EventLogEntryType.Information);

            // when finished set the tour target elemnt after executing the macro
            SetTourOnDefinitionManuallyItem(true, controller, treeView, targetedElementId);
        }

        private void UpdateStepContents(VETourUIElementType elementType, string targetedElementId, string title, string description)
        {
            // With Unknown, the step keeps its current text. Menu and UserObject put the same word
            // into title and description for any step. Windows varies by step id. For example,
            // Step3 with Windows formats the title with "Windows" and the description with
            // "Window".
            switch (elementType)
            {
                case VETourUIElementType.Unknown:
                    break;
                case VETourUIElementType.Windows:
                    switch (targetedElementId)
                    {
                        // Step1 talks about the root group, so both texts use the plural.
                        case "Explore Inheritance Dependencies Tour Step1":
                            this.UpdateStep(targetedElementId, string.Format(title, WINDOWS), string.Format(description, WINDOWS));
                            break;
                        case "Explore Inheritance Dependencies Tour Step3":
                            this.UpdateStep(targetedElementId, string.Format(title, WINDOWS), string.Format(description, WINDOW));
                            break;
                        // Steps 4, 6 and 8 deal with the single selected window, so both texts use
                        // the singular. Windows steps not listed here keep their text.
                        case "Explore Inheritance Dependencies Tour Step4":
                        case "Explore Inheritance Dependencies Tour Step6":
                        case "Explore Inheritance Dependencies Tour Step8":
                            this.UpdateStep(targetedElementId, string.Format(title, WINDOW), string.Format(description, WINDOW));
                            break;
                        default:
                            break;
                    }
                        
                    break;
                case VETourUIElementType.Menu:
                    this.UpdateStep(targetedElementId, string.Format(title, MENU), string.Format(description, MENU));
                    break;
                case VETourUIElementType.UserObject:
                    this.UpdateStep(targetedElementId, string.Format(title, USEROBJECT), string.Format(description, USEROBJECT));
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
