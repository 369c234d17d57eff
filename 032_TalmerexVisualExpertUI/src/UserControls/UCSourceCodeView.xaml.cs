using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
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

        /// <summary>Keeps the item asked for and shows its source in the editor.</summary>
        public void PushSelectedItemInRequestedSourceCodeStack(VEItemUI selectedItem)
        {
            if (selectedItem == null || MainController == null) return;
            requestedSourceCodeStack.Push(selectedItem);
            var source = MainController.Engine.Macro.GetSourceCodeForEdit(selectedItem);
            editor.Text = source != null && source.IsSuccess && source.SourceCode != null ? source.SourceCode : string.Empty;
            ShowSourceCodeEditor = true;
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
