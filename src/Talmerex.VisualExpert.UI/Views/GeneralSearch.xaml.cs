/*
 * A top-most search window that shares the main window's search view model, so criteria and
 * results stay in one place. It moves focus to the source-code input on load. Escape closes the
 * window and Enter runs the view model's search command. A static flag records whether an instance
 * is loaded. The Clone helpers deep-copy VEItemUI trees node by node.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Talmerex.VisualExpert.Common.Tools;
using System.IO;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.UI.UserControls;
using System.ComponentModel;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for GeneralSearch.xaml
    /// </summary>
    public partial class GeneralSearch : Window
    {
        // Config file with all search keyowrds
        private String pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(),"SearchKeywords.xml");
        /// <summary>
        /// Declared and initialised, but no handlers are attached to it in this class.
        /// </summary>
        private BackgroundWorker _workerSeacrhing = new BackgroundWorker();

        public SearchParametersViewModel SearchParametersVM { get; set; }
        /// <summary>
        /// Static, so it is shared by all instances. Whichever window loads or unloads last sets
        /// the value.
        /// </summary>
        public static bool IsOpen { get; private set; }
        public MainWindow Controller { get; set; }
        /// <summary>
        /// Reads and writes go through the controller's view model. The tree view is therefore
        /// shared with the main window, not stored here.
        /// </summary>
        private UCTreeView CurrentTreeview { get { return Controller.SearchParametersVM.CurrentTreeview; } set { Controller.SearchParametersVM.CurrentTreeview = value; } }
        private VESearchArgs SearchArgs { get; set; }

        public DelegateCommand CmdSearch { get; set; }

        private string currentProjectId = string.Empty;
        private string masterDB = MainWindow.MasterDBName;
        /// <summary>
        /// Relies on the static WPFConsole.MainWindow.Controller being assigned before this window
        /// is constructed.
        /// </summary>
        public GeneralSearch() : this(WPFConsole.MainWindow.Controller)
        {
        }

        public GeneralSearch(MainWindow mainController)
        {
            // Uses the same view model instance as the controller, so edits made here are visible
            // in the main window.
            this.SearchParametersVM = mainController.SearchParametersVM;

            Controller = mainController;
             
            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // this window's properties.
            this.DataContext = this;
            InitializeComponent();
            this.Topmost = true;

            // PreviewKeyDown fires before the focused child control handles the key, so Enter and
            // Escape work from any field.
            PreviewKeyDown += HandleEsc; // Handle ESC and enter in search windows
        }

        private void HandleEsc(object sender, KeyEventArgs e)
        {
            // ESC key to close
            if (e.Key == Key.Escape)
                Close();
            else if (e.Key == Key.Enter)
                this.SearchParametersVM.cmdSearch.Execute();
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();            
        }

        private delegate void OnUpdate(List<VEItemMacroUI> results);

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ucGenSearch.Focus();
            // Focus ends up on the combo box inside the user control, so typing goes straight into
            // the search input.
            ucGenSearch.cmbSrcCodeInput.Focus();
            IsOpen = true;
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            IsOpen = false;
        }

        private bool checkSearchTab()
        {
            return Controller.SearchManager.IsSearchTabExist();
        }

        private List<VEItemUI> Clone(List<VEItemUI> ves)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            foreach (VEItemUI ve in ves)
            {
                result.Add(Clone(ve));
            }
            return result;
        }

        /// <summary>
        /// Each node is copied with CloneToVEItemUI, then every child is cloned recursively and
        /// appended. For example, a root with two children, each holding one grandchild, yields
        /// five new nodes.
        /// </summary>
        private VEItemUI Clone(VEItemUI ve)
        {
            VEItemUI result = ve.CloneToVEItemUI();
            foreach (VEItemUI child in ve.Children)
            {
                VEItemUI childResult = Clone(child);
                result.Children.Add(childResult);
            }
            return result;
        }
    }
}
