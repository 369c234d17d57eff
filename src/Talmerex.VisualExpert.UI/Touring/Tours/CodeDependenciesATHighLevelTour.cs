using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using ThinkSharp.FeatureTouring.Navigation;
using ThinkSharp.FeatureTouring.Models;
using System.Windows.Automation.Peers;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.Common.Model;
using System.Windows.Controls.Primitives;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.UI.Touring.Tours
{
    /// <summary>
    /// Holds the step logic for one tour. Step ids are compared as exact strings, so a step id must
    /// match character for character in every switch below; otherwise that step falls to the
    /// default branch and returns false.
    /// </summary>
    public class CodeDependenciesATHighLevelTour : VETourBase
    {
        /// <summary>
        /// Macro ids that the tour matches against and runs. Steps map to them as follows: Step2
        /// and Step8 to STOREDPROCEDURESCALLEDMACRO, Step5 and Step22 to ALLPBLSMACRO, Step10 to
        /// COMPONENTLISTMACRO, Step13 to REFERENCESMACRO, Step16 to ALLPROCEDURESMACRO, Step19 to
        /// IMPACTANALYSISMACRO and Step25 to EXTERNALREFERENCESMACRO.
        /// </summary>
        const string STOREDPROCEDURESCALLEDMACRO = "PB_GetSPDepedencies";
        const string ALLPBLSMACRO = "PB_GetPblListForProject";
        const string COMPONENTLISTMACRO = "PB_GetComponentList";
        const string REFERENCESMACRO = "PB_GetReferences";
        const string ALLPROCEDURESMACRO = "DB_GetAllDBProcedures";
        const string EXTERNALREFERENCESMACRO = "GetPBLReferences";
        const string IMPACTANALYSISMACRO = "DB_GetImpactAnalysis";

        /// <summary>
        /// Singular and plural labels that UpdateStepContents inserts into translated step text.
        /// The singular fills the title's placeholder and the plural fills the description's.
        /// APPLICATIONOBJECTS and FUNCTIONOBJECTS contain spaces and are inserted as written.
        /// </summary>
        const string WINDOWS = "Windows";
        const string WINDOW = "Window";
        const string DATAWINDOWS = "DataWindows";
        const string DATAWINDOW = "DataWindow";
        const string MENUS = "Menus";
        const string MENU = "Menu";
        const string USEROBJECTS = "UserObjects";
        const string USEROBJECT = "UserObject";
        const string APPLICATIONOBJECTS = "Application Objects";
        const string APPLICATIONOBJECT = "Application Object";
        const string FUNCTIONOBJECTS = "Function Objects";
        const string FUNCTIONOBJECT = "Function Object";
        const string PBL = "PBL";
        const string PBLS = "PBLS";

        /// <summary>
        /// Set to null in the controller-taking constructor and in OnTourClosed, so each run of the
        /// tour starts without a PBL name.
        /// </summary>
        public string SelectedPBLName { get; set; }

        /// <summary>
        /// Kind of object the tour is centred on. It is set from the clicked item at Step1 through
        /// GetElementType, or from the node kind reported by GetDataWindowsOrRootItem.
        /// UpdateStepContents reads it to pick the labels, and it keeps its default until one of
        /// these paths assigns it.
        /// </summary>
        public VETourUIElementType RootElementType {get; set;}

        /// <summary>
        /// Hides the Previous button and keeps the main window as Controller, which the access,
        /// logging and step-setting methods below rely on. The base receives null as its third
        /// argument.
        /// </summary>
        public CodeDependenciesATHighLevelTour(string tourName, WPFConsole.MainWindow controller) : base(tourName, controller, null)
        {
            this.ShowPreviousButton = false;
            this.Controller = controller;
            this.SelectedPBLName = null;

        }

        /// <summary>
        /// Passes the name "Default" to the base and assigns no Controller, so the methods here
        /// that use Controller need an instance built with the other constructor.
        /// </summary>
        public CodeDependenciesATHighLevelTour() : base("Default")
        {
        }

        /// <summary>
        /// Offers the tour in one language only: the returned list holds just VELanguage.FR.
        /// </summary>
        public override List<Talmerex.VisualExpert.Common.VELanguage> GetLanguages()
        {
            return new List<Talmerex.VisualExpert.Common.VELanguage>
                {
                    Talmerex.VisualExpert.Common.VELanguage.FR
                };
        }

        /// <summary>
        /// The navigator calls this for each step. The listed ids are exactly the steps that expect
        /// a macro click, the same ids the macro tables map to macro constants. They get the flag
        /// pattern false, true, true, while every other step gets true, false, true. The third flag
        /// is true in both cases.
        /// </summary>
        public override void DisableAccess(string stepId = null)
        {
            if (stepId.Equals("Code Dependencies AT High Level Tour Step2") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step5") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step8") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step10") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step13") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step16") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step19") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step22") ||
                stepId.Equals("Code Dependencies AT High Level Tour Step25"))
            {
                this.EnableDisableAccessTo(Controller, false, true, true);
            }
            else
            {
                this.EnableDisableAccessTo(Controller, true, false, true);
            }
        }

        /// <summary>
        /// Passes false for all three flags and logs that the tour closed. stepId is not read.
        /// </summary>
        public override void EnableAccess(string stepId = null)
        {
            this.EnableDisableAccessTo(Controller, false, false, false);
            Controller.MessageLogManager.AddMessageLog("Code Dependencies AT High Level Tour Closed", "Code Dependencies AT High Level Tour Closed", EventLogEntryType.Information);
        }

        /// <summary>
        /// Decides whether a clicked element may advance the current step. Only VEItemUI,
        /// ToggleButton and VEMacroUI senders are checked, and any other sender returns false.
        /// </summary>
        public override bool IsValidNextStepElement(object sender)
        {
            if (sender is VEItemUI)
                return IsValidNextStepElementInternal(sender as VEItemUI);
            else if (sender is ToggleButton)
                return IsValidNextStepElementInternal(sender as ToggleButton);
            else if (sender is VEMacroUI)
                return IsValidNextStepElementInternal(sender as VEMacroUI);
            else
                return false;
        }

        /// <summary>
        /// All three overloads follow one pattern. Each reads the current step id, returns false
        /// when no step is active, and otherwise delegates to the matching IsValidStepElement
        /// overload.
        /// </summary>
        private bool IsValidNextStepElementInternal(VEItemUI treeViewItem)
        {
            string currentStep = this.GetCurrentTourStep();

            if (currentStep == null)
                return false;

            return IsValidStepElement(treeViewItem, currentStep);
        }

        private bool IsValidNextStepElementInternal(ToggleButton toggleButton)
        {
            string currentStep = this.GetCurrentTourStep();

            if (currentStep == null)
                return false;

            return IsValidStepElement(toggleButton, currentStep);
        }

        private bool IsValidNextStepElementInternal(VEMacroUI vEMacroUI)
        {
            string currentStep = this.GetCurrentTourStep();

            if (currentStep == null)
                return false;

            return IsValidStepElement(vEMacroUI, currentStep);
        }

        /// <summary>
        /// Accepts a macro only on a macro step, and only when its id matches that step's macro.
        /// For example, at Step13 a macro with id PB_GetReferences passes and any other macro
        /// fails. Non-macro steps fall to default and return false. This table matches ValidStep
        /// for VEMacroUI.
        /// </summary>
        private bool IsValidStepElement(VEMacroUI vEMacroUI, string currentStep)
        {
            switch (currentStep)
            {
                case "Code Dependencies AT High Level Tour Step2":
                case "Code Dependencies AT High Level Tour Step8":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, STOREDPROCEDURESCALLEDMACRO);

                case "Code Dependencies AT High Level Tour Step5":
                case "Code Dependencies AT High Level Tour Step22":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, ALLPBLSMACRO);

                case "Code Dependencies AT High Level Tour Step10":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, COMPONENTLISTMACRO);

                case "Code Dependencies AT High Level Tour Step13":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, REFERENCESMACRO);

                case "Code Dependencies AT High Level Tour Step16":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, ALLPROCEDURESMACRO);

                case "Code Dependencies AT High Level Tour Step19":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, IMPACTANALYSISMACRO);
                    
                case "Code Dependencies AT High Level Tour Step25":
                    return VEItemsHelper.IsValidMacroItemById(vEMacroUI, EXTERNALREFERENCESMACRO);
                    
                default:
                    return false;
            }
        }

        /// <summary>
        /// Uses the same step-to-macro table as the VEMacroUI overload, checked through the
        /// ToggleButton overload of IsValidMacroItemById.
        /// </summary>
        private bool IsValidStepElement(ToggleButton toggleButton, string currentStep)
        {
            switch (currentStep)
            {
                case "Code Dependencies AT High Level Tour Step2":
                case "Code Dependencies AT High Level Tour Step8":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, STOREDPROCEDURESCALLEDMACRO);

                case "Code Dependencies AT High Level Tour Step5":
                case "Code Dependencies AT High Level Tour Step22":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, ALLPBLSMACRO);

                case "Code Dependencies AT High Level Tour Step10":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, COMPONENTLISTMACRO);

                case "Code Dependencies AT High Level Tour Step13":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, REFERENCESMACRO);

                case "Code Dependencies AT High Level Tour Step16":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, ALLPROCEDURESMACRO);

                case "Code Dependencies AT High Level Tour Step19":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, IMPACTANALYSISMACRO);
                    
                case "Code Dependencies AT High Level Tour Step25":
                    return VEItemsHelper.IsValidMacroItemById(toggleButton, EXTERNALREFERENCESMACRO);
                    
                default:
                    return false;
	        }
        }

        /// <summary>
        /// Decides which tree items are clickable on each step. It accepts items on more steps than
        /// ValidStep(VEItemUI) does: Step7, Step24, Step12 and Step18 are allowed here too, and
        /// ValidStep(TourNavigationData) handles those ids by retargeting instead of advancing.
        /// Step26 accepts any item.
        /// </summary>
        private bool IsValidStepElement(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Code Dependencies AT High Level Tour Step0":
                case "Code Dependencies AT High Level Tour Step1":
                    return IsValidNextStep0Item(treeViewItem);

                case "Code Dependencies AT High Level Tour Step6":
                case "Code Dependencies AT High Level Tour Step7":
                case "Code Dependencies AT High Level Tour Step23":
                case "Code Dependencies AT High Level Tour Step24":
                    return VEItemsHelper.IsPBLItem(treeViewItem);

                case "Code Dependencies AT High Level Tour Step11":
                case "Code Dependencies AT High Level Tour Step12":
                    return VEItemsHelper.IsReferenceItem(treeViewItem);

                case "Code Dependencies AT High Level Tour Step17":
                case "Code Dependencies AT High Level Tour Step18":
                    return VEItemsHelper.IsProcedureItem(treeViewItem);

                case "Code Dependencies AT High Level Tour Step26":
                    return true;

                default:
                    return false;

            }
        }

        /// <summary>
        /// Entry point when the user acts on an element during a step. It dispatches by sender type
        /// to a MoveToNextStep overload, and true means the current navigator accepted GoNext.
        /// Other sender types leave the step unchanged and return false.
        /// </summary>
        public override bool OnManualTourStepExecution(object sender)
        {
            if (sender is VEMacroUI)
                return MoveToNextStep(sender as VEMacroUI);
            else if (sender is VEItemUI)
                return MoveToNextStep(sender as VEItemUI);
            else if (sender is TourNavigationData)
                return MoveToNextStep(sender as TourNavigationData);
            else
                return false;
        }

        /// <summary>
        /// Advances only when ValidStep accepts the navigation data for the current step. Several
        /// cases in that ValidStep update the tour target and then return false. For those cases
        /// this method also returns false, and the step stays open until Next is pressed.
        /// </summary>
        private bool MoveToNextStep(TourNavigationData tourNavigationData)
        {
            string currentStep = this.GetCurrentTourStep();

            if (currentStep == null)
                return false;

            if (!ValidStep(tourNavigationData, currentStep))
                return false;

            // The navigator is looked up at click time, so the tour that advances is whichever
            // tour navigator is current then.
            ITourNavigator currentNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            return currentNavigator.GoNext(true);
        }

        /// <summary>
        /// Follows the same pattern for a tree item passed in directly, validated by
        /// ValidStep(VEItemUI). GoNext(true) moves the current navigator one step.
        /// </summary>
        private bool MoveToNextStep(VEItemUI treeViewItem)
        {
            string currentStep = this.GetCurrentTourStep();

            if (currentStep == null)
                return false;

            if (!ValidStep(treeViewItem, currentStep))
                return false;

            ITourNavigator currentNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            return currentNavigator.GoNext(true);
        }

        /// <summary>
        /// Macro variant. When ValidStep sets its out flag, GoNext runs twice, which skips the step
        /// after the current one. The value returned is always that of the last GoNext call.
        /// </summary>
        private bool MoveToNextStep(VEMacroUI macroItem)
        {
            string currentStep = this.GetCurrentTourStep();

            if (currentStep == null)
                return false;

            bool extrastepneeded = false;

            if (!ValidStep(macroItem, currentStep, out extrastepneeded))
                return false;

            ITourNavigator currentNavigator = FeatureTour.GetNavigator().GetCurrentTourNavigator();
            if (extrastepneeded)
                currentNavigator.GoNext(true);
            return currentNavigator.GoNext(true);
        }

        /// <summary>
        /// Advance rules for a tree item passed straight to MoveToNextStep. Step0 and Step1 take
        /// any kind accepted by IsValidNextStep0Item, Step6 and Step23 a PBL item, Step11 a
        /// component item, Step17 a procedure item, and Step26 anything. Every other step refuses,
        /// including Step7, Step12, Step18 and Step24.
        /// </summary>
        private bool ValidStep(VEItemUI treeViewItem, string currentStep)
        {
            switch (currentStep)
            {
                case "Code Dependencies AT High Level Tour Step0":
                case "Code Dependencies AT High Level Tour Step1":
                    return IsValidNextStep0Item(treeViewItem);

                case "Code Dependencies AT High Level Tour Step6":
                case "Code Dependencies AT High Level Tour Step23":
                    return VEItemsHelper.IsPBLItem(treeViewItem);

                case "Code Dependencies AT High Level Tour Step11":
                    return VEItemsHelper.IsComponentItem(treeViewItem);

                case "Code Dependencies AT High Level Tour Step17":
                    return VEItemsHelper.IsProcedureItem(treeViewItem);

                case "Code Dependencies AT High Level Tour Step26":
                    return true;

                default:
                    return false;

            }
        }

        /// <summary>
        /// Start-of-tour filter. It returns true for seven item types (PBWindow, PBMenu,
        /// PBUserObject, PBApplicationObject, PBFunctionObject, PBDataWindow and PBPbl) and false
        /// for any other type.
        /// </summary>
        private bool IsValidNextStep0Item(VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PBWindow : 
                case VEItemType.PBMenu : 
                case VEItemType.PBUserObject : 
                case VEItemType.PBApplicationObject : 
                case VEItemType.PBFunctionObject : 
                case VEItemType.PBDataWindow : 
                case VEItemType.PBPbl : 
                    return true;

                default :
                    return false;
            }

        }

        /// <summary>
        /// Handles clicks that arrive as TourNavigationData, reading only its Item and its
        /// TreeView. If Item is not a VEItemUI, the step is refused before any case runs.
        /// </summary>
        private bool ValidStep(TourNavigationData tourNavigationData, string currentStep)
        {
            VEItemUI veItemUI = tourNavigationData.Item as VEItemUI;
            if (veItemUI == null)
                return false;

            switch (currentStep)
            {
                case "Code Dependencies AT High Level Tour Step0":
                    return IsValidNextStep0Item(veItemUI);

                // Step1 does not advance on click. It records the clicked object's kind, rewrites
                // Step1's title and description with that kind's labels, enables Next, moves the
                // highlight onto the clicked node, refreshes the target and returns false, so the
                // user advances with Next. For example, clicking a menu item sets RootElementType
                // to Menu, and the texts get "Menu" and "Menus" in their placeholders.
                case "Code Dependencies AT High Level Tour Step1":
                    RootElementType = GetElementType(veItemUI);
                    UpdateStepContents(this.RootElementType, "Code Dependencies AT High Level Tour Step1",
                        TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep1").ToString(),
                        TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep1_Description").ToString());
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as Talmerex.VisualExpert.UI.UserControls.UCTreeView, veItemUI, "Code Dependencies AT High Level Tour Step1");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                // Step6 and Step23 do advance, but only when the clicked item is a PBL item.
                case "Code Dependencies AT High Level Tour Step6":
                case "Code Dependencies AT High Level Tour Step23":
                    return VEItemsHelper.IsPBLItem(veItemUI);

                // Steps 7, 24, 10, 12 and 18 use the Step1 click pattern without touching
                // RootElementType or the step text. Each enables Next, retargets the clicked node
                // under its own step id, refreshes the target, and stays on the step.
                case "Code Dependencies AT High Level Tour Step7":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as Talmerex.VisualExpert.UI.UserControls.UCTreeView, veItemUI, "Code Dependencies AT High Level Tour Step7");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                case "Code Dependencies AT High Level Tour Step24":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as Talmerex.VisualExpert.UI.UserControls.UCTreeView, veItemUI, "Code Dependencies AT High Level Tour Step24");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                // Step10 also appears as a macro step in the macro tables. A tree-item click
                // arriving here on that step retargets instead of advancing.
                case "Code Dependencies AT High Level Tour Step10":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as Talmerex.VisualExpert.UI.UserControls.UCTreeView, veItemUI, "Code Dependencies AT High Level Tour Step10");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                // Step11 and Step17 advance when the item is a reference item or a procedure item
                // respectively.
                case "Code Dependencies AT High Level Tour Step11":
                    return VEItemsHelper.IsReferenceItem(veItemUI);

                case "Code Dependencies AT High Level Tour Step12":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as Talmerex.VisualExpert.UI.UserControls.UCTreeView, veItemUI, "Code Dependencies AT High Level Tour Step12");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                case "Code Dependencies AT High Level Tour Step17":
                    return VEItemsHelper.IsProcedureItem(veItemUI);

                case "Code Dependencies AT High Level Tour Step18":
                    FeatureTour.GetNavigator().EnableShowNextButton(true);
                    UIElementFinder.SetTourTargetElementToTreeNode(tourNavigationData.TreeView as Talmerex.VisualExpert.UI.UserControls.UCTreeView, veItemUI, "Code Dependencies AT High Level Tour Step18");
                    FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
                    return false;

                case "Code Dependencies AT High Level Tour Step26":
                    return true;

                default:
                    return false;

            }
        }

        /// <summary>
        /// Maps the clicked item type to the label set used in step text. PBDataWindow maps to
        /// DataWindows, PBWindow to Windows and PBPbl to PBL. Any other type yields Unknown, which
        /// UpdateStepContents ignores, so the step text stays as it was.
        /// </summary>
        private VETourUIElementType GetElementType(VEItemUI treeViewItem)
        {
            switch (treeViewItem.Type)
            {
                case VEItemType.PBWindow:
                    return VETourUIElementType.Windows;

                case VEItemType.PBMenu:
                    return VETourUIElementType.Menu;

                case VEItemType.PBUserObject:
                    return VETourUIElementType.UserObject;

                case VEItemType.PBApplicationObject:
                    return VETourUIElementType.ApplicationObject;

                case VEItemType.PBFunctionObject:
                    return VETourUIElementType.FunctionObject;

                case VEItemType.PBDataWindow:
                    return VETourUIElementType.DataWindows;

                case VEItemType.PBPbl:
                    return VETourUIElementType.PBL;

                default:
                    return VETourUIElementType.Unknown;
            }

        }

        /// <summary>
        /// Macro advance rules, using the same step-to-macro table as
        /// IsValidStepElement(VEMacroUI). The out flag is assigned before the switch, so every
        /// return path leaves it defined.
        /// </summary>
        private bool ValidStep(VEMacroUI macroItem, string currentStep, out bool extrastepneeded)
        {
            extrastepneeded = false;
            switch (currentStep)
            {
                case "Code Dependencies AT High Level Tour Step2":
                case "Code Dependencies AT High Level Tour Step8":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, STOREDPROCEDURESCALLEDMACRO);

                case "Code Dependencies AT High Level Tour Step5":
                case "Code Dependencies AT High Level Tour Step22":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, ALLPBLSMACRO);


                case "Code Dependencies AT High Level Tour Step10":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, COMPONENTLISTMACRO);


                case "Code Dependencies AT High Level Tour Step13":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, REFERENCESMACRO);


                case "Code Dependencies AT High Level Tour Step16":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, ALLPROCEDURESMACRO);


                case "Code Dependencies AT High Level Tour Step19":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, IMPACTANALYSISMACRO);
                    
                case "Code Dependencies AT High Level Tour Step25":
                    return VEItemsHelper.IsValidMacroItemById(macroItem, EXTERNALREFERENCESMACRO);
                    
                default:
                    return false;

            }
        }

        /// <summary>
        /// Clears the PBL name before the base handles closing.
        /// </summary>
        protected override void OnTourClosed(string tourName)
        {
            this.SelectedPBLName = null;
            base.OnTourClosed(tourName);
        }

        /// <summary>
        /// Runs the tree view's default macros through UIElementFinder's dispatcher helper on
        /// Application.Current.Dispatcher. If the first call returns false, the method calls it
        /// once more with the same callback and does not check the second result.
        /// </summary>
        private void ExecuteDefaultMacrosForTour(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView)
        {
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
            {
                if (!treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished))
                    treeView.ExecuteDefaultMacrosForTour(OnAllTasksFinished);
            }, false);
        }

        /// <summary>
        /// Uses the same single-retry pattern for one named macro. macroName is one of the macro
        /// constants above.
        /// </summary>
        private void ExecutetMacroForTour(Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView, string macroName)
        {
            UIElementFinder.ExecuteUsingDispatcherWithLoadedPriority(Application.Current.Dispatcher, () =>
            {
                if (!treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName))
                    treeView.ExecuteMacroForTour(OnAllTasksFinished, macroName);
            }, false);
        }

        /// <summary>
        /// Completion callback that detaches itself from the TourTasksManager that raised it, so
        /// that manager does not call it again. sender is expected to be that TourTasksManager.
        /// </summary>
        public void OnAllTasksFinished(object sender)
        {
            TourTasksManager tasksManager = (sender as TourTasksManager);
            tasksManager.OnAllTasksFinished -= OnAllTasksFinished;
        }

        /// <summary>
        /// Returns true only while the navigator's current tour is an instance of this class. A
        /// null current tour gives false.
        /// </summary>
        public static bool IsTourRunning()
        {
            ThinkSharp.FeatureTouring.Models.Tour currentTour = FeatureTour.GetNavigator().GetCurrentTour();

            return (currentTour != null && currentTour is CodeDependenciesATHighLevelTour);
        }

        /// <summary>
        /// Locks access for the step first, then selects the project node and makes it the tour
        /// target. If no project item is found, it shows a translated message and returns without
        /// targeting or logging.
        /// </summary>
        public void SetTourOnProject(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            VETreeviewItem projectItem = UIElementFinder.GetProjectItem(treeView);

            if (projectItem == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_ProjectItemNotFoundMsg").ToString());
                return;
            }

            UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, projectItem, targetedElementId, setTourElementAndPlacement);
            controller.MessageLogManager.AddMessageLog("Set Tour Element On Current Project", "Set Tour Element On Current Project", EventLogEntryType.Information);
        }

        /// <summary>
        /// Targets the DataWindows node or its fallback root. It then rewrites Step1's text from
        /// RootElementType, which the internal call has just set from the node it found.
        /// </summary>
        public void SetTourOnDataWindows(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            SetTourOnDataWindowsInternal(false, controller, treeView, targetedElementId, setTourElementAndPlacement);
            UpdateStepContents(this.RootElementType, "Code Dependencies AT High Level Tour Step1",
                TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep1").ToString(),
                TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep1_Description").ToString());
        }

        /// <summary>
        /// Shared worker for the data-window stage, which always disables access for the step
        /// first. With setTourElementAndPlacement false it stops there;
        /// SetTourOnStoredProceduresMacroContainerItem uses it this way before pointing at a macro.
        /// Otherwise GetDataWindowsOrRootItem returns both the node and its kind, and
        /// RootElementType is stored even when the node is null.
        /// </summary>
        public void SetTourOnDataWindowsInternal(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;

            VETourUIElementType elementType;
            VETreeviewItem item = UIElementFinder.GetDataWindowsOrRootItem(treeView, out elementType);
            this.RootElementType = elementType;
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_AllRootItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_AllRootItemNotFoundMsg").ToString());
                // A missing node jumps from the current step id to Step4.
                this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step4");
                return;
            }

            // After a macro run, the macro-specific bring-into-view selection is used; otherwise
            // the plain select-and-target call runs.
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, item, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, item, targetedElementId, setTourElementAndPlacement);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Data Windows", "Set Tour Element On Data Windows", EventLogEntryType.Information);
        }

        /// <summary>
        /// Locks access without selecting anything, then makes the STOREDPROCEDURESCALLEDMACRO
        /// button the tour target.
        /// </summary>
        public void SetTourOnStoredProceduresMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnDataWindowsInternal(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, STOREDPROCEDURESCALLEDMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Stored Procedures Macro", "Set Tour Element On Stored Procedures Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Fills Step3's text from the current RootElementType first. It then queues the
        /// stored-procedures macro and reselects the DataWindows node with the after-macro flag
        /// set.
        /// </summary>
        public void SetTourOnDataWindowsAndExecuteStoredProceduresMacro(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            UpdateStepContents(this.RootElementType, "Code Dependencies AT High Level Tour Step3",
                TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep3").ToString(),
                TranslationManager.Instance.Translate("VE_CodeDependenciesATHighLevelTourStep3_Description").ToString()
                );
            ExecutetMacroForTour(treeView, STOREDPROCEDURESCALLEDMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On DataWindows And Execute Stored Procedures Macro", "Set Tour Element On DataWindows And Execute Stored Procedures Macro", EventLogEntryType.Information);
            SetTourOnDataWindowsInternal(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// PBL-list worker with the same shape as SetTourOnDataWindowsInternal, but using
        /// GetPBLSItem.
        /// </summary>
        public void SetTourElementOnPBL(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);
            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem item = UIElementFinder.GetPBLSItem(treeView);
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_PBLsItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_PBLsItemNotFoundMsg").ToString());
                // When the node is missing, recovery depends on the calling step. Step4 jumps to
                // Step15, Step21 turns the Next button off, and any other step only shows the
                // message.
                switch (targetedElementId)
                {
                    case "Code Dependencies AT High Level Tour Step4":
                        this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step15");
                        break;
                    case "Code Dependencies AT High Level Tour Step21":
                        FeatureTour.GetNavigator().EnableShowNextButton(false); 
                        break;
                }
                return;
            }

            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, item, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, item, targetedElementId, setTourElementAndPlacement);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On PBL", "Set Tour Element On PBL", EventLogEntryType.Information);
        }

        /// <summary>
        /// Locks access through the PBL worker, then targets the default macro button rather than a
        /// named macro.
        /// </summary>
        public void SetTourOnAllPBLsMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourElementOnPBL(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnDefaultMacro(controller, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On All PBLs Macro", "Set Tour Element On All PBLs Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Runs the tree's default macros rather than a named one, logs, then targets the PBLs node
        /// with the after-macro flag set.
        /// </summary>
        public void SetTourOnPBLAndExecuteAllPBLMacro(WPFConsole.MainWindow controller,
        Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
        string targetedElementId)
        {
            ExecuteDefaultMacrosForTour(treeView);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On PBL And Execute All PBLs Macro", "Set Tour Element On PBL And Execute All PBLs Macro", EventLogEntryType.Information);
            SetTourElementOnPBL(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// Worker for the node returned by GetSelectedPBLItem.
        /// </summary>
        public void SetTourOnSelectedPBL(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem item = UIElementFinder.GetSelectedPBLItem(treeView);
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_PBLItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_PBLItemNotFoundMsg").ToString());
                // When that node is missing, Step7 jumps to Step15, Step24 turns the Next button
                // off, and other steps only show the message.
                switch (targetedElementId)
                {
                    case "Code Dependencies AT High Level Tour Step7":
                        this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step15");
                        break;
                    case "Code Dependencies AT High Level Tour Step24":
                        FeatureTour.GetNavigator().EnableShowNextButton(false);
                        break;
                }
                return;
            }

            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, item, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, item, targetedElementId, setTourElementAndPlacement);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected PBL", "Set Tour Element On Selected PBL", EventLogEntryType.Information);
        }

        /// <summary>
        /// Locks access through the selected-PBL worker, then targets the
        /// STOREDPROCEDURESCALLEDMACRO button.
        /// </summary>
        public void SetTourOnStoredProceduresMacroForPBL(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnSelectedPBL(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, STOREDPROCEDURESCALLEDMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Stored Procedures Macro For Selected PBL", "Set Tour Element On Stored Procedures Macro For Selected PBL", EventLogEntryType.Information);
        }

        /// <summary>
        /// Queues the stored-procedures macro, then reselects the selected PBL with the after-macro
        /// flag set.
        /// </summary>
        public void SetTourOnSelectedPBLAndExecuteStoredProceduresMacro(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            ExecutetMacroForTour(treeView, STOREDPROCEDURESCALLEDMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected PBL And Execute Stored Procedures Macro", "Set Tour Element On Selected PBL And Execute Stored Procedures Macro", EventLogEntryType.Information);
            SetTourOnSelectedPBL(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// Locks access, then targets the COMPONENTLISTMACRO button.
        /// </summary>
        public void SetTourOnComponentlistMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnSelectedPBL(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, COMPONENTLISTMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Component list Macro", "Set Tour Element On Component list Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Queues the component-list macro, then retargets the selected PBL after the macro.
        /// </summary>
        public void SetTourOnSelectedPBLAndExecuteComponentlistMacro(WPFConsole.MainWindow controller,
        Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            ExecutetMacroForTour(treeView, COMPONENTLISTMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected PBL And Execute Component list Macro", "Set Tour Element On Selected PBL And Execute Component list Macro", EventLogEntryType.Information);
            SetTourOnSelectedPBL(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// Worker for the node returned by GetSelectedReferenceItem. When that node is missing, it
        /// shows the component message and jumps to Step15 whatever the current step is.
        /// </summary>
        public void SetTourOnSelectedComponent(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem item = UIElementFinder.GetSelectedReferenceItem(treeView);
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_ComponentItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_ComponentItemNotFoundMsg").ToString());
                this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step15");
                return;
            }
            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, item, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTarget(treeView, item, targetedElementId, setTourElementAndPlacement);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Component", "Set Tour Element On Selected Component", EventLogEntryType.Information);
        }

        /// <summary>
        /// Locks access through the component worker, then targets the REFERENCESMACRO button.
        /// </summary>
        public void SetTourOnReferencesMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnSelectedComponent(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, REFERENCESMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On References Macro", "Set Tour Element On References Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Queues the references macro, then retargets the selected reference node.
        /// </summary>
        public void SetTourOnSelectedComponentAndExecuteReferencesMacro(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            ExecutetMacroForTour(treeView, REFERENCESMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Component And Execute References Macro", "Set Tour Element On Selected Component And Execute References Macro", EventLogEntryType.Information);
            SetTourOnSelectedComponent(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// Worker for the stored-procedures node; a missing node jumps to Step21. Unlike the other
        /// workers, its non-macro path uses the bring-into-view selection call.
        /// </summary>
        public void SetTourOnStoredProcedures(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;

            VETreeviewItem item = UIElementFinder.GetStoredProceduresItem(treeView);
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_StoredProceduresItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_StoredProceduresItemNotFoundMsg").ToString());
                this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step21");
                return;
            }

            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, item, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTargetBringIntoView(treeView, item, targetedElementId, setTourElementAndPlacement);

            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Stored Procedures", "Set Tour Element On Stored Procedures", EventLogEntryType.Information);
        }

        /// <summary>
        /// Locks access through the stored-procedures worker, then targets the ALLPROCEDURESMACRO
        /// button.
        /// </summary>
        public void SetTourOnAllProceduresMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnStoredProcedures(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, ALLPROCEDURESMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On All Procedures Macro", "Set Tour Element On All Procedures Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Checks for the stored-procedures node before running anything. If the node is missing,
        /// the macro is not queued and the tour jumps to Step21 after a message. Otherwise the
        /// macro is queued and the node targeted, and the log entry is written last.
        /// </summary>
        public void SetTourOnStoredProceduresAndExecuteAllProceduresMacro(WPFConsole.MainWindow controller,
        Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            VETreeviewItem item = UIElementFinder.GetStoredProceduresItem(treeView);
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_StoredProceduresItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_StoredProceduresItemNotFoundMsg").ToString());
                this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step21");
                return;
            }
            ExecutetMacroForTour(treeView, ALLPROCEDURESMACRO);
            SetTourOnStoredProcedures(true, controller, treeView, targetedElementId, true);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Stored Procedures And Execute All Procedures Macro", "Set Tour Element On Stored Procedures And Execute All Procedures Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Worker for the selected procedure, passing null as the second argument to
        /// GetSelectedProcedure. A missing node jumps to Step21.
        /// </summary>
        public void SetTourOnSelectedProcedure(bool isCalledAfterMacroExecution, WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(targetedElementId);

            if (!setTourElementAndPlacement)
                return;
            
            VETreeviewItem item = UIElementFinder.GetSelectedProcedure(treeView, null);
            if (item == null)
            {
                UIElementFinder.ShowMessage(controller, TranslationManager.Instance.Translate("VETour_ProcedureItemNotFoundTitle").ToString(),
                    TranslationManager.Instance.Translate("VETour_ProcedureItemNotFoundMsg").ToString());
                this.StopExecutionForCurrentStepAndJumpIntoStep(targetedElementId, "Code Dependencies AT High Level Tour Step21");
                return;
            }

            if (isCalledAfterMacroExecution)
                UIElementFinder.SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(treeView, item, targetedElementId, setTourElementAndPlacement);
            else
                UIElementFinder.SelectTreeViewItemAndSetTourTargetBringIntoView(treeView, item, targetedElementId, setTourElementAndPlacement);
            
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Procedure", "Set Tour Element On Selected Procedure", EventLogEntryType.Information);
        }

        /// <summary>
        /// Locks access through the procedure worker, then targets the IMPACTANALYSISMACRO button.
        /// </summary>
        public void SetTourOnImpactAnalysisMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnSelectedProcedure(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, IMPACTANALYSISMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Impact Analysis Macro", "Set Tour Element On Impact Analysis Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Queues impact analysis, then retargets the selected procedure after the macro.
        /// </summary>
        public void SetTourOnSelectedProcedureAndExecuteImpactAnalysisMacro(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            ExecutetMacroForTour(treeView, IMPACTANALYSISMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected Procedure And Execute Impact Analysis Macro", "Set Tour Element On Selected Procedure And Execute Impact Analysis Macro", EventLogEntryType.Information);
            SetTourOnSelectedProcedure(true, controller, treeView, targetedElementId, true);
        }

        /// <summary>
        /// Locks access through the selected-PBL worker, then targets the EXTERNALREFERENCESMACRO
        /// button.
        /// </summary>
        public void SetTourOnExternalReferencesMacroContainerItem(WPFConsole.MainWindow controller,
            Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            SetTourOnSelectedPBL(false, controller, treeView, targetedElementId, false);
            UIElementFinder.SetTourOnMacro(controller, EXTERNALREFERENCESMACRO, targetedElementId);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On External References Macro", "Set Tour Element On External References Macro", EventLogEntryType.Information);
        }

        /// <summary>
        /// Queues the external-references macro, then retargets the selected PBL after the macro.
        /// </summary>
        public void SetTourOnSelectedPBLAndExecuteExternalReferencesMacro(WPFConsole.MainWindow controller,
        Talmerex.VisualExpert.UI.UserControls.UCTreeView treeView,
            string targetedElementId)
        {
            ExecutetMacroForTour(treeView, EXTERNALREFERENCESMACRO);
            Controller.MessageLogManager.AddMessageLog("Set Tour Element On Selected PBL And Execute External References Macro", "Set Tour Element On Selected PBL And Execute External References Macro", EventLogEntryType.Information);
            SetTourOnSelectedPBL(true, controller, treeView, targetedElementId, true);
        }
       
   #region TranslateStep
        /// <summary>
        /// Builds a step's title and description with string.Format. The title's placeholder gets
        /// the singular label for elementType and the description's gets the plural, and UpdateStep
        /// then replaces the step text. For example, DataWindows gives string.Format(title,
        /// "DataWindow") and string.Format(description, "DataWindows"). Unknown or any other kind
        /// leaves the step unchanged. Both texts must stay valid format strings.
        /// </summary>
        private void UpdateStepContents(VETourUIElementType elementType, string targetedElementId, string title, string description)
        {
            switch (elementType)
            {
                case VETourUIElementType.Unknown:
                    break;
                case VETourUIElementType.DataWindows:
                    this.UpdateStep(targetedElementId, string.Format(title, DATAWINDOW), string.Format(description, DATAWINDOWS));
                    break;
                case VETourUIElementType.PBL:
                    this.UpdateStep(targetedElementId, string.Format(title, PBL), string.Format(description, PBLS));
                    break;
                case VETourUIElementType.Windows:
                    this.UpdateStep(targetedElementId, string.Format(title, WINDOW), string.Format(description, WINDOWS));
                    break;
                case VETourUIElementType.ApplicationObject:
                    this.UpdateStep(targetedElementId, string.Format(title, APPLICATIONOBJECT), string.Format(description, APPLICATIONOBJECTS));
                    break;
                case VETourUIElementType.FunctionObject:
                    this.UpdateStep(targetedElementId, string.Format(title, FUNCTIONOBJECT), string.Format(description, FUNCTIONOBJECTS));
                    break;
                case VETourUIElementType.Menu:
                    this.UpdateStep(targetedElementId, string.Format(title, MENU), string.Format(description, MENUS));
                    break;
                case VETourUIElementType.UserObject:
                    this.UpdateStep(targetedElementId, string.Format(title, USEROBJECT), string.Format(description, USEROBJECTS));
                    break;
                default:
                    break;
            }

        }
        #endregion
    }

}
