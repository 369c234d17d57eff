using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Model;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// The main window's source view (code-behind and XAML were missing; written from the callers):
    /// shows the source of the item asked for, keeps the items asked for in a stack, runs a macro on one
    /// item, and shows or hides its editor, code-rule description, code-inspection dashboard, AI output
    /// and defect areas.
    /// </summary>
    public partial class UCSourceCodeView : UserControl
    {
        private readonly Stack<VEItemUI> requestedSourceCodeStack = new Stack<VEItemUI>();

        public UCSourceCodeView()
        {
            InitializeComponent();
        }

        public MainWindow MainController { get; set; }

        public bool ShowSourceCodeEditor
        {
            get { return sourceCodeContainer.Visibility == Visibility.Visible; }
            set { sourceCodeContainer.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool ShowCodeRuleDescription
        {
            get { return txtCodeRuleDescription.Visibility == Visibility.Visible; }
            set { txtCodeRuleDescription.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool ShowCodeInspectionDashboard
        {
            get { return codeInspectionDashboardContainer.Visibility == Visibility.Visible; }
            set { codeInspectionDashboardContainer.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool ShowAIOutput
        {
            get { return txtAIOutput.Visibility == Visibility.Visible; }
            set { txtAIOutput.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool ShowDefects
        {
            get { return defectsContainer.Visibility == Visibility.Visible; }
            set { defectsContainer.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>Keeps the item asked for, shows its code-inspection dashboard when it has one and shows its source in the editor.</summary>
        public void PushSelectedItemInRequestedSourceCodeStack(VEItemUI selectedItem)
        {
            if (selectedItem == null || MainController == null) return;
            requestedSourceCodeStack.Push(selectedItem);
            ShowCodeInspectionDashboardOf(selectedItem);
            var source = MainController.Engine.Macro.GetSourceCodeForEdit(selectedItem);
            editor.Text = source != null && source.IsSuccess && source.SourceCode != null ? source.SourceCode : string.Empty;
            ShowSourceCodeEditor = true;
        }

        /// <summary>
        /// The dashboard of a root node (the whole project, all languages) or of an application (its language), as the
        /// dashboard reads its selected item; shown only when code inspection is allowed by the licence, enabled for the
        /// project and an analysis is loaded. A click on one of its charts or legends replaces it with the rule list of
        /// that severity or type (SubCodeInspectionDashboard) over the analyses' history; selecting the item again shows
        /// the dashboard again.
        /// </summary>
        private void ShowCodeInspectionDashboardOf(VEItemUI item)
        {
            codeInspectionDashboardContainer.Children.Clear();
            ShowCodeInspectionDashboard = false;
            try
            {
                bool isProject = item.Type == VEItemType.Root || item.Type == VEItemType.RootProvider || item.Type == VEItemType.DatabaseServersRootNode;
                VELanguage language;
                if (isProject) language = VELanguage.All;
                else if (item.Type == VEItemType.PBProject) language = VELanguage.PowerBuilder;
                else if (item.Type == VEItemType.PL_Application) language = VELanguage.Pl_Sql;
                else if (item.Type == VEItemType.TS_Application) language = VELanguage.SqlServer;
                else return;

                var engine = MainController.Engine;
                if (!MainController.IsCodeRulesAllowed || !MainController.IsCodeRulesEnable || engine == null || !engine.HasAnalyseLoaded) return;

                VECodeRulesSummary summary = isProject ? engine.Macro.GetCodeRulesSummary(language) : engine.Macro.GetCodeRulesSummaryForApplication(language, item);
                var dashboard = new CodeInspectionDashboard(summary, item);
                dashboard.LoadSubCodeInspectionResult += (resultType, selectedOption, isRemediationCostResult, isTechnicalDebtResult) =>
                {
                    try
                    {
                        List<VECodeRulesSummary> history = isProject ? engine.Macro.GetCodeRulesSummaryHistory(language) : engine.Macro.GetCodeRulesSummaryHistoryPerApplication(language, item);
                        codeInspectionDashboardContainer.Children.Clear();
                        codeInspectionDashboardContainer.Children.Add(new SubCodeInspectionDashboard(history, resultType, selectedOption, language, item, isRemediationCostResult, isTechnicalDebtResult));
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                };
                codeInspectionDashboardContainer.Children.Add(dashboard);
                ShowCodeInspectionDashboard = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void ClearBrowserControl()
        {
            requestedSourceCodeStack.Clear();
            txtAIOutput.Text = string.Empty;
            txtCodeRuleDescription.Text = string.Empty;
            defectsContainer.Content = null;
        }

        /// <summary>Runs an engine macro on one item through the macro manager.</summary>
        public List<VEItemUI> ExecuteMacro(IVEMacro macro, VEItemUI item)
        {
            if (macro == null || item == null || MainController == null) return null;
            return MainController.MacroManager.ExecuteMacro(new List<VEItemUI> { item }, new VEMacroUI(macro, MainController), false);
        }
    }
}
