/*
 * Lets the user browse the folders of a TFS project and pick a PowerBuilder target or project file
 * from it. Callers set SelectedProject and SourceCodeLocationTFS before the window loads; if
 * either is missing, the tree stays empty. On load, the project's top-level items are fetched and
 * added to SourceControlFileSource, and expanding a node asks the source location to explore that
 * node's children. The window is its own DataContext, and its SplashScreenViewModel drives the
 * loading decorator's wait message. After closing, SelectedNode keeps a value only if Ok accepted
 * it, because every other way of closing clears it.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.File;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCTFSTreeView.xaml
    /// </summary>
    public partial class UCTFSTreeView : Window, INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public UCTFSTreeView()
        {
            // The collection is created and the DataContext set before InitializeComponent, so
            // anything resolved while the component initializes already sees them.
            this.SourceControlFileSource = new ObservableCollection<VESourceControlItem>();
            this.DataContext  = this;
            this.Title        = TranslationManager.Instance.Translate("VEU_TitleVE7").ToString();            
            this.InitializeComponent();
            this.SplashScreenViewModel = new SplashScreenViewModel();             
            // This must follow InitializeComponent, because loadingDecorator is one of the
            // elements that call creates.
            this.loadingDecorator.SplashScreenDataContext = this.SplashScreenViewModel;            
        }

        #endregion

        #region Properties

        public VELanguage VELanguageSelected { get; set; }

        /// <summary>
        /// Its setter raises no change notification, so the code fills the existing collection in
        /// place with Clear and Add instead of replacing it.
        /// </summary>
        public ObservableCollection<VESourceControlItem> SourceControlFileSource 
        { 
            get; 
            set; 
        }

        private VESourceCodeLocationTFS sourceCodeLocationTFS = null;
        public VESourceCodeLocationTFS SourceCodeLocationTFS
        {
            get
            {
                return this.sourceCodeLocationTFS;
            }
            set
            {
                this.sourceCodeLocationTFS = value;
            }
        }

        private String selectedProject;
        public String SelectedProject
        {
            get
            {
                return this.selectedProject;
            }
            set
            {
                this.selectedProject = value;
            }
        }

        private VESourceControlItem selectedNode = null;
        /// <summary>
        /// Only OkButton_Click sets this flag, and OnClosed reads it to decide whether SelectedNode
        /// survives the close.
        /// </summary>
        private bool isAccepted = false;
        public VESourceControlItem SelectedNode
        {
            get
            {
                return this.selectedNode;
            }
            set
            {
                this.selectedNode = value;
            }
        }

        public SplashScreenViewModel SplashScreenViewModel
        {
            get
            {
                return this.splashScreenViewModel;
            }
            set
            {
                this.splashScreenViewModel = value;
                this.OnPropertyChanged("SplashScreenViewModel");
            }
        }
        private SplashScreenViewModel splashScreenViewModel;

        #endregion

        #region Methods

        #region Events

        void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                this.SourceControlFileSource.Clear();

                this.ShowWaitIndicator(true);
                this.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();
                // The fetch is queued at Loaded priority, which is below Render, so the window can
                // draw the wait indicator before the fetch runs on the UI thread.
                this.Dispatcher.BeginInvoke(new Action(() => 
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(this.SelectedProject) &&
                                (this.SourceCodeLocationTFS != null))
                            {
                                // For example, a SelectedProject of "Sales" gives the server path
                                // "$/Sales", which is also stored as the location's Name.
                                string tfsProjectPath = @"$/" + this.SelectedProject;
                                this.SourceCodeLocationTFS.Name = tfsProjectPath;
                                List<VESourceControlItem> items = 
                                    this.SourceCodeLocationTFS.GetChildLevelItemsExV3(tfsProjectPath);
                                // Items are added one at a time, so the observable collection
                                // raises an Add notification for each item.
                                items.ForEach(x => this.SourceControlFileSource.Add(x));                                
                            }

                            // The indicator is hidden on both the success and the failure path of
                            // the queued work; the outer catch only covers errors raised while
                            // scheduling it.
                            this.ShowWaitIndicator(false);
                        }
                        catch (Exception ex)
                        {
                            this.ShowWaitIndicator(false);
                            VETraceHelper.WriteException(ex);
                        }
                    }),
                    System.Windows.Threading.DispatcherPriority.Loaded);
            }
            catch (Exception ex)
            {
                this.ShowWaitIndicator(false);
                VETraceHelper.WriteException(ex);
            }
        }

        private void TFSFileSystemTLV_NodeExpanding(object sender, TreeListNodeAllowEventArgs e)
        {
            try
            {
                this.ShowWaitIndicator(true);
                this.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Getting_Components").ToString();

                if (!string.IsNullOrEmpty(this.SelectedProject) &&
                    (this.SourceCodeLocationTFS != null))
                {
                    // Each child of the node being expanded is explored, not the expanding node
                    // itself.
                    foreach (TreeListNode node in e.Node.Nodes)
                    {
                        VETFSSourceControlItem item = node.Content as VETFSSourceControlItem;
                        this.SourceCodeLocationTFS.ExploreOnDemand(item);
                    }                    
                }

                this.ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                this.ShowWaitIndicator(false);
                VETraceHelper.WriteException(ex);
            }
        }

        private void OkButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {               
                // With no selection the path passed is null, and how a null path is judged is left
                // to IsPBTargetOrProjectFile.
                if (VESourceCodeLocationPBTarget.IsPBTargetOrProjectFile(this.SelectedNode?.Path))
                {
                    // The flag must be set before Close, because Close runs OnClosed, which would
                    // otherwise clear SelectedNode.
                    this.isAccepted = true;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(
                        TranslationManager.Instance.Translate("VEU_CreateProject_TFS_SelectPBTFromTreeView_Message").ToString(),
                        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
                        MessageBoxButton.OK, 
                        MessageBoxImage.Error
                    );
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void CancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // OnClosed would clear this as well, since isAccepted is still false on this path.
                this.SelectedNode = null;
                this.Close();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Closing through the title bar or any path other than an accepted Ok also lands here
            // and clears the selection.
            if (!this.isAccepted)
                this.SelectedNode = null;
            base.OnClosed(e);
        }

        /// <param name="isVisible"></param>
        public void ShowWaitIndicator(bool isVisible)
        {
            try
            {
                Action showSplash = new Action(() => 
                {
                    this.loadingDecorator.IsSplashScreenShown = isVisible;                    
                    // If the decorator does not report itself shown right after being asked to
                    // show, the thread running this action sleeps one second; that thread is
                    // always the UI thread.
                    if (isVisible && (this.loadingDecorator.IsSplashScreenShown == false))
                        System.Threading.Thread.Sleep(1000);
                });
                
                // Run the action on the dispatcher thread
                if (this.Dispatcher.CheckAccess())
                {
                    // On the UI thread the change runs inline; from any other thread, Invoke
                    // marshals it and waits, so the caller continues only after it is applied.
                    showSplash();
                }
                else
                {
                    this.Dispatcher.Invoke(showSplash);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Only the SplashScreenViewModel setter raises this event; the other properties change
        /// without notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
       
        /// <param name="propertyName"></param>
        protected void OnPropertyChanged(string propertyName)
        {
            // make a copy to be thread safe
            PropertyChangedEventHandler tempEvent = PropertyChanged;

            if (tempEvent != null)
            {
                tempEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #endregion
    }
}
