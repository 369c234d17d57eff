using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.ManagementConsole;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGAzure
{
    /// <summary>
    /// ListView containing a list of Micrsoft Azure
    /// </summary>
    internal class VGAzureListView : MmcListView
    {
        #region Private Enumeration

        /// <summary>
        /// Each value is stored as the Tag of a SyncAction, and OnSyncAction switches on it to pick
        /// the operation.
        /// </summary>
        private enum VGAzureListAction
        {
            RefreshList,
            NewService,
            DeleteService,
            StartService,
            StopService,
            GenerateConfig,

            EventLog,
            Firewall,
            SSLConfig,
            OpenHelpPagePublicMode,
            OpenBindingSSLManager
        }
        #endregion

        #region Private Static Members
        /// <summary>
        /// Static, so each action object is built once and shared by every instance of this view.
        /// </summary>
        static SyncAction RefreshAction;
        static SyncAction NewServiceAction;
        static SyncAction DeleteServiceAction;
        static SyncAction GenerateConfigAction;
        #endregion

        #region Constructors
        /// <summary>
        /// Runs once, before the first instance is created. Each action carries its enum value as
        /// Tag so the handler can tell actions apart by Tag.
        /// </summary>
        static VGAzureListView()
        {
            RefreshAction = new SyncAction("Refresh", "Refresh Visual Guard Service list", VGImage.Refresh, VGAzureListAction.RefreshList);
            NewServiceAction = new SyncAction("New service", "Create new Visual-Guard Security Service", VGImage.Add, VGAzureListAction.NewService);
            DeleteServiceAction = new SyncAction("Delete Service", "Delete Visual Guard Service", VGImage.Disable, VGAzureListAction.DeleteService);
            GenerateConfigAction = new SyncAction("Generate Configuration Files", "Generate Visual Guard Configuration Files", VGImage.File, VGAzureListAction.GenerateConfig);
        }

        /// <summary>
        /// build an new instance of a VGServerAzureListView
        /// </summary>
        public VGAzureListView()
        {

        }
        #endregion

        #region Protected

        #region Events

        #region OnInitialize
        /// <summary>
        /// Callback when intializing
        /// </summary>
        /// <param name="status">information of the async status</param>
        protected override void OnInitialize(AsyncStatus status)
        {
            // The base initialization runs first so that the columns and panes exist before they
            // are edited below.
            base.OnInitialize(status);

            // The first column already exists, so it is retitled and resized rather than added.
            this.Columns[0].Title = "Service Name";
            this.Columns[0].SetWidth(200);

            this.Columns.Add(new MmcListViewColumn("Status", 200));
            this.Columns.Add(new MmcListViewColumn("Start mode", 100));
            this.Columns.Add(new MmcListViewColumn("Mode", 100));
            // The last argument hides these two columns at first; the other columns start visible.
            this.Columns.Add(new MmcListViewColumn("Last Exit Code", 100, MmcListViewColumnFormat.Left, false));
            this.Columns.Add(new MmcListViewColumn("Process id", 100, MmcListViewColumnFormat.Left, false));

            this.Mode = MmcListViewMode.Icon;

            // New service is added before Refresh, so it is listed first in the actions pane.
            this.ActionsPaneItems.Add(NewServiceAction);
            this.ActionsPaneItems.Add(RefreshAction);

            // The scope node offers no standard verbs, while selected items allow Rename and
            // Print.
            this.ScopeNode.EnabledStandardVerbs = StandardVerbs.None;
            this.SelectionData.EnabledStandardVerbs = StandardVerbs.Rename | StandardVerbs.Print;

            this.Refresh();
        }
        #endregion

        #region OnModeAction
        /// <summary>
        /// occurs when the MmcListViewMode is changing
        /// </summary>
        /// <param name="action">action</param>
        /// <param name="status">information of the async status</param>
        protected override void OnModeAction(Microsoft.ManagementConsole.Action action, AsyncStatus status)
        {


            base.OnModeAction(action, status);
        }
        #endregion

        #region OnSyncAction
        /// <summary>
        /// occurs when action is triggered.
        /// </summary>
        /// <param name="action">action that was selected</param>
        /// <param name="status">information about thesnap-in synchronous status</param>
        protected override void OnSyncAction(SyncAction action, SyncStatus status)
        {




            // Actions whose Tag is not of this enum skip the handling here and go straight to the
            // base call below.
            if (action.Tag is VGAzureListAction)
            {
                var vgAction = (VGAzureListAction)action.Tag;

                // Any failure is traced, written to the event log and shown to the user, so it
                // never reaches the console.
                try
                {
                    switch (vgAction)
                    {
                        case VGAzureListAction.RefreshList:
                            // The previous cursor comes back when the block exits, even if Refresh
                            // throws.
                            using (var s = new WaitCursor())
                            {
                                this.Refresh();
                                OnSyncSelectionAction(action, status);
                            }
                            break;
                        case VGAzureListAction.NewService:
                            this.InstallNewService();
                            // If InstallNewService throws, this refresh is skipped and the error
                            // path runs instead.
                            this.Refresh();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The log text keeps the stack trace, but the dialog below shows only
                    // ex.Message.
                    var err = String.Format("Error on {0} \n Message: {1} \n StackTrace: {2}", action.DisplayName, ex.Message,
                                            ex.StackTrace);
                    Trace.TraceError(err);
                    // This write is dropped without notice when the event log could not be set up.
                    Logger.WriteEntry(err, EventLogEntryType.Error);

                    ShowException("Error on " + action.DisplayName, ex);
                }
            }


            // Reached for every action, including after a caught failure.
            base.OnSyncAction(action, status);
        }
        #endregion

        #region OnSyncModeAction
        /// <summary>
        /// occurs when the MmcListViewMode is changing; this callback 
        /// is made even when the console is in author mode
        /// </summary>
        /// <param name="action">action</param>
        /// <param name="status">information about the sysnchronous status</param>
        protected override void OnSyncModeAction(SyncAction action, SyncStatus status)
        {



            base.OnSyncModeAction(action, status);
        }
        #endregion

        #region OnAddPropertyPages
        /// <summary>
        /// occurs once for each selected result items
        /// </summary>
        /// <param name="propertyPageCollection">collection of property page</param>

        protected override void OnAddPropertyPages(PropertyPageCollection propertyPageCollection)
        {
            base.OnAddPropertyPages(propertyPageCollection);
        }
        #endregion





        #endregion

        #region Private Methods

        /// <summary>
        /// Refresh all the items in the list
        /// </summary>
        private void RefreshAllItems()
        {

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Occurs when snap-in command defined by the StandardVerbs.Refresh refresh.
        /// </summary>
        /// <param name="status">The base implementation of this 
        /// method calls the Refresh method, so any class outside of this class must
        /// call this callback, call Refresh.</param>
        protected override void OnRefresh(AsyncStatus status)
        {
            // Own items are refreshed before the base handling runs.
            RefreshAllItems();
            base.OnRefresh(status);
        }

        /// <summary>
        /// Refreash the list
        /// </summary>
        public void Refresh()
        {

        }

        /// <summary>
        /// The box is shown through the snap-in console, so it opens as an MMC dialog.
        /// </summary>
        private void ShowException(string title, Exception ex)
        {
            var msg = new Microsoft.ManagementConsole.Advanced.MessageBoxParameters();
            msg.Buttons = MessageBoxButtons.OK;
            msg.Caption = title;
            msg.Icon = MessageBoxIcon.Error;
            msg.Text = ex.Message;

            this.SnapIn.Console.ShowDialog(msg);
        }

        public void InstallNewService()
        {

        }
        #endregion

        #endregion
    }
}
