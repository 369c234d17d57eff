/*
 * Lists the local Windows services whose names start with the VGService prefix as rows of an MMC
 * report view, and runs their lifecycle from the actions pane. Refresh rebuilds the rows from
 * ServiceController.GetServices. OnSelectionChanged rebuilds the pane for the chosen node from its
 * health, start mode, running state, server mode and bindings. OnSyncAction handles view-level
 * actions and OnSyncSelectionAction handles per-service actions, each switching on the enum tag to
 * a private helper. The SyncAction objects are static, so their Enabled flags and pane positions
 * are shared by every instance of this view.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.ServiceProcess;
using System.Text;
using System.Windows.Forms;

using Microsoft.ManagementConsole;
using Microsoft.ManagementConsole.Advanced;

using aux = Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.WinForm;

using Talmerex.VisualGuard.Security.VGServerClient;
using Talmerex.VisualGuard.Security.VGServerClient.Repository.Configuration;

using Talmerex.VisualGuard.Tools.VGServer.VGService;

using NetworkApi.sslBinding;

using System.Diagnostics;


using System.Net;


using Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate;

using Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl;

using Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository;
using Talmerex.VisualGuard.Tools.VGServer.Snapin.eventView;

#endregion

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.VGService.VGService
{
    /// <summary>
    /// MMC list view whose result nodes are cast to VGServiceResutNode throughout, so every row
    /// added here wraps one ServiceController.
    /// </summary>
    class VGServiceListView : MmcListView
    {
        #region Action

        /// <summary>
        /// Tag values stored on each SyncAction; the handlers only ever compare them in switch
        /// statements to find out which action was clicked.
        /// </summary>
        private enum VGServiceListAction
        {
            /// <summary>
            /// Handled by OnSyncAction: rebuilds all rows, then forwards to OnSyncSelectionAction
            /// to refresh the selected rows.
            /// </summary>
            RefreshList,
            
            /// <summary>
            /// Handled by OnSyncAction, because creating a service needs no selected row.
            /// </summary>
            NewService,
            /// <summary>
            /// This and the per-service actions below are handled in OnSyncSelectionAction and run
            /// only when exactly one row is selected.
            /// </summary>
            DeleteService,

            StartService,
            StopService,
            RepairService,

            GenerateConfig,

            /// <summary>
            /// Handled in both dispatchers: without a row it opens the whole snap-in log, and with
            /// one row it filters by that service.
            /// </summary>
            EventLog,

            Firewall,

            SSLConfig,

            /// <summary>
            /// Enabled only while the selected public-mode service is running; see
            /// OnSelectionChanged and the start/stop cases.
            /// </summary>
            OpenHelpPagePublicMode,
            /// <summary>
            /// View-level action placed in the Certificate group during OnInitialize.
            /// </summary>
            OpenBindingSSLManager
        }

        /// <summary>
        /// Static instances are reused on every selection change, so one object can appear in the
        /// view pane, in the selection pane, or inside a freshly built action group.
        /// </summary>
        static SyncAction RefreshAction = new SyncAction("Refresh", "Refresh Visual Guard Service list", VGImage.Refresh, VGServiceListAction.RefreshList);
        static SyncAction NewServiceAction = new SyncAction("New service", "Create new Visual-Guard Security Service", VGImage.Add, VGServiceListAction.NewService);
        static SyncAction DeleteServiceAction = new SyncAction("Delete Service", "Delete Visual Guard Service", VGImage.Disable, VGServiceListAction.DeleteService);

        /// <summary>
        /// Start and Stop replace each other at the same pane index after a successful start or
        /// stop, so only one of them is ever offered by that swap.
        /// </summary>
        static SyncAction StartServiceAction = new SyncAction("Start Service", "Start Visual Guard Service", VGImage.Run, VGServiceListAction.StartService);
        static SyncAction StopServiceAction = new SyncAction("Stop service", "Stop Visual Guard Service", VGImage.Stop, VGServiceListAction.StopService);

        static SyncAction GenerateConfigAction = new SyncAction("Generate Configuration Files", "Generate Visual Guard Configuration Files", VGImage.File, VGServiceListAction.GenerateConfig);
        static SyncAction EventLogAction = new SyncAction("Event Viewer", "Event Viewer", VGImage.EventView, VGServiceListAction.EventLog);

        /// <summary>
        /// Its Enabled flag is recomputed on each selection from the service's bindings.
        /// </summary>
        static SyncAction HttpAccessControlAction = new SyncAction("Edit Http access control right", "Edit Http access control right", VGImage.Firewall, VGServiceListAction.Firewall);

        static SyncAction SSLConfigAction = new SyncAction("SSL Config", "Configure your certificate", VGImage.User, VGServiceListAction.SSLConfig);


        /// <summary>
        /// Enabled is written both by OnSelectionChanged and by the start/stop cases; because the
        /// field is static, the last write wins for every view.
        /// </summary>
        static SyncAction OpenHelpPublicModeAction = new SyncAction("Generate a developer Guide for this VGService", "Generate a developer Guide for this VGService", VGImage.Info, VGServiceListAction.OpenHelpPagePublicMode);


        static SyncAction BindingSSLManagerAction = new SyncAction("Binding SSL Certificate Manager", "Binding SSL Certificate Manager", VGImage.Certificate, VGServiceListAction.OpenBindingSSLManager);

        /// <summary>
        /// Offered, together with Delete, only when the selected node's Status is not OK.
        /// </summary>
        static SyncAction RepairServiceAction = new SyncAction("Repair", "Repair the service", VGImage.RepairService, VGServiceListAction.RepairService);

        #endregion

        #region Lifecycle

        /// <summary>
        /// OnInitialize
        /// </summary>
        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);
            // The base class already creates column 0, so it is renamed and resized instead of
            // added.
            this.Columns[0].Title = "Service Name";
            this.Columns[0].SetWidth(200);
            this.Columns.Add(new MmcListViewColumn("Status", 200));
            this.Columns.Add(new MmcListViewColumn("Start mode", 100));
            this.Columns.Add(new MmcListViewColumn("Mode", 100));
            // The last argument marks Last Exit Code and Process id as hidden at first; the user
            // can show them from the column chooser.
            this.Columns.Add(new MmcListViewColumn("Last Exit Code", 100, MmcListViewColumnFormat.Left, false));
            this.Columns.Add(new MmcListViewColumn("Process id", 100,  MmcListViewColumnFormat.Left, false));

            // Only view-level actions go into the view pane; per-service actions live in
            // SelectionData and are rebuilt on each selection.
            this.Mode = MmcListViewMode.Report;
            this.ActionsPaneItems.Add(NewServiceAction);
            this.ActionsPaneItems.Add(RefreshAction);

            this.ActionsPaneItems.Add(EventLogAction);

            ActionGroup certificateGroup = new ActionGroup("Certificate", "Manage your certificate", VGImage.Certificate);

            certificateGroup.Items.Add(BindingSSLManagerAction);
            this.ActionsPaneItems.Add(certificateGroup);


            // Standard verbs are turned off for the scope node but allowed on selected rows, where
            // Properties leads to OnAddPropertyPages.
            this.ScopeNode.EnabledStandardVerbs = StandardVerbs.None;
            this.SelectionData.EnabledStandardVerbs = StandardVerbs.Properties | StandardVerbs.Rename;
        }

        /// <summary>
        /// Shows this instance and refreshes the list of services.
        /// </summary>
        protected override void OnShow()
        {
            base.OnShow();

            try
            {
                // Enumerates services each time the view is shown, so the rows reflect the
                // machine's current services rather than a cached list.
                Refresh();
            }
            catch (Exception e)
            {
                ShowException("Internal problem-> Refresh", e);
            }
        }

        #endregion

       
        #region Actions

        /// <summary>
        /// Passes through with no extra handling; this view defines no mode actions.
        /// </summary>
        protected override void OnModeAction(Microsoft.ManagementConsole.Action action, AsyncStatus status)
        {
            base.OnModeAction(action, status);
        }

        protected override void OnSyncAction(SyncAction action, SyncStatus status)
        {
            // Actions with a tag of another type skip the switch but still reach base.OnSyncAction
            // below.
            if (action.Tag is VGServiceListAction)
            {
                VGServiceListAction item = (VGServiceListAction)action.Tag;

                try
                {
                    switch (item)
                    {
                        // After the rebuild, OnSyncSelectionAction gets the RefreshList tag, which
                        // matches none of its cases, so its only effect is RefreshAllItems plus
                        // the base call.
                        case VGServiceListAction.RefreshList:
                            // wait curseur 
                            using (new aux.WaitCursor())
                            {
                                this.Refresh();
                                this.OnSyncSelectionAction(action, status);
                            }
                            break;
                        case VGServiceListAction.NewService:
                            // The list is reloaded even when the wizard was cancelled, because
                            // InstallNewService returns normally in that case.
                            InstallNewService();
                            this.Refresh();
                            break;
                        case VGServiceListAction.EventLog:
                            EventLogView();
                            break;
                        case VGServiceListAction.OpenBindingSSLManager:
                            OpenBindingSslCertManager();
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Each failure is written to the snap-in log, to Trace and to the event log,
                    // and then shown in a message box, so a failed action never propagates into
                    // MMC.
                    VGSnapIn.WriteLog(e);
                    string message = string.Format("Error on {0} \n Message: {1} \n StackTrace: {2}"
                            ,action.DisplayName
                            ,e.Message
                            , e.StackTrace);
                    Trace.TraceError(message);
                    aux.Logger.WriteEntry(message, EventLogEntryType.Error);
                    ShowException("Error on " + action.DisplayName, e);
                }
            }
            // Runs for every action, tagged or not, so the base class still sees actions this
            // switch did not handle.
            try
            {
                base.OnSyncAction(action, status);
            }
            catch (Exception e)
            {
                VGSnapIn.WriteLog(e);
                string message = string.Format("Error on {0} \n Message: {1} \n StackTrace: {2}"
                        , action.DisplayName
                        , e.Message
                        , e.StackTrace);
                Trace.TraceError(message);
                aux.Logger.WriteEntry(message, EventLogEntryType.Error);
                ShowException("Error on " + action.DisplayName, e);
            }
}

        /// <summary>
        /// Only wraps the base handler so that exceptions are logged and shown instead of
        /// propagating.
        /// </summary>
        protected override void OnSyncModeAction(SyncAction action, SyncStatus status)
        {
            try
            {
                base.OnSyncModeAction(action, status);
            }
            catch (Exception e)
            {
                aux.Logger.WriteEntry(
                    string.Format("Error on {0} \n Message: {1} \n Stack:\n {2}"
                        , action.DisplayName
                        , e.Message
                        , e.StackTrace)
                    , EventLogEntryType.Error);

                ShowException("Error on " + action.DisplayName, e);
            }
        }

        protected override void OnSyncSelectionAction(SyncAction action, SyncStatus status)
        {
            // With zero or several rows selected the switch is skipped, but the selected rows are
            // still refreshed below.
            if (this.SelectedNodes.Count == 1 && action.Tag is VGServiceListAction)
            {
                try
                {
    
                    VGServiceListAction item = (VGServiceListAction)action.Tag;
                    // Assumes every result node is a VGServiceResutNode, which holds as long as
                    // Refresh is the only place that adds rows.
                    VGServiceResutNode vgService = (VGServiceResutNode)this.SelectedNodes[0];
                    switch (item)
                    {
                        case VGServiceListAction.DeleteService:
                            UninstallNewService(vgService);
                            break;
                        case VGServiceListAction.StartService:
                            StartService(vgService);
                            // The swap keeps the pane order; for example, a pane of Start, Event
                            // Viewer, separator becomes Stop, Event Viewer, separator. It runs
                            // only if StartService did not throw.
                            int indexStart = this.SelectionData.ActionsPaneItems.IndexOf(StartServiceAction);
                            this.SelectionData.ActionsPaneItems.Remove(StartServiceAction);
                            this.SelectionData.ActionsPaneItems.Insert(indexStart, StopServiceAction);
                            // The help page can only be served by a running service, so the action
                            // follows the new state.
                            OpenHelpPublicModeAction.Enabled = true;
                            break;
                        case VGServiceListAction.StopService:
                            StopService(vgService);
                            // Mirrors the start case: Stop is replaced by Start at the same
                            // position, and the help action is disabled.
                            int indexStop = this.SelectionData.ActionsPaneItems.IndexOf(StopServiceAction);
                            this.SelectionData.ActionsPaneItems.Remove(StopServiceAction);
                            this.SelectionData.ActionsPaneItems.Insert(indexStop, StartServiceAction);
                            OpenHelpPublicModeAction.Enabled = false;
                            break;
                        case VGServiceListAction.GenerateConfig:
                            GenerateConfigFile(vgService);
                            break;
                        case VGServiceListAction.EventLog:
                            EventLogView(vgService);
                            break;
                        case VGServiceListAction.Firewall:
                            ConfigFirewall(vgService);
                            break;
                        case VGServiceListAction.OpenHelpPagePublicMode:
                            OpenHelpPagePublicMode(vgService);
                            break;
                        case VGServiceListAction.RepairService:
                            RepairService(vgService);
                            break;
                    }
                }
                catch (Exception e)
                {
                    aux.Logger.WriteEntry(
                        string.Format("Error on {0} \n Message: {1} \n Stack:\n {2}"
                            , action.DisplayName
                            , e.Message
                            , e.StackTrace)
                        , EventLogEntryType.Error);

                    ShowException("Error on " + action.DisplayName, e);
                }
            }
            try
            {
                // Reloads each selected node's state after any action, so columns such as Status
                // show the result of a start or stop.
                this.RefreshAllItems();
                base.OnSyncSelectionAction(action, status);
            }
            catch (Exception e)
            {
                aux.Logger.WriteEntry(
                    string.Format("Error on {0} \n Message: {1} \n Stack:\n {2}"
                        , action.DisplayName
                        , e.Message
                        , e.StackTrace)
                    , EventLogEntryType.Error);

                ShowException("Error on " + action.DisplayName, e);
            }
        }


        /// <summary>
        /// Called when delete
        /// </summary>
        /// <param name="status"></param>
        protected override void OnDelete(SyncStatus status)
        {
            base.OnDelete(status);
        }

        /// <summary>
        /// Raises the <see cref="MmcList.SelectionChanged"/> event.
        /// </summary>
        protected override void OnSelectionChanged(SyncStatus status)
        {
            // With no selection the selection context is emptied, which removes all per-service
            // actions.
            if (this.SelectedNodes.Count == 0)
            {
                this.SelectionData.Clear();
            }
            else
            {
                // Even when several rows are selected, only the first one decides which actions
                // are offered.
                VGServiceResutNode vgService = (VGServiceResutNode)this.SelectedNodes[0];
                this.SelectionData.ActionsPaneHelpItems.Clear();
                // Passes the newline-joined display names and a multi-selection flag to MMC; the
                // two trailing nulls leave the optional arguments unset.
                this.SelectionData.Update(GetSelectedUsers(), this.SelectedNodes.Count > 1, null, null);

                this.SelectionData.ActionsPaneItems.Clear();

                // A node in a bad state gets only Repair and Delete, and the early return skips
                // the start/stop, tools and help entries.
                if (vgService.Status != VGServiceStatus.OK)
                {
                    this.SelectionData.ActionsPaneItems.Add(RepairServiceAction);
                    this.SelectionData.ActionsPaneItems.Add(DeleteServiceAction);
                    return;
                }

                // A Disabled service gets an informational action with a null tag instead of Start
                // or Stop, so clicking it matches no switch case.
                if (vgService.StartMode == ServiceStartMode.Disabled)
                {
                    Microsoft.ManagementConsole.Action startDisabledVGService = new Microsoft.ManagementConsole.Action("Your VGService is Disable, please change StartMode", "Your VGService is Disable, please change StartMode", VGImage.Warning, null);
                    this.SelectionData.ActionsPaneItems.Add(startDisabledVGService);
                }
                else if (vgService.Service.Status == ServiceControllerStatus.Stopped)
                {
                    // States such as StartPending or StopPending match neither branch, so neither
                    // Start nor Stop is offered until the next selection.
                    this.SelectionData.ActionsPaneItems.Add(StartServiceAction);
                }
                else if (vgService.Service.Status == ServiceControllerStatus.Running)
                {
                    this.SelectionData.ActionsPaneItems.Add(StopServiceAction);
                }

                this.SelectionData.ActionsPaneItems.Add(EventLogAction);

                // Only private-mode services can generate a client configuration file.
                if (vgService.VGServerMode == VGServerMode.Private)
                {
                    this.SelectionData.ActionsPaneItems.Add(GenerateConfigAction);
                }
                this.SelectionData.ActionsPaneItems.Add(new ActionSeparator());

                // A new group is built on each selection, and the shared static actions are added
                // to it.
                ActionGroup adminToolsActionGroup = new ActionGroup("Admin tools", "Administration tools", VGImage.User, "");

                // HTTP access rights apply only to HTTP-based bindings; a service whose Bindings
                // contains none of these three names, for example only netTcpBinding, sees the
                // action disabled.
                HttpAccessControlAction.Enabled = vgService.Bindings.Contains("wsHttpBinding") ||
                                                  vgService.Bindings.Contains("basicHttpBinding") ||
                                                  vgService.Bindings.Contains("webHttpBinding");
                adminToolsActionGroup.Items.Add(HttpAccessControlAction);
                adminToolsActionGroup.Items.Add(DeleteServiceAction);

                this.SelectionData.ActionsPaneItems.Add(adminToolsActionGroup);

                // Public-mode services offer the help page, enabled only while the service is
                // running.
                if (vgService.VGServerMode == VGServerMode.Public)
                {
                    this.SelectionData.ActionsPaneItems.Add(OpenHelpPublicModeAction);
                    OpenHelpPublicModeAction.Enabled = vgService.Service.Status == ServiceControllerStatus.Running;
                }
            }

            base.OnSelectionChanged(status);
        }

        /// <summary>
        /// Raises the <see cref="MmcList.AddPropertyPages"/> event.
        /// </summary>
        protected override void OnAddPropertyPages(PropertyPageCollection propertyPageCollection)
        {
            // Property pages are added only for a single selection, each page built around the
            // selected node.
            if (this.SelectedNodes.Count == 1)
            {
                VGServiceResutNode vgService = (VGServiceResutNode)this.SelectedNodes[0];
                propertyPageCollection.Add(new VGServicePropertyPage(vgService));
                propertyPageCollection.Add(new Talmerex.VisualGuard.Tools.VGServer.Snapin.certificate.VGServerPropertyPage(vgService));
                propertyPageCollection.Add(new Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository.VGRepositoryPropertyPage(vgService));
            }

            base.OnAddPropertyPages(propertyPageCollection);
        }
        
        #endregion

        #region Private Method

        /// <summary>
        /// Joins the display names of the selected rows with a trailing newline each; for example,
        /// rows A and B give "A\nB\n", which is passed to SelectionData.Update.
        /// </summary>
        private string GetSelectedUsers()
        {
            StringBuilder concatenatedUserNames = new StringBuilder();

            foreach (VGServiceResutNode vgServiceResut in this.SelectedNodes)
            {
                concatenatedUserNames.Append(vgServiceResut.DisplayName + "\n");
            }

            return concatenatedUserNames.ToString();
        }
        
        /// <summary>
        /// Refreshes only selected nodes that are still in ResultNodes; after Refresh has replaced
        /// the rows, old selected node objects fail the Contains check and are skipped.
        /// </summary>
        private void RefreshAllItems()
        {
            try
            {
                foreach (VGServiceResutNode vgServiceResultNode in this.SelectedNodes)
                {
                    if (this.ResultNodes.Contains(vgServiceResultNode))
                    {
                        vgServiceResultNode.Refresh();
                    }
                }
            }
            catch (Exception e)
            {
                ShowException("Error on OnRefresh", e);
            }
}

        /// <summary>
        /// Handles the console's Refresh verb by reloading the selected rows' state; unlike the
        /// RefreshList action it does not enumerate services again.
        /// </summary>
        protected override void OnRefresh(AsyncStatus status)
        {
            try
            {
                this.RefreshAllItems();

                base.OnRefresh(status);
            }
            catch (Exception e)
            {
                ShowException("Error on OnRefresh", e); 
            }
        }


        /// <summary>
        /// Refreshes the list of items in the list view by enumerating the list of existing Visal guard service
        /// </summary>
        public void Refresh()
        {
            try
            {
                // All rows are discarded and new node objects are created, so any selection or
                // per-node state from before does not carry over.
                this.ResultNodes.Clear();

                var allServices = new List<ServiceController>(ServiceController.GetServices(System.Environment.MachineName));

                    List<ServiceController> vgServices = new List<ServiceController>();

                    // Only services whose ServiceName starts with this prefix are treated as
                    // VGServices.
                    string nameFilter = Talmerex.VisualGuard.Tools.VGServer.VGService.VGServiceConstant.Prefixe;

                    foreach (ServiceController sc in allServices)
                    {
                        if (sc != null)
                        {
                            // A controller whose ServiceName cannot be read is skipped, so one bad
                            // entry does not abort the whole listing.
                            try
                            {
                                if (sc.ServiceName.StartsWith(nameFilter))
                                {
                                    vgServices.Add(sc);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    foreach (ServiceController controller in vgServices)
                    {
                        // One row per matching service, in the order GetServices returned them.
                        VGServiceResutNode vgService = new VGServiceResutNode(controller);
                        this.ResultNodes.Add(vgService);
                    }
            }
            catch (Exception e)
            {
                ShowException("Refresh_10_Exception", e);
            }

        }

        /// <summary>
        /// Event log view
        /// </summary>
        private void EventLogView()
        {
            try
            {
                // Opens the snap-in's event log without a source filter, unlike the per-service
                // overload below.
                EventViewer evt = new EventViewer(new EventLog(aux.Logger.LogName));
                this.SnapIn.Console.ShowDialog(evt);
            }
            catch (Exception e)
            {
                aux.Logger.WriteEntry(String.Format("Error on EventLogView.\n Message:{0}", e.Message), System.Diagnostics.EventLogEntryType.Error);
                ShowException("Error on EventLogView", e);
            }
        }

        /// <summary>
        /// Open the manager for the certificate (bind certificate to port)
        /// </summary>
        private void OpenBindingSslCertManager()
        {
            try
            {
                BindingSslCertWin winBindingCert = new BindingSslCertWin();
                this.SnapIn.Console.ShowDialog(winBindingCert);

            }
            catch (Exception e)
            {
                aux.Logger.WriteEntry(String.Format("Error on Open Binding Ssl Certitificate Manager.\n Message:{0}", e.Message), System.Diagnostics.EventLogEntryType.Error);
                ShowException("Error on Open Binding Ssl Certitificate Manager", e);
            }
        }

        /// <summary>
        /// Installs new VGService
        /// </summary>
        private void InstallNewService()
        {
            try
            {
                // Installation order: wizard, HTTP access rights and SSL binding for HTTP bindings
                // only, config and .vgServer files, performance counters, Windows service install,
                // then event source registration.
                AddServiceWizard wiz = new AddServiceWizard();
                aux.Wizard wizh = new aux.Wizard(wiz);
                // A cancelled wizard returns before anything is changed on the machine.
                if (this.SnapIn.Console.ShowDialog(wizh) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // Checked before any system change, because the server name names the config, the
                // .vgServer file, the counters and the event source.
                if (String.IsNullOrEmpty(wiz.VGServerName))
                {
                    throw new InvalidDataException("The vgServerName is null or empty !");
                }

                // The URL access rights and the SSL certificate binding apply only to HTTP-based
                // bindings; other bindings go straight to file creation.
                if (wiz.VGServerBinding == VGServerBinding.wsHttpBinding || wiz.VGServerBinding == VGServerBinding.basicHttpBinding || wiz.VGServerBinding == VGServerBinding.webHttpBinding)
                {
                    SecurityIdentity securityIdentitySelected;

                    // Maps the chosen built-in account to its identity for the access entry; any
                    // other account type throws here, before anything has been created.
                    switch (wiz.ServiceAccount)
                    {
                        case ServiceAccount.NetworkService:
                            securityIdentitySelected = SecurityIdentity.SecurityIdentityFromName(@"NT AUTHORITY\NetworkService"); ;
                            break;
                        case ServiceAccount.LocalService:
                            securityIdentitySelected = SecurityIdentity.SecurityIdentityFromName(@"NT AUTHORITY\LocalService"); ;
                            break;
                        case ServiceAccount.LocalSystem:
                            securityIdentitySelected = SecurityIdentity.SecurityIdentityFromName(@"NT AUTHORITY\System");
                            break;
                        default:
                            throw new Exception(String.Format("Service account not supported: ({0})", wiz.ServiceAccount.ToString()));
                    }

                    #region configuration Access

                    try
                    {
                        Uri baseAddress = wiz.BaseAddress;
                        // Reads the current security descriptor for the base address, so that
                        // existing entries for other accounts are kept when it is written back.
                        Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl.SecurityDescriptor securityBase = HttpApiExtend.GetSecurityDescriptor(baseAddress);

                        Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl.AccessControlEntry accessControlEntrySelect = null;

                        // Reuses the account's existing entry if there is one, so the account
                        // never gets a duplicate entry.
                        foreach (var item in securityBase.DACL)
                        {
                            if (item.AccountSID.Equals(securityIdentitySelected))
                            {
                                accessControlEntrySelect = item;
                                break;
                            }
                        }

                        if (accessControlEntrySelect == null)
                        {
                            accessControlEntrySelect = new Talmerex.VisualGuard.Tools.VGServer.Snapin.HttpAccessControl.AccessControlEntry(securityIdentitySelected);

                            securityBase.DACL.Add(accessControlEntrySelect);
                        }

                        // The entry is made an allow entry and given all four generic rights,
                        // whether it was found or newly added.
                        accessControlEntrySelect.AceType = AceType.AccessAllowed;

                        accessControlEntrySelect.Add(AceRights.GenericAll);
                        accessControlEntrySelect.Add(AceRights.GenericExecute);
                        accessControlEntrySelect.Add(AceRights.GenericRead);
                        accessControlEntrySelect.Add(AceRights.GenericWrite);

                        HttpApiExtend.SetSecurityDescriptor(baseAddress, securityBase);

                    }
                    catch (Exception)
                    {
                        aux.Logger.WriteEntry(
                            String.Format("Http Access for VGService cannot be modified:{0}", wiz.ServiceName)
                            , System.Diagnostics.EventLogEntryType.Warning);
                    }

                    #endregion

                    #region CreateCertificate

                    // Binds a certificate only when the wizard supplied one and the binding
                    // manager is enabled.
                    if (wiz.Certificate != null && SslBindingManager.CurrentManager.Enable)
                    {
                        try
                        {
                            Uri _uri = wiz.BaseAddress;

                            if (_uri.Scheme == Uri.UriSchemeHttp || _uri.Scheme == Uri.UriSchemeHttps)
                            {
                                IPAddress ip = null;

                                // A literal IPv4 or IPv6 host is parsed directly; a host name
                                // makes the user pick a local interface, and cancelling that
                                // dialog returns from the whole install after the access rights
                                // have already been written.
                                if (_uri.HostNameType == System.UriHostNameType.IPv4 || _uri.HostNameType == System.UriHostNameType.IPv6)
                                {
                                    ip = IPAddress.Parse(_uri.Host);
                                }
                                else
                                {
                                    var getInterface = new GetInterface();

                                    var wizardGetInterface = new Utils.Wizard(getInterface);

                                    if (this.SnapIn.Console.ShowDialog(wizardGetInterface) != DialogResult.OK)
                                    {
                                        return;
                                    }

                                    ip = getInterface.Interface;
                                }

                                // Any existing binding on the same IP and port is removed first;
                                // for example, an existing binding on the chosen IP at port 8443
                                // is dropped when the URI uses port 8443, and then the new
                                // certificate is bound.
                                foreach (SSLCertificatBinding sslCertificatBinding in SslBindingManager.CurrentManager.GetSSLCertificationBindings())
                                {
                                    if (sslCertificatBinding.Port == _uri.Port && ip.Equals(sslCertificatBinding.IP))
                                    {
                                        SslBindingManager.CurrentManager.RemoveSSLCertificationBindings(sslCertificatBinding);
                                        break;
                                    }
                                }


                                // The new binding is registered under VGServiceHelperInfo.AppGuid
                                // for the chosen IP, the URI port and the wizard's certificate.
                                SslBindingManager.CurrentManager.AddSSLCertificationBindings(ip, wiz.BaseAddress.Port, wiz.Certificate, VGServiceHelperInfo.AppGuid);
                            }
                        }
                        catch (Exception e)
                        {
                            string message = string.Format("SSL Certificate Binding for VGService cannot be add:{0} {1} {2}", wiz.ServiceName, e.Message, e.StackTrace);
                            aux.Logger.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error);
                            // Unlike the access-rights step, a binding failure aborts the install,
                            // before any config file or service is created.
                            throw new Exception(message, e);
                        }
                    }

                    #endregion


                }

                VGServiceTools.CreateVGConfig(wiz.RepositoryData, wiz.VGServerName);

                    // The server definition file is named after the server name; for example,
                    // VGServerName "Sales" gives Sales.vgServer in VGServicePath.
                    string outputFile = Path.Combine(VGServiceTools.VGServicePath, wiz.VGServerName + ".vgServer");

                    // The mode picks which server definition is written; both receive the same
                    // address, binding and certificate.
                    if (wiz.VGServerMode == VGServerMode.Private)
                    {
                        VGServerTool.CreateVGServerPrivate(outputFile, wiz.BaseAddress.ToString(), wiz.VGServerBinding, wiz.Certificate);
                    }
                    else
                    {
                        VGServerTool.CreateVGServerPublic(outputFile, wiz.BaseAddress.ToString(), wiz.VGServerBinding, wiz.Certificate);
                    }

                    VGServer.CreateCounterPerformance(wiz.VGServerName, wiz.VGServerMode);

                    // The Windows service is installed only after its configuration files and
                    // counters exist.
                    VGServiceTools.VGServiceInstall(wiz.ServiceName, wiz.ServiceAccount, wiz.ServiceStartMode);

                    // log
                    aux.Logger.init();
                    // Makes sure the server name is an event source of the snap-in log: a source
                    // registered to a different log is deleted and recreated, a source already on
                    // the right log is left as is, and a missing source is created.
                    if (EventLog.SourceExists(wiz.VGServerName))
                    {
                        if (!EventLog.LogNameFromSourceName(wiz.VGServerName, ".").Equals(aux.Logger.LogName))
                        {
                            EventLog.DeleteEventSource(wiz.VGServerName, ".");

                            // The existence check is repeated after the first delete, and a source
                            // still reported is deleted again before being recreated.
                            if (EventLog.SourceExists(wiz.VGServerName))
                            {
                                EventLog.DeleteEventSource(wiz.VGServerName, ".");
                            }

                            EventLog.CreateEventSource(wiz.VGServerName, aux.Logger.LogName);
                        }
                    }
                    else
                    {
                        EventLog.CreateEventSource(wiz.VGServerName, aux.Logger.LogName);
                    }
                    aux.Logger.WriteEntry(String.Format("Install VGService {0}", wiz.ServiceName), System.Diagnostics.EventLogEntryType.Information);
                }
            
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Uninstalls the selected VGService.
        /// </summary>
        private void UninstallNewService(VGServiceResutNode vgService)
        {
            // Remove service
            var wiz = new aux.OperationConfirm();

            // Nothing is removed unless the user confirms.
            if (this.SnapIn.Console.ShowDialog(wiz) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            try
            {
                // The service is stopped first, waiting up to 20 seconds, before it is
                // uninstalled.
                this.StopService(vgService);

                string vgServiceName = vgService.Service.ServiceName;
                VGServiceTools.VGServiceUninstall(vgServiceName);

                // The .vgServer file name here is derived from the Windows service name.
                string vgServerFileName = vgServiceName + ".vgServer";

                string vgServerFile = Path.Combine(VGServiceTools.VGServicePath, vgServerFileName);
                if (File.Exists(vgServerFile))
                {
                    // The file is moved into the old-files folder rather than deleted; an earlier
                    // archived copy with the same name is deleted first so File.Move does not
                    // fail.
                    string vgServerFileold = Path.Combine(VGServiceTools.VGServiceOldPath, vgServerFileName);
                    if (File.Exists(vgServerFileold))
                    {
                        File.Delete(vgServerFileold);
                    }
                    File.Move(vgServerFile, vgServerFileold);
                }

                // Counters are removed under VGServerName, the name they were created with.
                VGServer.DeleteCounterPerformance(vgService.VGServerName);
                
                // The row is removed directly, without a full Refresh.
                this.ResultNodes.Remove(vgService);
                aux.Logger.WriteEntry(String.Format("Uninstall VGService {0}", vgServiceName), System.Diagnostics.EventLogEntryType.Information);
            }
            catch (Exception e)
            {
                aux.Logger.WriteEntry(String.Format("Error on uninstall new visual-guard service {0} \n Message:{1}", vgService.Service.ServiceName, e.Message), System.Diagnostics.EventLogEntryType.Error);
                ShowException("Error on uninstall new visual-guard service", e);
            }
        }

        /// <summary>
        /// Event log view
        /// </summary>
        private void EventLogView(VGServiceResutNode vgService)
        {
            try
            {

                // Same log as the view-level viewer, but filtered to entries of this service's
                // server name.
                EventViewer evt = new EventViewer(new EventLog(aux.Logger.LogName), vgService.VGServerName);
                this.SnapIn.Console.ShowDialog(evt);
            }
            catch (Exception e)
            {
                aux.Logger.WriteEntry("Error on EventView \n Message:" + e.Message, System.Diagnostics.EventLogEntryType.Error);
                ShowException("Error on EventView", e);
            }

        }

        /// <summary>
        /// Re-reads the service state first, because the cached Status may be stale. Throws for a
        /// Disabled service, starts a stopped one and waits up to 20 seconds for Running, and does
        /// nothing in any other state.
        /// </summary>
        private void StartService(VGServiceResutNode vgService)
        {
            vgService.Service.Refresh();

            if (vgService.StartMode == ServiceStartMode.Disabled)
            {
                throw new Exception(String.Format("The {0} can not start because it is 'Disabled', please change startMode", vgService.DisplayName));
            }
            else if (vgService.Service.Status == ServiceControllerStatus.Stopped)
            {
                try
                {
                    vgService.Service.Start();

                    // check status due to an other internal error
                    vgService.Service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(20));

                }
                catch (Exception e)
                {
                    // A start error, or a timeout while waiting, is wrapped with a message that
                    // points to the event viewer; the caller then skips the Start/Stop swap.
                    throw new Exception(String.Format("The {0} could not start correctly.\n More information in EventViewer", vgService.DisplayName), e);
                }
            }
        }

        /// <summary>
        /// Stops the service only if it is running and waits up to 20 seconds for Stopped; a
        /// timeout exception propagates to the caller.
        /// </summary>
        private void StopService(VGServiceResutNode VGService)
        {
            VGService.Service.Refresh();

            if (VGService.Service.Status == ServiceControllerStatus.Running)
            {
                VGService.Service.Stop();

                VGService.Service.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(20));
            }
        }

        /// <summary>
        /// Shows any repair error, then rebuilds the whole list either way so the node's new status
        /// is shown.
        /// </summary>
        private void RepairService(VGServiceResutNode vgService)
        {
            try
            {
                vgService.Repair();
            }
            catch (Exception e)
            {
                ShowException("Try to repair", e);

            }
              this.Refresh();
        }

        /// <summary>
        /// Generate config file ..
        /// You must know repository username and password
        /// </summary>
        /// <param name="VGService">VG Service</param>
        private void GenerateConfigFile(VGServiceResutNode VGService)
        {
            try
            {
                // Signs in against the service's repository under the console application id; the
                // login dialog sets Principal on success.
                VGSecurityRuntime runtime = new VGSecurityRuntime(VGService.VGRepositoryData);
                runtime.ApplicationId = VGApplicationInformation.VisualGuardConsoleId;

                VGLoginForm winLoginForm = new VGLoginForm(runtime);
                this.SnapIn.Console.ShowDialog(winLoginForm);

                // A null principal means the login did not succeed, so nothing is generated.
                if (runtime.Principal == null)
                {
                    return;
                }

                // The user picks the application the configuration is for; cancelling or an empty
                // id ends silently.
                GetApplicationWin getApp = new Repository.GetApplicationWin(runtime);
                if (this.SnapIn.Console.ShowDialog(getApp) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                Guid appId = getApp.APP;

                if (appId == Guid.Empty) { return; }

                SaveFileDialog args = new SaveFileDialog();
                args.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                // Offers VisualGuardConfiguration on the desktop as the default name, with the
                // filter restricting it to .exe.config files.
                args.FileName = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), "VisualGuardConfiguration");
                args.Filter = "Visual Guard config|*.exe.config";
                args.Title = "Save Visual Guard Configuration";

                if (this.SnapIn.Console.ShowDialog(args) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                if (args.FileName != "")
                {
                    // An existing file at the chosen path is deleted first, so the generated
                    // configuration replaces it.
                    if (File.Exists(args.FileName))
                    {
                        File.Delete(args.FileName);
                    }

                    var repositoryData = VGService.VGRepositoryData;

                    // The client data points at the service's first base address and copies the
                    // repository name, authentication modes and anonymous-session setting, plus
                    // the chosen application id.
                    VGServerClientRepositoryData data = new VGServerClientRepositoryData(VGService.BaseAddresses[0], repositoryData.Name, repositoryData.SupportedAuthenticationModes, repositoryData.IsAnonymousSessionSupported, appId);

                    Repository.VGRepositoryTools.CreateVGRepositoryConfig(args.FileName, data);
                }

            }
            catch (Exception e)
            {
                ShowException("Error on generate visual-guard configuration", e);
            }

        }

        /// <summary>
        /// Edit http access control ...
        /// </summary>
        /// <param name="vgService">VG Service</param>
        private void ConfigFirewall(VGServiceResutNode vgService)
        {

            // The access entry is keyed on the service's account, so a service with no user cannot
            // be configured.
            if (string.IsNullOrEmpty(vgService.User))
            {
                MessageBoxParameters p = new MessageBoxParameters();
                p.Buttons = MessageBoxButtons.OK;
                p.Caption = "Error on Firewall configuration";
                p.Icon = MessageBoxIcon.Error;
                p.Text = "Problem with user account";
                this.SnapIn.Console.ShowDialog(p);
                return;
            }

            if (vgService.BaseAddresses.Count == 0)
            {
                MessageBoxParameters p = new MessageBoxParameters();
                p.Buttons = MessageBoxButtons.OK;
                p.Caption = "Error on Firewall configuration";
                p.Icon = MessageBoxIcon.Error;
                p.Text = "Do not have base address";
                this.SnapIn.Console.ShowDialog(p);

                return;
            }

            string baseAddressSelect = "";

            // A single base address is used directly; several make the user choose one, and
            // cancelling ends without changes.
            if (vgService.BaseAddresses.Count == 1)
            {
                baseAddressSelect = vgService.BaseAddresses[0];
            }
            else
            {
                SelectBaseAddress select = new SelectBaseAddress(vgService.BaseAddresses);

                if (this.SnapIn.Console.ShowDialog(select) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                baseAddressSelect = select.AddressSelected;
            }


            SecurityIdentity securityIdentitySelected;

            // Resolves the service account so it can be matched against the entries of the
            // descriptor.
            securityIdentitySelected = SecurityIdentity.SecurityIdentityFromName(vgService.User);

            Uri baseAddress = new Uri(baseAddressSelect);
            SecurityDescriptor securityBase = HttpApiExtend.GetSecurityDescriptor(baseAddress);

            AccessControlEntry accessControlEntrySelected = null;

            // Same lookup as during install: reuse the account's entry, or add a new empty one to
            // the in-memory descriptor.
            foreach (var item in securityBase.DACL)
            {
                if (item.AccountSID.Equals(securityIdentitySelected))
                {
                    accessControlEntrySelected = item;
                    break;
                }
            }

            if (accessControlEntrySelected == null)
            {
                accessControlEntrySelected = new AccessControlEntry(securityIdentitySelected);
                securityBase.DACL.Add(accessControlEntrySelected);
            }

            // The dialog edits the entry in place; the descriptor is written back only on OK, so a
            // cancel leaves the system's access rights unchanged.
            HttpAccessControlSimple httpAccessControl = new HttpAccessControlSimple(accessControlEntrySelected, baseAddress);

            if (this.SnapIn.Console.ShowDialog(httpAccessControl) == System.Windows.Forms.DialogResult.OK)
            {
                HttpApiExtend.SetSecurityDescriptor(baseAddress, securityBase);
            }
        }

        // Generate a developer Guide for this VG Service \ Help
        private void OpenHelpPagePublicMode(VGServiceResutNode vgService)
        {

            UriBuilder helpAddress = new UriBuilder(new Uri(vgService.BaseAddresses[0]))
            {
                Path = "/Help",
            };

            // Opens the help URL with the system's default handler.
            Process.Start(helpAddress.Uri.ToString());
        }

        /// <summary>
        /// Shows the exception.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="ex">The e.</param>
        private void ShowException(string title, System.Exception ex)
        {
            // Shows only the exception message under the given title; callers that need the stack
            // trace log it themselves before calling.
            var param = new MessageBoxParameters();
            param.Buttons = System.Windows.Forms.MessageBoxButtons.OK;
            param.Caption = title;
            param.Icon = System.Windows.Forms.MessageBoxIcon.Error;
            param.Text = ex.Message;
            this.SnapIn.Console.ShowDialog(param);
        }
        #endregion

    }
}
