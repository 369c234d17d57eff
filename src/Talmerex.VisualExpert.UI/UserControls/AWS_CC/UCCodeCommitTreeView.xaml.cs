/*
 * Modal dialog that shows a CodeCommit repository's file tree and returns the item the user
 * confirms in SelectedNode. Before ShowDialog, the caller sets SelectedRepository, SelectedBranch
 * and SourceCodeLocationCodeCommit. On load, when all three are set, the location is named after
 * the repository and its structure is fetched with GetRepositoryStructureV2. Expanding a node
 * explores each of its children on demand. OK closes only for a PowerBuilder target or project
 * path; any other way of closing leaves SelectedNode null. A wait indicator, bound through
 * SplashScreenViewModel, covers each load.
 */
using DevExpress.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.UserControls.PowerBuilder;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.UserControls.AWS_CC
{
    /// <summary>
    /// Interaction logic for UCCodeCommitTreeView.xaml
    /// </summary>
    public partial class UCCodeCommitTreeView : Window, INotifyPropertyChanged
    {
        public VELanguage VELanguageSelected { get; set; }



        /// <summary>
        /// Tree source. After a load, it holds the single root item returned by
        /// GetRepositoryStructureV2.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }

        private VESourceCodeLocationCodeCommit sourceCodeLocationCodeCommit;

        public VESourceCodeLocationCodeCommit SourceCodeLocationCodeCommit
        {
            get { return sourceCodeLocationCodeCommit; }
            set { sourceCodeLocationCodeCommit = value; }
        }

        private VESourceControlItem selectedRepository;

        public VESourceControlItem SelectedRepository
        {
            get { return selectedRepository; }
            set { selectedRepository = value; }
        }

        private VESourceControlItem selectedBranch;

        public VESourceControlItem SelectedBranch
        {
            get { return selectedBranch; }
            set { selectedBranch = value; }
        }

        private VESourceControlItem selectedNode;
        /// <summary>
        /// Set only by a valid OK. OnClosed reads it, so closing through the title bar also clears
        /// SelectedNode.
        /// </summary>
        private bool isAccepted = false;

        public VESourceControlItem SelectedNode
        {
            get { return selectedNode; }
            set { selectedNode = value; }
        }

        private WPFConsole.SplashScreenViewModel splashScreenViewModel;

        public WPFConsole.SplashScreenViewModel SplashScreenViewModel
        {
            get
            {
                return splashScreenViewModel;
            }
            // Raises PropertyChanged so that bindings pick up a replaced view model.
            set { splashScreenViewModel = value; OnPropertyChanged("SplashScreenViewModel"); }
        }
        public UCCodeCommitTreeView()
        {
            SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
            this.DataContext = this;
            this.Title = TranslationManager.Instance.Translate("VEU_TitleVE7").ToString();

            InitializeComponent();
            SplashScreenViewModel = new WPFConsole.SplashScreenViewModel();
            // The wait indicator's content is bound to this view model, so setting
            // WaitIndicatorMessage changes the text it shows.
            loadingDecorator.SplashScreenDataContext  = SplashScreenViewModel;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cleared first so that a second Loaded does not add a second root.
                SourceControlFileSource.Clear();
                ShowWaitIndicator(true);
                SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                // The repository fetch runs later through BeginInvoke at Loaded priority, after
                // this handler returns, with the indicator already requested. Both the success and
                // failure paths hide the indicator again.
                this.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    try
                    {
                        // When any of the three values is missing, the tree stays empty and only
                        // the indicator is hidden.
                        if (SelectedRepository != null && SelectedBranch != null && SourceCodeLocationCodeCommit != null){
                           
                            //retrieve the project structure
                            SourceCodeLocationCodeCommit.Name = SelectedRepository.Name;
                            VESourceControlItem result = SourceCodeLocationCodeCommit.GetRepositoryStructureV2();

                            //update the tree view
                            SourceControlFileSource.Add(result);
                        }

                        ShowWaitIndicator(false);
                    }
                    catch (Exception exception)
                    {
                        ShowWaitIndicator(false);
                        VETraceHelper.WriteException(exception);
                    }
                }), DispatcherPriority.Loaded);

            }
            catch (Exception exception)
            {
                ShowWaitIndicator(false);
                VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Before a node opens, each of its children is explored, so the tree is filled one level
        /// ahead of what is shown. The calls run on the UI thread while the indicator is up.
        /// </summary>
        private void CodeCommitFileSystemTLV_NodeExpanding(object sender, TreeListNodeAllowEventArgs e)
        {
            try
            {
                ShowWaitIndicator(true);
                SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();

                if (SelectedRepository != null && SelectedBranch != null && SourceCodeLocationCodeCommit != null)
                {
                    foreach (TreeListNode node in e.Node.Nodes)
                    {
                        VESourceControlItem item = node.Content as VESourceControlItem;

                        SourceCodeLocationCodeCommit.ExploreOnDemand(item);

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


        /// <summary>
        /// On click, saves the selection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog closes only when a PowerBuilder target or project file is selected.
            // Cancel clears SelectedNode, so the caller sees no selection.
            try
            {
                // A null SelectedNode passes a null path to the check, and the dialog then stays
                // open with the error message.
                if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(SelectedNode?.Path))
                {
                    this.isAccepted = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_CreateProject_TFS_SelectPBTFromTreeView_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);

                }
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }


        /// <summary>
        /// Cancel click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SelectedNode is cleared here as well as in OnClosed, which also clears it
                // because isAccepted is still false.
                SelectedNode = null;
                this.Close();
            }
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            if (!this.isAccepted)
                SelectedNode = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// Sets the indicator state on the UI thread, calling directly when already there and
        /// through Dispatcher.Invoke otherwise. When asked to show but the decorator still reports
        /// it hidden, the UI thread sleeps one second.
        /// </summary>
        public void ShowWaitIndicator(bool isVisible)
        {
            try
            {
                Action showIndicator = () =>
                {
                    loadingDecorator.IsSplashScreenShown = isVisible;
                    if (isVisible && !loadingDecorator.IsSplashScreenShown.Value)//for the sake of msgbox visibility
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
            catch (Exception exception)
            {
                VETraceHelper.WriteException(exception);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot leave a null delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
