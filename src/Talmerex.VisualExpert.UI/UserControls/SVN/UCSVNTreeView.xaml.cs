/*
 * A modal window that lets the user browse an SVN repository and pick a PowerBuilder target or
 * project file. On load it fetches the repository structure through SourceCodeLocationSVN and
 * shows the returned root as the single top node. Each later expansion asks the location to
 * explore the expanding node's children, so the tree fills in on demand. The caller reads
 * SelectedNode after ShowDialog returns: OK closes the window only on a target or project file,
 * and any other way of closing leaves SelectedNode null.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.File;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.SVN
{
    /// <summary>
    /// Interaction logic for UCSVNTreeView.xaml
    /// </summary>
    public partial class UCSVNTreeView : Window, INotifyPropertyChanged
    {

        public VELanguage VELanguageSelected { get; set; }

        /// <summary>
        /// Holds at most one item, the repository root added on load.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileSource { get; set; }

        VESourceCodeLocationSVN sourceCodeLocationSVN;
        public VESourceCodeLocationSVN SourceCodeLocationSVN
        {
            get { return sourceCodeLocationSVN; }
            set { sourceCodeLocationSVN = value; }
        }



        VESourceControlItem selectedNode;
        /// <summary>
        /// Only the OK handler sets this to true, and OnClosed uses it to decide whether the
        /// selection survives closing.
        /// </summary>
        bool isAccepted = false;
        public VESourceControlItem SelectedNode
        {
            get { return selectedNode; }
            set { selectedNode = value; }
        }

        WPFConsole.SplashScreenViewModel splashScreenViewModel;
        public WPFConsole.SplashScreenViewModel SplashScreenViewModel
        {
            get
            {
                return splashScreenViewModel;
            }
            set
            {
                splashScreenViewModel = value;
                this.OnPropertyChanged("SplashScreenViewModel");
            }
        }
        /// <summary>
        /// DataContext is set before InitializeComponent so the bindings find
        /// SourceControlFileSource. The decorator is given the splash view model afterwards,
        /// because it exists only once the markup has loaded.
        /// </summary>
        public UCSVNTreeView()
        {
            SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
            this.DataContext = this;
            this.Title = TranslationManager.Instance.Translate("VEU_TitleVE7").ToString();
            this.InitializeComponent();
            this.SplashScreenViewModel = new WPFConsole.SplashScreenViewModel();
            this.loadingDecorator.SplashScreenDataContext = this.SplashScreenViewModel;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                SourceControlFileSource.Clear();
                ShowWaitIndicator(true);
                SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                // The repository fetch is queued at Loaded priority, so the window and its wait
                // indicator render before the fetch blocks the UI thread.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (SourceCodeLocationSVN != null)
                        {
                            // When no location was assigned, the tree stays empty and only the
                            // indicator is hidden.
                            VESourceControlItem rootItem = this.SourceCodeLocationSVN.GetRepositoryStructureV2();
                            SourceControlFileSource.Add(rootItem);
                        }

                        ShowWaitIndicator(false);

                    }
                    catch (Exception ex)
                    {
                        ShowWaitIndicator(false);
                        VETraceHelper.WriteException(ex);
                    }
                }), System.Windows.Threading.DispatcherPriority.Loaded);
            }
            catch (Exception ex)
            {
                ShowWaitIndicator(false);
                VETraceHelper.WriteException(ex);
            }
        }



        /// <summary>
        /// Runs before a node expands and asks the SVN location to explore each child of that node,
        /// with the wait indicator shown while it works.
        /// </summary>
        private void SVNFileSystemTLV_NodeExpanding(object sender, DevExpress.Xpf.Grid.TreeList.TreeListNodeAllowEventArgs e)
        {
            try
            {
                ShowWaitIndicator(true);
                SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                Thread.Sleep(500);
                this.Dispatcher.Invoke(() =>
                {
                    if (SourceCodeLocationSVN != null)
                    {
                        foreach (TreeListNode childNode in e.Node.Nodes)
                        {
                            // Content that is not a VESVNSourceControlItem reaches ExploreOnDemand
                            // as null.
                            VESVNSourceControlItem s = childNode.Content as VESVNSourceControlItem;
                            SourceCodeLocationSVN.ExploreOnDemand(s);
                        }
                    }
                }, System.Windows.Threading.DispatcherPriority.Background);

                ShowWaitIndicator(false);

            }
            catch (Exception ex)
            {
                ShowWaitIndicator(false);
                VETraceHelper.WriteException(ex);
            }
        }



        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null selection passes a null path to the file-type check. Anything rejected
                // keeps the window open and shows an error message.
                if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(SelectedNode?.Path))
                {
                    isAccepted = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_CreateProject_TFS_SelectPBTFromTreeView_Message").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing here is not strictly needed, since OnClosed clears the selection anyway
                // without acceptance.
                SelectedNode = null;
                this.Close();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// This catches the title-bar close as well as Cancel, so SelectedNode is non-null after
        /// closing only when OK accepted it.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!isAccepted)
                SelectedNode = null;
            base.OnClosed(e);
        }

        /// <summary>
        /// Shows or hides the loading decorator's splash from any thread, by running directly when
        /// already on the UI thread and otherwise through Dispatcher.Invoke.
        /// </summary>
        public void ShowWaitIndicator(bool isVisible)
        {
            try
            {
                Action action = () =>
                {
                    this.loadingDecorator.IsSplashScreenShown = isVisible;
                    // If a show request does not read back as shown, the UI thread waits one
                    // second before continuing.
                    if (isVisible && !this.loadingDecorator.IsSplashScreenShown.Value)
                        Thread.Sleep(1000);
                };

                if (this.Dispatcher.CheckAccess())
                {
                    action();
                }
                else
                {
                    this.Dispatcher.Invoke(action);
                }


            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the handler into a local before the null check, so a subscriber leaving between
        /// the check and the call cannot cause a null call.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
