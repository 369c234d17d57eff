/*
 * Manages the main window's docked panel layout, title bar, themes and reset-and-restart flow,
 * using the DevExpress docking controls. SaveLayout writes the dock layout to a context XML file.
 * RestoreLayout reads it back and then runs ValidateRestoreLayout so the main tree view panel ends
 * up in the tab group. ResetUI and ResetLayout delete that file and the other layout and startup
 * files, then restart the application. The panel toggles find a dock item by name, then restore or
 * close it to match a visibility flag kept on the main window. Theme registration is static and
 * needs no instance; all other state is reached through the Controller main window inherited from
 * ManagerBase, and many methods log exceptions instead of rethrowing them.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Permissions;
using System.Security.Principal;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Instance members work on the main window passed to the constructor. The static theme members
    /// only touch the global DevExpress theme registry, plus the static MainWindow.Controller when
    /// they log an error.
    /// </summary>
    internal class UIManager : ManagerBase
    {
        /// <summary>
        /// Theme names used in three ways: as the key for Theme.FindTheme, as the name given to a
        /// newly registered theme, and as the application theme name set by SetApplicationTheme.
        /// </summary>
        public const string VEOffice2010Silver = "VEOffice2010Silver";
        public const string VEOffice2007Silver = "VEOffice2007Silver";
        /// <summary>
        /// Assembly names passed to the theme constructor and AssemblyName, so DevExpress loads
        /// each theme's resources from that assembly; the string must match the deployed theme
        /// assembly exactly.
        /// </summary>
        private const string VEOffice2010SilverAssembly = "DevExpress.Xpf.Themes.VEOffice2010Silver.v25.1";
        private const string VEOffice2007SilverAssembly = "DevExpress.Xpf.Themes.VEOffice2007Silver.v25.1";

        /// <summary>
        /// The main window is handed to ManagerBase, which exposes it as Controller to every
        /// instance method below.
        /// </summary>
        public UIManager(WPFConsole.MainWindow controller)
            : base(controller)
        {
        }

        /// <summary>
        /// Reads the flag kept on the main window; this manager keeps no state of its own about the
        /// source view.
        /// </summary>
        public bool IsSourceCodeViewOpened()
        {
            return Controller.IsSourceViewopen;
        }

        /// <summary>
        /// Save the layout before closing
        /// </summary>
        protected internal virtual void SaveLayout()
        {
            // Nothing is saved when there is no main window, no active tree view, or the active
            // tree view still shows its startup grid. In those cases the file from an earlier save
            // stays on disk.
            try
            {
                VETraceHelper.WriteInDebug("UIManager -> Entering SaveLayout()");
                // return nothing if there are no controls or no project, analyses is open
                if (Controller == null) return;
                // Without an active tree view there is nothing to check the startup grid against,
                // so this is tested before grdVEStartUp is read.
                if (Controller.TreewiewActive == null) return;
                // A visible startup grid means the start screen is showing, and its layout is not
                // stored.
                if (Controller.TreewiewActive.grdVEStartUp.Visibility == Visibility.Visible) return;
                // Delete the Xml file where datas are stored
                string sFile = VEContextUI.GetVEContextUIMainWindowsFile;
                if (File.Exists(sFile))
                {
                    // The old file is removed before the new one is written. If SaveLayoutToXml
                    // then throws, no file remains, and the next RestoreLayout takes its
                    // missing-file path and hides the message log instead of loading an old
                    // layout.
                    File.Delete(sFile);
                }
                // Persist the UI tree
                new FileIOPermission(FileIOPermissionAccess.Write, sFile).Demand();
                // The dock manager serializes every panel, group and their positions into the
                // context file; RestoreLayout reads this same path back.
                Controller.DemoDockContainer.SaveLayoutToXml(sFile);
                // File security is applied after the file exists, because SaveLayoutToXml creates
                // the file anew after the delete above.
                VEFileSystemHelper.SetFileSecurity(sFile);

            }
            catch (Exception oE)
            {
                // The inner exception is logged when there is one, so a wrapped error shows its
                // own cause; otherwise the exception itself is logged.
                Controller.MessageLogManager.AddMessageLog("SaveLayout", oE.InnerException ?? oE);
            }
            // A return inside the try skips this line, so the exit trace appears only after a
            // completed save or a logged exception.
            VETraceHelper.WriteInDebug("UIManager -> Exiting SaveLayout()");
        }

        /// <summary>
        /// Restore the layout opening
        /// 
        /// </summary>
        internal virtual void RestoreLayout()
        {
            // Runs only when a main window and a project exist. The progress title is set before
            // the file check, so it shows even when no saved layout is found.
            try
            {
                // return nothing if there are no controls 
                if (Controller == null) return;

                // return nothing if there is no project 
                if (!Controller.HasProject) return;

                // Translate returns an object, so ToString is needed to assign the caption text.
                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_RestorePreLayout").ToString();

                // return nothing if the Xml is not found
                string sFile = VEContextUI.GetVEContextUIMainWindowsFile;
                if (!File.Exists(sFile))
                {
                    // With no saved layout the message log panel is hidden and the method returns
                    // here, so ValidateRestoreLayout does not run in this case.
                    HideMsgLogPanel();
                    return;
                }

                // A missing dock container skips the restore but still reaches
                // ValidateRestoreLayout, which does its own null check.
                if (Controller.DemoDockContainer != null)
                {
                    // restore the UI Tree
                    Controller.DemoDockContainer.RestoreLayoutFromXml(sFile);
                    // temporary fix DevExpress's 
                    var lstVEItems = Controller.DemoDockContainer.GetItems().ToList();
                    // Only items that are LayoutPanel instances get the Visible() call after the
                    // XML restore; groups and other item kinds are left as the XML restored them.
                    IEnumerable<LayoutPanel> lstLayoutPanel = lstVEItems.FindAll(X => X is LayoutPanel).Cast<LayoutPanel>();
                    // ToList makes a copy, so calling Visible() on each panel does not alter the
                    // sequence being enumerated.
                    lstLayoutPanel.ToList().ForEach(X => X.Visible());
                }
                // Validate the restore layout
                ValidateRestoreLayout();

            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog("RestoreLayout", oE);
            }
        }

        /// <summary>
        /// Validate the restore layout
        /// </summary>
        private void ValidateRestoreLayout()
        {
            // Makes sure the main tree view panel can be used after a restore. Failures here are
            // only traced, not shown in the message log.
            try
            {
                if (Controller.DemoDockContainer != null)
                {
                    // The main tree view is found by its dock name; the as-cast yields null both
                    // when the item is absent and when it is some other type.
                    var uctreeview = Controller.DemoDockContainer.GetItem("MAIN_TREEVIEW") as Talmerex.VisualExpert.UI.UserControls.UCTreeViewPanel;
                    if (uctreeview == null)
                    {
                        // With no main tree view item in the layout, the TreeViewManager is asked
                        // to show it.
                        Controller.TreeViewManager.ShowMainTreeview(true);
                    }
                    else if (uctreeview.IsClosed && Controller.Engine != null
                        && Controller.Engine.HasProjectLoaded
                        && Controller.Engine.HasAnalyseLoaded)
                    {
                        // A closed main tree view is taken back only when both a project and an
                        // analysis are loaded. It is removed from the dock controller's closed
                        // state before being inserted into the tab group.
                        Controller.DemoDockContainer.DockController.RemovePanel(uctreeview);
                        // Index 0 makes the main tree view the first tab, ahead of any tabs the
                        // layout restored.
                        Controller.TabGroup.Items.Insert(0, uctreeview);
                        if (Controller.DemoDockContainer != null && Controller.DemoDockContainer.DockController != null && uctreeview != null)
                            Controller.DemoDockContainer.DockController.Activate(uctreeview);
                    }

                    // there is a bug on macro panel. Could be the same issue for message log
                    Controller.panelMacros.AutoHidden = !Controller.panelMacros.AutoHidden;
                    // Together with the previous line, AutoHidden is flipped and flipped back, so
                    // its final value equals the starting one. Only the two change notifications
                    // reach the docking control for the macro panel.
                    Controller.panelMacros.AutoHidden = !Controller.panelMacros.AutoHidden;
                }
            }
            catch (Exception oE)
            {
                // Only a trace entry is written, so a failed validation leaves whatever state the
                // restore produced and the user sees no message.
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// delete the context ui and restart the app
        /// </summary>
        private void ResetLayout()
        {
            // Turns off saving on close, deletes the layout files, then restarts. If any step
            // throws, it falls back to emptying the whole context UI folder and restarts anyway.
            try
            {
                // do not save when closing the app 
                Controller.SaveUIContext = false;

                // delete 
                string sFile = VEContextUI.GetVEContextUIMainWindowsFile;
                // This is the same main window layout file that SaveLayout and RestoreLayout use.
                if (File.Exists(sFile)) File.Delete(sFile);

                // The project-specific files are deleted only when a project is loaded; otherwise
                // only the main window layout file above is removed before the restart.
                if (Controller.Engine.HasProjectLoaded)
                {
                    Controller.SaveRecentProjects();
                    Talmerex.VisualExpert.Engine.ADO.Project oProject = Controller.Engine.CurrentProject.GetCurrentProject();
                    Talmerex.VisualExpert.Engine.ADO.Analyse oAnalyse = Controller.Engine.CurrentProject.GetCurrentAnalysis();
                    // The context path is built from the master database id, the project id and
                    // the analysis id while the project is still current. A null current analysis
                    // throws here and sends control to the catch block's folder cleanup.
                    String sContextUIFile = VEContextUI.GetVEContextUIPath(Controller.Engine.LicenseManager.MasterDatabaseID, Controller.Engine.CurrentProject.Id, oAnalyse.Id);
                    // The project is closed after its context path has been computed; that file is
                    // deleted only after the close.
                    Controller.ProjectManager.CloseProjectInternal();
                    if (File.Exists(sContextUIFile)) File.Delete(sContextUIFile);

                    // Both these files sit in the application layout folder, apart from the
                    // per-project context file.
                    string sLayoutFilename = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertLayout.xml");
                    if (File.Exists(sLayoutFilename)) File.Delete(sLayoutFilename);

                    string sDataFilename = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertStartup.data");
                    if (File.Exists(sDataFilename)) File.Delete(sDataFilename);
                }

                // Restart is the last step of the normal path. If Restart itself throws, the catch
                // block empties the folder and calls Restart a second time.
                Controller.ApplicationManager.Restart();
            }
            catch (Exception)
            {
                // if it fails again, we destroy the directory of context UI and the connexion file
                // in this case the user will be faced to import the VE2 Project file again
                try
                {
                    try
                    {
                        // Every file directly in the context UI folder is deleted; subfolders are
                        // not touched, and the first failed delete stops the loop.
                        string[] sFiles = Directory.GetFiles(VEContextUI.GetVEContextUIFolder);
                        foreach (string sFile in sFiles)
                        {
                            File.Delete(sFile);
                        }

                    }
                    catch
                    {
                        // The translated text is joined with " {0}" before formatting, so the
                        // folder path is placed after the message with one space between them.
                        MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_DeleteFiles").ToString() + " {0}", VEContextUI.GetVEContextUIFolder),
                            TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                finally
                {
                    // The finally block means the restart is attempted whether or not the folder
                    // cleanup or the warning succeeded.
                    Controller.ApplicationManager.Restart();
                }
            }
            finally
            {
            }

        }

        /// <summary>
        /// Clears the progress bar and, for a failed license check with a known future end date,
        /// shows the days left. Any error is only traced.
        /// </summary>
        public void HideStatusBar()
        {
            try
            {
                // Returns quietly when the window, engine or progress bar is missing, so it can be
                // called at any stage of startup or shutdown.
                if (Controller == null || !Controller.HasEngine || Controller.ProgressBar == null) return;
                Controller.ProgressBar.Reset();
                // The expiry message is shown only when the license status is Failed; other
                // statuses leave the title empty after Reset.
                if (Controller.Engine.LicenseManager.Status == LicensesStatus.Failed)
                {
                    DateTime endofLicence = Controller.Engine.LicenseManager.EndOfLicence;
                    // DateTime.MaxValue is treated as "no end date", and a date already passed
                    // shows nothing.
                    if (DateTime.Now < endofLicence && endofLicence != DateTime.MaxValue)
                    {

                        TimeSpan remainingdays = endofLicence - DateTime.Now;

                        // Partial days are rounded up, so 2.1 days left shows as 3 and 0.2 shows
                        // as 1. This text is built in English and is not passed through the
                        // TranslationManager.
                        Controller.ProgressBar.Title = string.Format("Your license will expire in {0} days", Math.Ceiling(remainingdays.TotalDays));

                    }
                }

            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Hide the panel messageLog
        /// </summary>
        public void HideMsgLogPanel()
        {
            // There is no try block here, so a missing dock container throws to the caller;
            // RestoreLayout catches it.
            var lplogger = Controller.DemoDockContainer.GetItem("PanelMsgLog") as LayoutPanel;
            if (lplogger != null)
            {
                // An auto-hidden log panel is left as it is, and only a docked or floating one is
                // hidden.
                if (!lplogger.IsAutoHidden) Controller.DemoDockContainer.DockController.Hide(lplogger);
            }
        }

        /// <summary>
        /// Hide the panel messageLog
        /// </summary>
        public void DefaultHideMsgLogPanel()
        {
            // Same as HideMsgLogPanel, but closed panels are also skipped, so only a panel that is
            // open and not auto-hidden gets hidden.
            var lplogger = Controller.DemoDockContainer.GetItem("PanelMsgLog") as LayoutPanel;
            if (lplogger != null && !lplogger.IsClosed)
            {
                if (!lplogger.IsAutoHidden) Controller.DemoDockContainer.DockController.Hide(lplogger);
            }
        }

        /// <summary>
        /// Shows or hides the Macro panel.
        /// </summary>
        /// <param name="showPanel">if set to <c>true</c> [show panel]. otherwise panel is hidden</param>
        public void ShowHideMacroPanel(bool showPanel)
        {
            // Looks the panel up by name on each call. Showing clears auto-hide, restores it and
            // sets it Visible; hiding closes it and collapses it. A missing panel means no change.
            try
            {
                LayoutPanel lp = Controller.DemoDockContainer.GetItem("panelMacros") as LayoutPanel;
                if (lp == null) return;

                if (showPanel)
                {
                    // Auto-hide is cleared before Restore, so the panel comes back docked rather
                    // than as a side tab.
                    if (lp.IsAutoHidden)
                    {
                        lp.AutoHidden = false;
                    }

                    Controller.DemoDockContainer.DockController.Restore(lp);
                    lp.Visibility = Visibility.Visible;
                }
                else
                {
                    // Close moves the panel into the dock manager's closed panels, which is where
                    // the lookups in ShowHideMacroPanel() search last.
                    Controller.DemoDockContainer.DockController.Close(lp);
                    lp.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Shows or hides the messagelog panel.
        /// </summary>
        /// <param name="showPanel">if set to <c>true</c> [show panel]. otherwise panel is hidden</param>
        public void ShowHideMessageLogPanel(bool showPanel)
        {
            // Same show and hide steps as the macro panel, applied to the panel named PanelMsgLog.
            try
            {
                LayoutPanel lp = Controller.DemoDockContainer.GetItem("PanelMsgLog") as LayoutPanel;
                if (lp == null) return;

                if (showPanel)
                {
                    if (lp.IsAutoHidden)
                    {
                        lp.AutoHidden = false;
                    }

                    Controller.DemoDockContainer.DockController.Restore(lp);
                    lp.Visibility = Visibility.Visible;
                }
                else
                {
                    Controller.DemoDockContainer.DockController.Close(lp);
                    lp.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Shows or hides the source view panel.
        /// </summary>
        /// <param name="showPanel">if set to <c>true</c> [show panel]. otherwise panel is hidden</param>
        public void ShowHideSourceViewPanel(bool showPanel)
        {
            // Same show and hide steps again, for PanelSourceView. Closing it also collapses it,
            // so IsClosed and Visibility both report the hidden state.
            try
            {
                LayoutPanel lp = Controller.DemoDockContainer.GetItem("PanelSourceView") as LayoutPanel;
                if (lp == null) return;

                if (showPanel)
                {
                    if (lp.IsAutoHidden)
                    {
                        lp.AutoHidden = false;
                    }

                    Controller.DemoDockContainer.DockController.Restore(lp);
                    lp.Visibility = Visibility.Visible;
                }
                else
                {
                    Controller.DemoDockContainer.DockController.Close(lp);
                    lp.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Close Panel Based on TreeView, when Treeview panel is open open, close when its closed
        /// </summary>
        public void ClosePanelBasedonTreeView()
        {
            // Shows the macro and source view panels only when the main tree view has at least one
            // root item; an empty tree hides both.
            try
            {
                // GetMainTreeview returning null throws here, and that exception is only traced.
                if (Controller.TreeViewManager.GetMainTreeview().RootItems.Count == 0)
                {
                    // Goes through Controller.UIManager, the instance registered on the main
                    // window, rather than this, so a different registered manager would receive
                    // the call.
                    Controller.UIManager.ShowHideMacroPanel(false);
                    Controller.UIManager.ShowHideSourceViewPanel(false);
                }
                else
                {
                    Controller.UIManager.ShowHideMacroPanel(true);
                    Controller.UIManager.ShowHideSourceViewPanel(true);
                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Selects, in the active source editor, the item that the selected link points to. Nothing
        /// happens when there is no selected link or no matching item.
        /// </summary>
        public void LinktoDestination()
        {
            if (Controller.SelectedVElink != null)
            {
                // The first item whose HierarchyId equals the link's SourceId is used; any further
                // matches are ignored.
                VEItemUI item = Controller.lstVEItems.Where(i => i.HierarchyId == Controller.SelectedVElink.SourceId).FirstOrDefault();
                if (item != null)
                {
                    Controller.SourceCodeActive.editor.ActiveView.Selection.StartPosition = new ActiproSoftware.Text.TextPosition(item.LineNumber - 1, item.CharPositionInLine);
                    // The selection spans exactly the item's name. For a name of 6 characters
                    // starting at offset 300, the end offset is 306.
                    Controller.SourceCodeActive.editor.ActiveView.Selection.EndOffset = Controller.SourceCodeActive.editor.ActiveView.Selection.StartOffset + item.Name.Length;
                }
            }
        }

        public void DisplaySouceCode(VEItemUI selectedItem)
        {
            // The item is only pushed onto the source code control's request stack; loading and
            // displaying the code is done by that control.
            Controller.SourceCodeActive.PushSelectedItemInRequestedSourceCodeStack(selectedItem);
        }

        /// <summary>
        /// Syncs the macro panel to Controller.NavigationBarVisible, but only if a panel named
        /// panelMacros can be found somewhere in the layout. The item found is used only to test
        /// that it exists.
        /// </summary>
        internal void ShowHideMacroPanel()
        {
            try
            {
                BaseLayoutItem itemMarco = null;
                // A hard cast: if the first root item is not a LayoutGroup, or the root has no
                // items, the exception goes to the catch below and is logged.
                LayoutGroup layoutRootGroup = (LayoutGroup)Controller.DemoDockContainer.LayoutRoot.Items[0];

                if (layoutRootGroup != null)
                {
                    // The first place searched is the root group's direct children; next is the
                    // children of its first child, if that child is itself a group.
                    itemMarco = layoutRootGroup.Items.Where(i => i.Name == "panelMacros").FirstOrDefault();

                    if (itemMarco == null)
                    {
                        if (layoutRootGroup.Items.FirstOrDefault() is LayoutGroup)
                        {
                            itemMarco = ((LayoutGroup)layoutRootGroup.Items.FirstOrDefault()).Items.Where(i => i.Name == "panelMacros").FirstOrDefault();
                        }
                    }
                }

                if (itemMarco == null)
                {
                    // The fallback search order works out to auto-hide groups, then floating
                    // groups, then closed panels. The nested checks repeat some of these lookups
                    // but do not change that order.
                    if (Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups.Count > 0)
                    {
                        itemMarco = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups).Where(i => i.Name == "panelMacros").FirstOrDefault();
                        if (itemMarco == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                        {
                            itemMarco = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == "panelMacros").FirstOrDefault();
                            if (itemMarco == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                                itemMarco = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                        }
                    }
                    if (itemMarco == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                    {
                        itemMarco = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == "panelMacros").FirstOrDefault();
                        if (itemMarco == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                            itemMarco = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                    }
                    if (itemMarco == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                        itemMarco = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                }


                if (itemMarco != null)
                {
                    // The panel state comes from the window's NavigationBarVisible flag, not from
                    // the panel's current state, so this call aligns the panel with the flag.
                    ShowHideMacroPanel(Controller.NavigationBarVisible);
                }
            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideMacroPanel").ToString(), oE);
            }
        }

        /// <summary>
        /// Syncs the message log panel to Controller.PanelMsgLogVisible once a panel named
        /// PanelMsgLog is found anywhere in the layout.
        /// </summary>
        internal void ShowHideMessagelog()
        {
            try
            {
                BaseLayoutItem itemplog = null;
                LayoutGroup layoutRootGroup = (LayoutGroup)Controller.DemoDockContainer.LayoutRoot.Items[0];

                if (layoutRootGroup != null)
                    itemplog = layoutRootGroup.Items.Where(i => i.Name == "PanelMsgLog").FirstOrDefault();

                if (itemplog == null)
                {
                    // Unlike the macro lookup, a direct GetItem by name is tried before the
                    // auto-hide, floating and closed searches.
                    itemplog = Controller.DemoDockContainer.GetItem("PanelMsgLog");
                }

                if (itemplog == null)
                {
                    if (Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups.Count > 0)
                    {
                        itemplog = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups).Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                        if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                        {
                            itemplog = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                            if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                                itemplog = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                        }
                    }
                    if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                    {
                        itemplog = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                        if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                            itemplog = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                    }
                    if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                        itemplog = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelMsgLog").FirstOrDefault();
                }

                if (itemplog != null)
                {
                    // The found item is not passed on; ShowHideMessageLogPanel looks the panel up
                    // again with GetItem.
                    ShowHideMessageLogPanel(Controller.PanelMsgLogVisible);
                }
            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideMessagelog").ToString(), oE);
            }
        }

        internal void ShowHideTreeView()
        {
            try
            {
                // Shows the translated message in a box owned by the main window; the tree view
                // itself is not changed.
                MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_NotImplemented").ToString());
            }
            catch (Exception oE)
            {
                ExceptionWindow.ShowError(oE);
            }
        }

        /// <summary>
        /// Syncs the source view panel to Controller.PanelSourceViewVisible. It does nothing when
        /// the main window has no source view panel.
        /// </summary>
        internal void ShowHideSourceView()
        {
            try
            {
                if (Controller.PanelSourceView == null) return;
                BaseLayoutItem itemplog = null;
                // Only the root's direct items are searched here, without looking into a nested
                // first group, and then the same auto-hide, floating and closed fallbacks follow.
                if (Controller.DemoDockContainer.LayoutController.Container.LayoutRoot.Items != null)
                    itemplog = Controller.DemoDockContainer.LayoutController.Container.LayoutRoot.Items.Where(i => i.Name == "PanelSourceView").FirstOrDefault();

                if (itemplog == null)
                {
                    if (Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups.Count > 0)
                    {
                        itemplog = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups).Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                        if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                        {
                            itemplog = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                            if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                                itemplog = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                        }
                    }
                    if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                    {
                        itemplog = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                        if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                            itemplog = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                    }
                    if (itemplog == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                        itemplog = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                }
                if (itemplog != null)
                {
                    ShowHideSourceViewPanel(Controller.PanelSourceViewVisible);
                }
            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideSourceView").ToString(), oE);
            }
        }

        /// <summary>
        /// Empties the UI after a project is unloaded. Extra tree view panels are removed, the main
        /// one is cleared and hidden, the active source view is reset, and the title is rebuilt.
        /// </summary>
        public void ClearControls()
        {
            try
            {
                Controller.TreeviewPnlActive = null;
                // Only panels of type Normal are removed from the dock; the main and short-list
                // panels are kept.
                List<UCTreeViewPanel> lstTreeviewPanels = Controller.TreeViewManager.GetAllTreeviewPanels().FindAll(X => X.PanelType == UCTreeViewPanelType.Normal);
                lstTreeviewPanels.ForEach(X => Controller.DemoDockContainer.DockController.RemovePanel(X));
                UCTreeViewPanel uctreeviewmain = Controller.TreeViewManager.GetMainTreeviewPanel();
                if (uctreeviewmain != null)
                {
                    uctreeviewmain.Treeview.ClearControl();
                    // The main panel is cleared and hidden but stays in the layout, so it can be
                    // shown again for the next project.
                    uctreeviewmain.Visibility = Visibility.Hidden;
                    Controller.TabGroup.Clear();
                }
                if (Controller.TreeviewPnlActive != null) Controller.TreeviewPnlActive.Treeview.txtSearch.Text = string.Empty;
                if (Controller.SourceCodeActive != null)
                {
                    // The browser and the editor text are cleared first, then the history
                    // navigation. Its previous, next and combo controls are disabled because the
                    // history list is now empty.
                    Controller.SourceCodeActive.ClearBrowserControl();
                    Controller.SourceCodeActive.editor.Text = string.Empty;
                    Controller.SourceCodeActive.ucHistory.CurrentHistoryItem = null;
                    if (Controller.SourceCodeActive.ucHistory.DynamicHistoryList != null) Controller.SourceCodeActive.ucHistory.DynamicHistoryList.Clear();
                    Controller.SourceCodeActive.ucHistory.HistoryItems.Clear();
                    Controller.SourceCodeActive.ucHistory.CurrentHistoryItem = null;
                    Controller.SourceCodeActive.ucHistory.cboHistoryItems.IsEnabled = false;
                    Controller.SourceCodeActive.ucHistory.btnPrev.IsEnabled = false;
                    Controller.SourceCodeActive.ucHistory.btnNext.IsEnabled = false;
                    // The address bar items are cleared and its border collapsed, so an empty bar
                    // is not shown.
                    Controller.SourceCodeActive.ucAddressbar.VEItemsBar.Clear();
                    Controller.SourceCodeActive.ucAddressbar.outerBorder.Visibility = Visibility.Collapsed;
                    Controller.SourceCodeActive.txtSearch.Text = string.Empty;
                    Controller.SourceCodeActive.txtSearch.NullText = string.Empty;
                    Controller.SourceCodeActive.txtCurrentSequence.Text = string.Empty;
                    // An empty list leaves the editor's display line set with no entries.
                    Controller.SourceCodeActive.customfactory.SetDisplayLines(new List<int>());

                    // The dashboard is switched off and its hosted children removed, so no results
                    // from the previous project stay in memory through it.
                    Controller.SourceCodeActive.ShowCodeInspectionDashboard = false;
                    Controller.SourceCodeActive.codeInspectionDashboardContainer.Children.Clear();
                }

                Controller.MacroGroups.Clear();
                // SetTitle reads the engine again; once the project is closed, the title no longer
                // includes the project or analysis name.
                SetTitle();
            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorClearControls").ToString(), oE);
            }
        }

        /// <summary>
        /// Does the same as ResetLayout and also deletes the repository type and startup UI
        /// configuration files when a project is loaded. It is internal, so code outside this class
        /// can call it.
        /// </summary>
        internal void ResetUI()
        {
            try
            {
                // do not save when closing the app 
                Controller.SaveUIContext = false;

                // delete 
                string sFile = VEContextUI.GetVEContextUIMainWindowsFile;
                if (File.Exists(sFile)) File.Delete(sFile);

                if (Controller.Engine.HasProjectLoaded)
                {
                    Controller.SaveRecentProjects();
                    Talmerex.VisualExpert.Engine.ADO.Project oProject = Controller.Engine.CurrentProject.GetCurrentProject();
                    Talmerex.VisualExpert.Engine.ADO.Analyse oAnalyse = Controller.Engine.CurrentProject.GetCurrentAnalysis();
                    String sContextUIFile = VEContextUI.GetVEContextUIPath(Controller.Engine.LicenseManager.MasterDatabaseID, Controller.Engine.CurrentProject.Id, oAnalyse.Id);
                    Controller.ProjectManager.CloseProjectInternal();
                    if (File.Exists(sContextUIFile)) File.Delete(sContextUIFile);

                    string sLayoutFilename = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertLayout.xml");
                    if (File.Exists(sLayoutFilename)) File.Delete(sLayoutFilename);

                    string sDataFilename = Path.Combine(VEFileSystemHelper.GetApplicationLayoutFolder(), "VisualExpertStartup.data");
                    if (File.Exists(sDataFilename)) File.Delete(sDataFilename);

                    // These two configuration files are removed only when a project was loaded,
                    // together with the other project files above.
                    VERepositoryTypeConfig.DeleteFile();
                    VEStartupUIConfig.DeleteFile();
                }

                Controller.ApplicationManager.Restart();
            }
            catch (Exception)
            {
                // if it fails again, we destroy the directory of context UI and the connexion file
                // in this case the user will be faced to import the VE2 Project file again
                try
                {
                    try
                    {
                        string[] sFiles = Directory.GetFiles(VEContextUI.GetVEContextUIFolder);
                        foreach (string sFile in sFiles)
                        {
                            File.Delete(sFile);
                        }

                    }
                    catch
                    {
                        MessageBox.Show(string.Format(TranslationManager.Instance.Translate("VEU_DeleteFiles").ToString() + " {0}", VEContextUI.GetVEContextUIFolder),
                            TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                finally
                {
                    // As in ResetLayout, the restart runs whether or not the cleanup of the
                    // context UI folder succeeded.
                    Controller.ApplicationManager.Restart();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Set the title and the version
        /// </summary>
        public void SetTitle()
        {
            // Builds the window title in this order: translated name with the minor version,
            // process bitness, project name, analysis name with its start date, and the admin
            // marker.
            try
            {
                StringBuilder title = new StringBuilder();
                string majorVersion, minorVersion;
                GetApplicationMajorMinorVersion(out majorVersion, out minorVersion);
                // Both parts must be present, but only the minor version is shown. A product
                // version of "a.3.c.d" gives the translated title followed by ".3".
                if (!String.IsNullOrEmpty(majorVersion) && !String.IsNullOrEmpty(minorVersion))
                {
                    string sTitle1 = String.Format("{0}.{1}", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), minorVersion);
                    title.Append(sTitle1);
                }
                else
                {
                    title.Append(TranslationManager.Instance.Translate("VEU_TitleVE7").ToString());
                }
                // This reflects the running process, not the operating system, so a 32-bit process
                // on a 64-bit OS shows "(32 bits)".
                if (Environment.Is64BitProcess)
                {
                    title.Append(" (64 bits)");
                }
                else
                {
                    title.Append(" (32 bits)");
                }

                if (Controller.Engine != null)
                {
                    // The analysis name is added only when a project is also loaded.
                    if (Controller.Engine.HasProjectLoaded)
                    {
                        title.Append(" - " + Controller.Engine.CurrentProject.ProjectName);
                        if (Controller.Engine.HasAnalyseLoaded)
                        {
                            title.Append(" - " + Controller.Engine.AnalyseName);
                            var oAnalyse = Controller.Engine.CurrentProject.GetCurrentAnalysis();
                            if (oAnalyse != null && oAnalyse.StartDate != null)
                            {
                                // The start date uses the current culture's short date pattern,
                                // and the time part is dropped by taking Date first. The closing
                                // parenthesis is followed by a space.
                                string sCultureDateFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                                title.Append(" (" + oAnalyse.StartDate.Date.ToString(sCultureDateFormat) + ") ");
                            }
                        }
                    }
                }

                // The translated admin marker is added last, after any project and analysis text.
                if (VEWindowsUserHelper.IsAdministrator())
                {
                    title.Append(" " + TranslationManager.Instance.Translate("VEU_Admin").ToString());
                }
                Controller.Title = title.ToString();
            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSetTitle").ToString(), oE);
            }
        }

        /// <summary>
        /// Takes the first two dot-separated parts of the entry assembly's product version. On any
        /// failure the out values remain empty strings.
        /// </summary>
        private static void GetApplicationMajorMinorVersion(out string majorVersion, out string minorVersion)
        {
            // The outputs are set before the try, so they are always assigned even when an
            // exception stops the method early.
            majorVersion = string.Empty;
            minorVersion = string.Empty;
            try
            {
                // GetEntryAssembly can return null when there is no managed entry point; reading
                // Location then throws and is traced, and the version stays empty.
                Assembly oEntryAssembly = Assembly.GetEntryAssembly();

                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(oEntryAssembly.Location);

                if (fileVersionInfo != null)
                {
                    string sProductVersion = fileVersionInfo.ProductVersion;
                    if (!string.IsNullOrEmpty(sProductVersion))
                    {
                        string[] sVersions = sProductVersion.Split('.');
                        if (sVersions.Count() > 3)
                        {
                            majorVersion = sVersions[0];
                            minorVersion = sVersions[1];
                        }
                    }

                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Rebuilds the macro panel from the items currently selected in the main tree view; it
        /// does nothing when there is no main tree view panel.
        /// </summary>
        public void RefershMacrosPanelForSelectedItem()
        {
            try
            {
                UCTreeViewPanel ucTreeView = Controller.TreeViewManager.GetMainTreeviewPanel();

                if (ucTreeView != null)
                {
                    Controller.MacroManager.PopulateMacroForSelectedItems(ucTreeView.Treeview, ucTreeView.Treeview.VeItemsSeleted);
                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// The event is received but no action is taken, whether or not an item is present.
        /// </summary>
        public void DemoDocItemActivated(DevExpress.Xpf.Docking.Base.DockItemActivatedEventArgs ea)
        {
            if (ea.Item != null)
            {
            }
        }

        /// <summary>
        /// Activate the focus on the grid selected when we change tab
        /// Display the imformation for the current selection
        /// </summary>
        /// <param name="ea"></param>
        public void TabGroupSelectedItemChanged(DevExpress.Xpf.Docking.Base.SelectedItemChangedEventArgs ea)
        {
            // The using block disposes the cursor object when the handler ends, even if
            // DefaultSettingforSelectedItem throws.
            using (VECursorSelected oVECursor = new VECursorSelected(Cursors.Wait))
            {
                if (ea.Item != null)
                {
                    // Any non-null newly selected tab triggers this; the active tree view
                    // reapplies its selected-item settings, no matter which tab was chosen.
                    if (Controller.TreewiewActive != null) Controller.TreewiewActive.DefaultSettingforSelectedItem();
                }
            }
        }

        /// <summary>
        /// Removes closed Normal and ShortList tree view panels from their dock manager entirely,
        /// instead of keeping them among the closed panels. The main tree view stays closed, so
        /// ValidateRestoreLayout can bring it back.
        /// </summary>
        public void DocItemClosed(DevExpress.Xpf.Docking.Base.DockItemClosedEventArgs e)
        {
            if (e.Item.IsClosed && e.Item is UCTreeViewPanel && (((UCTreeViewPanel)e.Item).PanelType == UCTreeViewPanelType.Normal || ((UCTreeViewPanel)e.Item).PanelType == UCTreeViewPanelType.ShortList))
            {
                UCTreeViewPanel uctreeview = (UCTreeViewPanel)e.Item;
                // The dock manager is found from the panel itself rather than from
                // DemoDockContainer, so panels hosted in another dock manager are also removed
                // from the right one.
                LayoutItemsHelper.GetDockLayoutManager(uctreeview).DockController.RemovePanel(uctreeview);
                // Closing the short list also clears the main window's reference to it, so a new
                // short list panel is created the next time one is needed.
                if (((UCTreeViewPanel)e.Item).PanelType == UCTreeViewPanelType.ShortList)
                    Controller.ShortListTreeview = null;
            }
        }

        /// <summary>
        /// Adjusts the dock context menu before it opens. Built-in items get translated captions,
        /// the Float item is removed, and a refresh item is added while the main tree view is
        /// active.
        /// </summary>
        public void DemoDocContainerShowinfMenu(DevExpress.Xpf.Docking.Base.ShowingMenuEventArgs e)
        {
            foreach (var item in e.Items)
            {
                if (!(item.Command is DelegateCommand))
                {
                    // The resource key is "VEU_" plus the lowercased item name, so an item named
                    // "Close" looks up "VEU_close".
                    var stringRsrc = TranslationManager.Instance.Translate("VEU_" + item.Name.ToLower()).ToString();
                    // A result starting with "!" is treated as a missing translation, and the item
                    // keeps its default caption.
                    if (!stringRsrc.StartsWith("!")) item.Content = stringRsrc;
                }
            }

            BarManagerActionCollection actionList = e.ActionList;
            RemoveBarItemAndLinkAction oDockActionDockUnpinned = new RemoveBarItemAndLinkAction();
            // Removes the Float menu item by its DevExpress unique name, so panels cannot be
            // floated from this menu.
            oDockActionDockUnpinned.ItemName = DevExpress.Xpf.Docking.Customization.MenuItemHelper.MenuItemsUniqueNames[DevExpress.Xpf.Docking.Customization.MenuItems.Float];
            actionList.Add(oDockActionDockUnpinned);

            // The refresh entry is added only while the main tree view panel is the active one;
            // other panels get the menu without it.
            var treeviewPanel = Controller.TreeViewManager.GetAllTreeviewPanels().Where(X => X.PanelType == UCTreeViewPanelType.Main).FirstOrDefault();
            if (treeviewPanel != null && treeviewPanel.IsActive == true)
            {
                BarManagerActionCollection actionList1 = e.ActionList;
                DevExpress.Xpf.Bars.BarButtonItem oRefreshMainView = new DevExpress.Xpf.Bars.BarButtonItem();
                oRefreshMainView.Command = Controller.CmdRefreshView;
                oRefreshMainView.Content = TranslationManager.Instance.Translate("VEU_RefreshMainView");
                oRefreshMainView.CategoryName = "View";
                // A pack URI pointing to an image compiled into the Console assembly; it resolves
                // only if that assembly and resource are present.
                oRefreshMainView.Glyph = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Talmerex.VisualExpert.Console;component/Images/Menus/Home_menu.png", UriKind.RelativeOrAbsolute));
                actionList1.Add(oRefreshMainView);
            }
        }

        /// <summary>
        /// Records which macro groups the user collapsed. A change made by code sets
        /// IsChangedDynamically, and that change is consumed here once without being recorded.
        /// </summary>
        public void ExploreBarViewGroupExpandChanged()
        {
            if (Controller.IsChangedDynamically)
            {
                // The flag is reset right away, so only the first expand event after a change made
                // by code is ignored.
                Controller.IsChangedDynamically = false;
            }
            else
            {
                if (TranslationManager.Instance.CollapsedGroupItem == null) TranslationManager.Instance.CollapsedGroupItem = new List<string>();
                if (Controller.MacroGroups != null)
                {
                    // The list is cleared and rebuilt from every group on each user change, so it
                    // always matches the current expand state. When MacroGroups is null, the list
                    // keeps its old contents.
                    TranslationManager.Instance.CollapsedGroupItem.Clear();

                    foreach (VEMacroUIGroup item in Controller.MacroGroups)
                    {
                        if (!item.IsExpanded)
                        {
                            // Group headers are stored as strings, so two groups with the same
                            // header text cannot be told apart.
                            TranslationManager.Instance.CollapsedGroupItem.Add(item.Header.ToString());
                        }
                    }
                }
            }
        }

        internal void Back()
        {
            try
            {
                // SaveLayout catches and logs its own errors, so the error window here shows only
                // an exception that escapes that handling.
                SaveLayout();
            }
            catch (Exception oE)
            {
                ExceptionWindow.ShowError(oE);
            }
        }

        internal void Forward()
        {
            try
            {
                // Like Back, this mostly relies on RestoreLayout's own logging; the error window
                // is a second line of handling.
                RestoreLayout();
            }
            catch (Exception oE)
            {
                ExceptionWindow.ShowError(oE);
            }
        }

        /// <summary>
        /// Registers the 2010 theme once. Later calls find the already registered instance by name
        /// and return it unchanged.
        /// </summary>
        private static DevExpress.Xpf.Core.Theme Register2010()
        {
            DevExpress.Xpf.Core.Theme oTheme = DevExpress.Xpf.Core.Theme.FindTheme(VEOffice2010Silver);
            if (oTheme == null)
            {
                // "Standard Themes" is the category the theme is registered under; the assembly
                // name is also set again through the property.
                oTheme = new DevExpress.Xpf.Core.Theme(VEOffice2010Silver, VEOffice2010SilverAssembly, "Standard Themes");
                oTheme.AssemblyName = VEOffice2010SilverAssembly;
                DevExpress.Xpf.Core.Theme.RegisterTheme(oTheme);
            }
            return oTheme;
        }

        /// <summary>
        /// Same register-once pattern as Register2010, for the 2007 theme name and its assembly.
        /// </summary>
        private static DevExpress.Xpf.Core.Theme Register2007()
        {
            DevExpress.Xpf.Core.Theme oTheme = DevExpress.Xpf.Core.Theme.FindTheme(VEOffice2007Silver);
            if (oTheme == null)
            {
                oTheme = new DevExpress.Xpf.Core.Theme(VEOffice2007Silver, VEOffice2007SilverAssembly, "Standard Themes");
                oTheme.AssemblyName = VEOffice2007SilverAssembly;
                DevExpress.Xpf.Core.Theme.RegisterTheme(oTheme);
            }
            return oTheme;
        }

        /// <summary>
        /// These values select which of the two theme registrations RegisterTheme performs.
        /// </summary>
        public enum VEThemeVersion { Office2007Silver, Office2010Silver };

        /// <summary>
        /// Call this funtion to register a theme from an unknown assembly at runtime.
        /// Checks whether a theme with the specified name is already registered. If it is not registered,
        /// creates a theme using the specified arguments and registers it.
        /// </summary>
        /// <param name="version">Theme version</param>
        /// <returns>A DevExpress.Xpf.Core.Theme object for the new theme.</returns>
        public static DevExpress.Xpf.Core.Theme RegisterTheme(VEThemeVersion version)
        {
            // Any value other than Office2010Silver, including an out-of-range cast, falls to the
            // 2007 theme. On an exception the error is traced and logged, and null is returned.
            try
            {
                DevExpress.Xpf.Core.Theme oTheme = null;
                switch (version)
                {
                    case VEThemeVersion.Office2010Silver:
                        oTheme = Register2010();
                        break;
                    case VEThemeVersion.Office2007Silver:
                    default:
                        oTheme = Register2007();
                        break;
                }
                return oTheme;
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
                // The static MainWindow.Controller is used because this method has no instance;
                // when it is null, only the trace entry is written.
                if (WPFConsole.MainWindow.Controller != null) WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog("Theme", oE);
            }
            return null;
        }

        /// <summary>
        /// Applies the theme to one window only. A null result from RegisterTheme leaves that
        /// window's theme unchanged.
        /// </summary>
        public static void SetWindowTheme(Window window, VEThemeVersion version)
        {
            try
            {
                DevExpress.Xpf.Core.Theme oTheme = RegisterTheme(version);
                if (oTheme != null) DevExpress.Xpf.Core.ThemeManager.SetTheme(window, oTheme);
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
                if (WPFConsole.MainWindow.Controller != null) WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog("Theme", oE);
            }
        }

        /// <summary>
        /// Opens the registration wizard only after all four checks pass: no guided tour is
        /// running, the user has no license, there is no license request id, and the trial status
        /// is neither of the two statuses checked below.
        /// </summary>
        public void ShowTrialLicenseMessage()
        {
            try
            {
                if (Controller.GuideTourVM.IsAnyTourRunning()) return;
                if (Controller.IsUserHasLicense())
                {
                    return;
                }
                if (Controller.LicenseManager.HasLicenceRequestId())
                {
                    return;
                }
                // Trial states with no key in either of these two situations suppress the wizard;
                // every other trial status lets it open.
                if (Controller.Engine.TrialStatus == VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY || Controller.Engine.TrialStatus == VETrialStatus.NO_KEY_LESS_30DAYS)
                {
                    return;
                }

                // The command's CanExecute is checked first, so a disabled wizard command opens
                // nothing.
                if (Controller.CmdRegWizard.CanExecute()) Controller.CmdRegWizard.Execute();
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }

        /// <summary>
        /// Sets the theme for the whole application by name. There is no try block, but
        /// RegisterTheme handles its own errors and returns null, and a null result skips the
        /// assignment.
        /// </summary>
        internal static void SetApplicationTheme(VEThemeVersion version)
        {
            DevExpress.Xpf.Core.Theme oTheme = RegisterTheme(version);
            if (oTheme != null) DevExpress.Xpf.Core.ApplicationThemeHelper.ApplicationThemeName = oTheme.Name;
        }
        /// <summary>
        /// Shows or hides the NotificationPanel panel.
        /// </summary>
        internal void ShowHideNotificationPanel()
        {
            // Toggles the notification panel, unlike the macro and message log methods, which sync
            // to a stored flag. The new state comes from the found item's current Visibility, is
            // stored in PanelNotificationVisible, and is then applied.
            try
            {
                string notificationPanelName = "panelNotification";
                BaseLayoutItem notificationPanel = null;
                // The same hard cast as in ShowHideMacroPanel(): a first root item that is not a
                // LayoutGroup throws, and the exception is logged by the catch below.
                LayoutGroup layoutRootGroup = (LayoutGroup)Controller.DemoDockContainer.LayoutRoot.Items[0];

                if (layoutRootGroup != null)
                {
                    notificationPanel = layoutRootGroup.Items.Where(i => i.Name == notificationPanelName).FirstOrDefault();

                    if (notificationPanel == null)
                    {
                        if (layoutRootGroup.Items.FirstOrDefault() is LayoutGroup)
                        {
                            notificationPanel = ((LayoutGroup)layoutRootGroup.Items.FirstOrDefault()).Items.Where(i => i.Name == notificationPanelName).FirstOrDefault();
                        }
                    }
                }

                if (notificationPanel == null)
                {
                    if (Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups.Count > 0)
                    {
                        notificationPanel = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.AutoHideGroups).Where(i => i.Name == notificationPanelName).FirstOrDefault();
                        if (notificationPanel == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                        {
                            notificationPanel = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == notificationPanelName).FirstOrDefault();
                            if (notificationPanel == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                                notificationPanel = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == notificationPanelName).FirstOrDefault();
                        }
                    }
                    if (notificationPanel == null && Controller.DemoDockContainer.LayoutController.Container.FloatGroups.Count > 0)
                    {
                        notificationPanel = LayoutItemsHelper.GetItems(Controller.DemoDockContainer.LayoutController.Container.FloatGroups).Where(i => i.Name == notificationPanelName).FirstOrDefault();
                        if (notificationPanel == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                            notificationPanel = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == notificationPanelName).FirstOrDefault();
                    }
                    if (notificationPanel == null && Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Count > 0)
                        notificationPanel = Controller.DemoDockContainer.LayoutController.Container.ClosedPanels.Where(i => i.Name == notificationPanelName).FirstOrDefault();
                }

                if (notificationPanel == null)
                {
                    // The last fallback searches the root's direct items, which the nested-group
                    // lookup above does not fully cover.
                    var layoutpanel = Controller.DemoDockContainer.LayoutRoot.Items.Where(x => x.Name == notificationPanelName).FirstOrDefault();
                    notificationPanel = layoutpanel;
                }

                if (notificationPanel != null)
                {
                    // The flag is inverted from the item's Visibility: a Visible panel yields
                    // false and gets hidden, and any other Visibility yields true and gets shown.
                    Controller.PanelNotificationVisible = (notificationPanel.Visibility == Visibility.Visible) ? false : true;
                    ShowHideNotificationPanel(Controller.PanelNotificationVisible);
                }

            }
            catch (Exception oE)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideNotificationPanel").ToString(), oE);
            }
        }
        /// <summary>
        /// Shows or hides the notification panel.
        /// </summary>
        /// <param name="showPanel">if set to <c>true</c> [show panel]. otherwise panel is hidden</param>
        public void ShowHideNotificationPanel(bool showPanel, bool autoHide = false)
        {
            try
            {
                String notificationPanel = "panelNotification";
                LayoutPanel lp = Controller.DemoDockContainer.GetItem(notificationPanel) as LayoutPanel;
                if (lp == null) return;
                if (showPanel)
                {
                    if (lp.IsAutoHidden)
                    {
                        // The autoHide value is applied only when the panel is already
                        // auto-hidden; a docked panel keeps its state whatever is passed.
                        lp.AutoHidden = autoHide;
                    }

                    Controller.DemoDockContainer.DockController.Restore(lp);
                    lp.Visibility = Visibility.Visible;
                }
                else
                {
                    // Unlike the other panels, the notification panel is hidden rather than
                    // closed, so it stays out of the closed panel list and its Visibility is not
                    // set to Collapsed.
                    Controller.DemoDockContainer.DockController.Hide(lp);
                }
            }
            catch (Exception oE)
            {
                VETraceHelper.WriteException(oE);
            }
        }
    }
}
