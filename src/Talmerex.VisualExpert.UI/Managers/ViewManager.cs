/*
 * Handles the view-related commands of the main window, reaching the active treeview and services
 * through the MainWindow controller held by ManagerBase. Two export paths check rights, build a
 * UTF-8 file of concatenated <Table> blocks produced by the documentation manager, write it to the
 * global export folder under a .xls name, and offer to open it. Other commands collapse or select
 * descendants of the selected nodes, open the shared-view dialogs, refresh the current treeview
 * under the controller lock, and close every closable treeview panel. Most failures are logged to
 * the message log or trace rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.UserControls.GenerateDocument;
using Talmerex.VisualExpert.UI.Views.SharedViews;
using ThinkSharp.FeatureTouring.Navigation;
using WPFConsole;


namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// Each command here runs on the UI thread through the controller, and no state is kept between
    /// calls.
    /// </summary>
    internal class ViewManager : ManagerBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Talmerex.VisualExpert.UI.Managers.ViewManager"/> class.
        /// </summary>
        /// <param name="controller">Controller.</param>
        public ViewManager(MainWindow controller)
            : base(controller)
        {

        }

        /// <summary>
        /// Exports the view.
        /// </summary>
        internal void ExportView()
        {
            try
            {
                // Export stops silently here when rights are refused; the check has already shown
                // its own message.
                if (!CheckExportRightsAndPermissions())
                {
                    return;
                }
                
                // Computes the export path : current project execution context path + VEExport_Current Project Name_Current Date and Time.
                string currentProjectName = Controller.Engine.CurrentProject.ProjectName;
                var invalids = System.IO.Path.GetInvalidFileNameChars();
                // Each character that is invalid in a file name becomes '_', so a project named
                // "A/B" yields "A_B".
                currentProjectName = new string(currentProjectName.Select(c => invalids.Contains(c) ? '_' : c).ToArray());
                // The sortable "s" date format contains ':', which is replaced with '-' because
                // colons are not allowed in Windows file names.
                string exportPath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_" + currentProjectName + "_" + System.DateTime.Now.ToString("s").ToString().Replace(":","-") + ".xls");

                UCTreeView currentTreeView = Controller.TreewiewActive;
                if (currentTreeView == null)
                    return;

                // A selection is required even though the export below covers every root item, not
                // only the selected ones.
                if (currentTreeView.VeItemsSeleted == null || currentTreeView.VeItemsSeleted.Count==0)
                {
                    MessageBox.Show(Controller,TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                List<VETreeviewItem> roots= currentTreeView.RootItems.ToList();
                using (new VECursorSelected(Cursors.Wait))
                {
                    StringBuilder content = new StringBuilder();

                    // Each root is written as its own <Table> block, generated from documentation
                    // level 0.
                    foreach (VETreeviewItem root in roots)
                    {
                        content.AppendLine("<Table>");
                        content.AppendLine(Controller.DocumentationManager.GenerateHTMLScript(root, 0));                        
                        content.AppendLine();
                        content.AppendLine("</Table>");
                    }
                
                    try
                    {
                        File.WriteAllText(exportPath, content.ToString(), Encoding.UTF8); 
                    }
                    catch(Exception ex)
                    {
                        // On a write failure, the cursor is set back to the arrow, the error is
                        // shown and logged, and the success dialog is skipped.
                        Controller.Cursor= Cursors.Arrow;
                        MessageBox.Show(Controller,ex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        Controller.MessageLogManager.AddMessageLog(ex.Message, ex);
                        return;
                    }

                }

                OpenDocGenerated openDocGenerated = new OpenDocGenerated();
                openDocGenerated.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString(); 
                openDocGenerated.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                openDocGenerated.objParent = null;
                openDocGenerated.DocPath = exportPath;
                // A zero-height RowMsg hides that row of the dialog.
                openDocGenerated.RowMsg.Height = new GridLength(0);
                
                openDocGenerated.Owner = Controller;
                openDocGenerated.ShowDialog();
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExportView").ToString(), ex);
            }
        }

        /// <summary>
        /// Check Export rights and user permissions.
        /// </summary>
        /// <returns>Return true - if got the permission else return false.</returns>
        public bool CheckExportRightsAndPermissions()
        {
            // The result is true unless the trial check or an exception sets it to false; when no
            // project is loaded and the license is not a trial, export is allowed.
            bool hasPermission = true;
            try
            {
                // Sample projects may always be exported, even under a trial license.
                if (Controller.Engine.HasProjectLoaded && Controller.Engine.CurrentProject.GetCurrentProject().IsSampleProject)
                {
                    hasPermission = true;
                    return hasPermission;
                }

                // Checks the product Export License.
                if (this.Engine.Rights.IsTrial)
                {
                    MessageBoxResult res = MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_ExportRightsPermissionsMessage2").ToString(),
                                                           TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                    // Answering Yes starts the purchase flow, but export is refused either way.
                    if (res == MessageBoxResult.Yes){
                        Controller.ApplicationManager.BuyProduct();
                    }
                    hasPermission = false;
                }
            }
            catch (Exception exOpen)
            {
                VETraceHelper.WriteException(exOpen);
                // Any failure while checking rights is treated as no permission.
                hasPermission = false;
            }

            return hasPermission;
        }

        /// <summary>
        /// Exports the selected items.
        /// </summary>
        internal void ExportSelectedItems()
        {
            try
            {
                if (!CheckExportRightsAndPermissions())
                {
                    return;
                }

                // Computes the export path : current project execution context path + VEExport_Current Project Name_Current Date and Time.
                string currentProjectName = Controller.Engine.CurrentProject.ProjectName;
                var invalids = System.IO.Path.GetInvalidFileNameChars();
                currentProjectName = new string(currentProjectName.Select(c => invalids.Contains(c) ? '_' : c).ToArray());
                string exportPath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_" + currentProjectName + "_" + System.DateTime.Now.ToString("s").ToString().Replace(":","-") + ".xls");

                // Computes the objects to export and in which order ?
                UCTreeView currentTreeView = Controller.TreewiewActive;
                if (currentTreeView == null)
                    return;

                if (currentTreeView.VeItemsSeleted == null || currentTreeView.VeItemsSeleted.Count==0)
                {
                    MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);						
                    return;
                }

                // Items are exported in selection order, one <Table> block per selected item.
                List<VEItemUI> selectedVEItem= currentTreeView.VeItemsSeleted.ToList();
                using (new VECursorSelected(Cursors.Wait))
                {
                    StringBuilder content = new StringBuilder();
                    VETreeviewItem parent=null;
                    foreach (VEItemUI veItemUI in selectedVEItem)
                    {
                        IEnumerable<bool> result=null;
                  			VETreeviewItem current= currentTreeView.GetParent(veItemUI);
					            // A parentless item in a closable panel is exported at level 0;
					            // every other item, including parentless items in a panel that
					            // cannot be closed, is exported at level 1.
					            if (current == null && (Controller.TreeviewPnlActive.AllowClose))
                        {
                            content.AppendLine("<Table>");
                            content.AppendLine(Controller.DocumentationManager.GenerateHTMLScript(veItemUI, 0));                        
                            content.AppendLine();
                            content.AppendLine("</Table>");
                        }
                        else
                        {

                            string parentName=string.Empty;

                            if (current is VEItemMacroUI)
                                parentName=((VEItemMacroUI)current).Name;
                            else
                                parentName=((VEItemUI)current)?.NameDisplay;

                            if (result==null || !result.Contains(true))
                            {
                                content.AppendLine("<Table>");
                                content.AppendLine(Controller.DocumentationManager.GenerateHTMLScript(veItemUI, 1));                        
                                content.AppendLine();
                                content.AppendLine("</Table>");
                            }
                            parent=current;

                        }
                    }
                
                    try	
                    {
                        File.WriteAllText(exportPath, content.ToString(), Encoding.UTF8); 
                    }
                    catch(Exception ex)
                    {
                        Controller.Cursor= Cursors.Arrow;
                        MessageBox.Show(Controller, ex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);					
						Controller.MessageLogManager.AddMessageLog(ex.Message, ex);
                        // A write failure returns before the success dialog is shown.
                        return;
                    }

                }

                OpenDocGenerated openDocGenerated = new OpenDocGenerated();
                openDocGenerated.tbDocGenMessage.Text = TranslationManager.Instance.Translate("VEU_ExportSuccess").ToString();
                openDocGenerated.btnOpenDoc.Content = TranslationManager.Instance.Translate("VEU_Open").ToString();
                openDocGenerated.objParent = null;
                openDocGenerated.DocPath = exportPath;
                openDocGenerated.RowMsg.Height = new GridLength(0);

                openDocGenerated.Owner = Controller;
                openDocGenerated.ShowDialog();
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorExportView").ToString(), ex);
            }
        }

        /// <summary>
        /// Collapse the selected items.
        /// </summary>
        internal void CollapseSelectedItems()
        {
            try
            {
                UCTreeView currentTreeView= Controller.TreewiewActive;
                if (currentTreeView == null)
                    return;

                if (currentTreeView.VeItemsSeleted == null || currentTreeView.VeItemsSeleted.Count==0)
                {
                    MessageBox.Show(Controller,TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);						
                    return;
                }
                
                // Each selected node is passed to the treeview, which collapses it; exceptions are
                // only traced.
                foreach (VEItemUI item in currentTreeView.VeItemsSeleted)
                {
                    currentTreeView.CollapseAllSelectedNodes(item);
                }
                
            }
            catch (Exception exCollapse)
            {
                VETraceHelper.WriteException(exCollapse);
            }
        }

        internal void SelectAllChildWithDefinations()
        {
            try
            {
                UCTreeView currentTreeView= Controller.TreewiewActive;
                if (currentTreeView == null)
                    return;

                if (currentTreeView.VeItemsSeleted == null || currentTreeView.VeItemsSeleted.Count==0)
                {
                    MessageBox.Show(Controller,TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);						
                    return;
                }
                
                // Each selected node is passed to the treeview's recursive selection of items with
                // a definition; exceptions are only traced.
                foreach (VEItemUI item in currentTreeView.VeItemsSeleted)
                {
                    currentTreeView.RecursiveSelectedItemsWithDefinition(item);
                }
                
            }
            catch (Exception exCollapse)
            {
                VETraceHelper.WriteException(exCollapse);
            }
        }

        /// <summary>
        /// Adds the shared view.
        /// </summary>
        internal void AddSharedView()
        {
            // Gets selected treeview panel
            UCTreeViewPanel panel = Controller.TreeviewPnlActive;
            // Sharing needs an active treeview panel, because the dialog works on that panel's
            // container.
            if (panel == null)
            {
                MessageBox.Show(Controller, "Any treeview activate !", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Open view sharing window
            AddSharedView VESharedView = new AddSharedView();
            VESharedView.Owner = Controller;

            // Gets diagram container
            VESharedView.Container = panel.GetContainer();

            // The dialog is modal, so this call returns only after the user closes it.
            VESharedView.ShowDialog();
        }

        /// <summary>
        /// Loads the shared view.
        /// </summary>
        internal void LoadSharedView()
        {
            // Open view sharing window
            LoadSharedViews VESharedView = new LoadSharedViews();
            VESharedView.Owner = Controller;
            VESharedView.ShowDialog();
        }

        /// <summary>
        /// Removes all view.
        /// </summary>
        internal void RemoveAllView()
        {
            // Closes every closable treeview, then shows the main treeview so that a view stays
            // visible.
            DestroyAllViews();

            UCTreeView view = Controller.TreeViewManager.GetMainTreeview();
            if (view != null)
                Controller.TreeViewManager.ShowTreeview(view);
        }

        /// <summary>
        /// Refreshes the view.
        /// </summary>
        internal void RefreshView()
        {
            try
            {
                // While a feature tour is running, the refresh happens only if the tour's next
                // step is "Quick Tour Step14"; the tour then advances, and otherwise the method
                // returns with only the status bar hidden.
                if (ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().AnyTourRunning(true))
                {
                    if (ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator().GetCurrentTourNavigator().IsValidNextStepElement(new TourNavigationData(null, null, "Quick Tour Step14")))//quick tour step 14
                        FeatureTour.GetNavigator().GetCurrentTourNavigator().GoNext(true);
                    else
                        return;
                }
                Controller.ProgressBar.Title = TranslationManager.Instance.Translate("VEU_RefreshMainView").ToString();

                // Holding the controller's LOCK keeps two refreshes from running the treeview
                // rebuild at the same time.
                lock (Controller.LOCK) //To avoid multiple execution of the event 
                {
                    Controller.TreeViewManager.RefreshCurrentTreeview();
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRefreshView").ToString(), ex);
            }
            finally
            {
                Controller.UIManager.HideStatusBar();
            }

            Controller.UIManager.HideStatusBar();
        }

        /// <summary>
        /// Destroys all views.
        /// </summary>
        internal void DestroyAllViews()
        {
            try
            {
                // Clear the Views.
                List<BaseLayoutItem> allPanels = (from locItem in DockLayoutManagerExtension.GetItems(Controller.DemoDockContainer) select locItem).ToList();
                // Only treeview panels with AllowClose set are closed; panels that cannot be
                // closed stay open.
                List<BaseLayoutItem> allTreeviews = allPanels.FindAll(X => X is UCTreeViewPanel && X.AllowClose);
                allTreeviews.ForEach(
                        delegate (BaseLayoutItem X)
                        {
                            // After each panel is closed, its treeview's selection is reset.
                            Controller.DemoDockContainer.DockController.Close(X);
                            UCTreeView tv = (X as UCTreeViewPanel).Treeview;
                            if (tv != null)
                                tv.VeItemsSeletedReset();
                        }
                    );
            }
            catch (Exception exDestroyAllView)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveAllView").ToString(), exDestroyAllView);
            }
            // The status bar is hidden whether or not closing the panels succeeded.
            Controller.UIManager.HideStatusBar();
        }

    }
}
