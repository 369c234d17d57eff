/*
 * A modal window that shows one Git repository branch as a tree loaded on demand and returns the
 * item the user picks. The caller sets the Git location, repository and branch, then calls
 * ShowDialog. On Loaded the root structure is fetched, and expanding a node loads the contents of
 * its children, each step behind a wait indicator. OK closes only when the selection is a target
 * or project file; every other close leaves SelectedNode null, which callers check.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.UserControls.Git
{
    /// <summary>
    /// Interaction logic for UCGitTreeView.xaml
    /// </summary>
    public partial class UCGitTreeView : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// Bound to the tree; it holds the single root item added by the Loaded handler.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }
        private VESourceCodeLocationGit sourceCodeLocationGit;
        public VESourceCodeLocationGit SourceCodeLocationGit { get => sourceCodeLocationGit; set => sourceCodeLocationGit = value; }
        private VESourceControlItem selectedRepository;
        public VESourceControlItem SelectedRepository { get => selectedRepository; set => selectedRepository = value; }
        private VESourceControlItem selectedBranch;
        public VESourceControlItem SelectedBranch { get => selectedBranch; set => selectedBranch = value; }
        private VESourceControlItem selectedNode;
        /// <summary>
        /// Set only by a valid OK; OnClosed clears SelectedNode while this is false.
        /// </summary>
        private bool isAccepted = false;
        public VESourceControlItem SelectedNode { get => selectedNode; set => selectedNode = value; }

        private SplashScreenViewModel splashScreenViewModel;
        /// <summary>
        /// Raises PropertyChanged so bindings pick up a replaced view model.
        /// </summary>
        public SplashScreenViewModel SplashScreenViewModel { get => splashScreenViewModel;
            set
            {
                splashScreenViewModel = value;
                OnPropertyChanged("SplashScreenViewModel");
            }
        }

        public UCGitTreeView()
        {
            this.SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
            this.DataContext = this;
            this.Title = TranslationManager.Instance.Translate("VEU_TitleVE7").ToString();
            this.InitializeComponent();
            
            SplashScreenViewModel = new SplashScreenViewModel();
            // The splash screen shows this view model, whose WaitIndicatorMessage the load and
            // expand handlers set before long work.
            this.loadingDecorator.SplashScreenDataContext = SplashScreenViewModel;            
        }
        #region Events

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {              
                // Clearing first means a repeated Loaded event replaces the root instead of adding
                // a second one.
                SourceControlFileSource.Clear();
                ShowWaitIndicator(true);
                SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();

                // Queued at Loaded priority so the window and wait indicator can render before
                // GetRepositoryStructure runs on the UI thread. The indicator is hidden again on
                // both success and failure.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if(SelectedRepository != null && SelectedBranch != null  && SourceCodeLocationGit != null)
                        {
                            SourceCodeLocationGit.Name = SelectedRepository.Name;                           
                            VESourceControlItem rootnode = SourceCodeLocationGit.GetRepositoryStructure();
                            SourceControlFileSource.Add(rootnode);
                        }
                        ShowWaitIndicator(false);
                    }
                    catch (Exception ex)
                    {
                        ShowWaitIndicator(false);
                        VETraceHelper.WriteException(ex);
                    }
                }), DispatcherPriority.Loaded, null);

            }
            catch (Exception ex)
            {
                ShowWaitIndicator(false);
                VETraceHelper.WriteException(ex);
            }

        }
        
        /// <summary>
        /// Runs on the UI thread before the node opens. ExploreOnDemand is called for each direct
        /// child, so content is loaded one level below the rows that become visible. Nothing is
        /// loaded unless the repository, branch and location are set.
        /// </summary>
        private void GitFileSystemTLV_NodeExpanding(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventArgs e)
        {
            try
            {
                ShowWaitIndicator(true);
                SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();

                if (SelectedRepository != null && SelectedBranch != null && SourceCodeLocationGit != null)
                {
                    foreach (TreeListNode treeListNode in e.Node.Nodes)
                    {
                        VESourceControlItem rootnode = treeListNode.Content as VESourceControlItem;
                        SourceCodeLocationGit.ExploreOnDemand(rootnode);
                    }
                }
                ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                ShowWaitIndicator(false);
                VETraceHelper.WriteException(ex);
            }

        }
        #endregion

        /// <summary>
        /// The window closes only when the selected node's path is a target or project file; a null
        /// selection goes through the same check and shows the error. Cancel clears SelectedNode, so
        /// callers see no selection.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if(VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(SelectedNode?.Path))
                {
                    isAccepted = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(UI.Globalization.TranslationManager.Instance.Translate("VEU_CreateProject_TFS_SelectPBTFromTreeView_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
              
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SelectedNode = null;
                this.Close();
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs for every close, including ones that bypass both buttons, so only an accepted OK
        /// keeps SelectedNode.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!isAccepted)
                SelectedNode = null;
            base.OnClosed(e);
        }


        #region ShowWaitIndicator
        /// <summary>
        /// Method to set wait indicator visibilty.
        /// </summary>
        /// <param name="isVisible">chk if visible.</param>
        public void ShowWaitIndicator(bool isVisible)
        {
            // Can be called from any thread. The action runs directly on the UI thread or is
            // marshalled there with Invoke, which blocks the caller until it finishes.
            try
            {
                Action showIndicator = () =>
                {
                    this.loadingDecorator.IsSplashScreenShown = isVisible;
                    // If showing was requested but the decorator still reports it hidden, the UI
                    // thread sleeps one second.
                    if (isVisible && !this.loadingDecorator.IsSplashScreenShown.Value)
                        System.Threading.Thread.Sleep(1000);
                };

                if (Dispatcher.CheckAccess())
                {
                    showIndicator();
                }
                else
                {
                    Dispatcher.Invoke(showIndicator);
                }
            }
            catch (Exception x)
            {
                VETraceHelper.WriteException(x);
            }
        }
        #endregion

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the SplashScreenViewModel setter raises this here.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
