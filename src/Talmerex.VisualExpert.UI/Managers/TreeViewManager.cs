/*
 * Manages the docking panels that host tree views in the main window. It creates docked or
 * floating tree-view tabs, finds or lazily creates the main and shortlist panels by their fixed
 * names, fills the shared icon table on VEItemUI, and runs menu commands against the active tree
 * view. Project roots flow from the engine into Controller.RootItems as clones, and each refresh
 * puts fresh clones of that cache into the main tree. All shared state lives on Controller: the
 * active tree and panel, the root cache, and two lock objects. InitializeTreeviewImg must run
 * before any view reads VEItemUI.Images, because the view-creation commands take tab icons from
 * that table.
 */
namespace Talmerex.VisualExpert.UI.Managers
{
	using DevExpress.Xpf.Core;
	using DevExpress.Xpf.Docking;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.Engine;
	using Talmerex.VisualExpert.Engine.API.Common;
	using Talmerex.VisualExpert.Engine.Tools;
	using Talmerex.VisualExpert.Engine.Tools.Tracking;
	using Talmerex.VisualExpert.UI.Touring;
	using Talmerex.VisualExpert.UI.UIHelper;
	using Talmerex.VisualExpert.UI.UserControls;
	using Talmerex.VisualExpert.UI.UserControls.EditSource;
	using Talmerex.VisualExpert.UI.ViewModels.Helpers;
	using Talmerex.VisualExpert.UI.Views;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Media;
	using System.Windows.Media.Imaging;
	using WPFConsole;

	/// <summary>
	/// Manager for Treeview
	/// </summary>
	internal class TreeViewManager : ManagerBase
	{
		//** Public Methods  ********************************************************	
		/// <summary>Initializes a new instance of the TreeViewManager class.</summary>
		/// <param name="controller">The provider.</param>
		public TreeViewManager(MainWindow controller) : base(controller) { }

		/// <summary>Gets all treeview panel</summary>
		/// <returns>List of all panel with treeview controls</returns>
		public List<UCTreeViewPanel> GetAllTreeviewPanels()
		{
			// Lists every dock item that is a UCTreeViewPanel and not closed. A fresh list is
			// built on each call, so callers may change it freely. When no tree panels are open,
			// the result is empty rather than null.
			List<UCTreeViewPanel> listOfPanel = Controller.DemoDockContainer.GetItems().ToList().FindAll(X => X is UCTreeViewPanel && X.Closed == false).Cast<UCTreeViewPanel>().ToList();
			return listOfPanel;
		}

		/// <summary>Gets main treeview panel.</summary>
		/// <returns>Main Treeview panel.</returns>
		public UCTreeViewPanel GetMainTreeviewPanel()
		{
			// The main panel is found only by its fixed name. The name is assigned when the panel
			// is first created below, so every later call finds the same panel instead of building
			// a second one.
			UCTreeViewPanel mainTreeviewPanel = DockLayoutManagerExtension.GetItem(Controller.DemoDockContainer, "MAIN_TREEVIEW") as UCTreeViewPanel;
			if (mainTreeviewPanel == null)
			{
				// The panel starts with a translated caption, no caption image and no roots.
				// ShowMainTreeview fills in the roots later.
				string caption = Globalization.TranslationManager.Instance.Translate("VEU_MainView").ToString();
				// Passing UCTreeViewPanelType.Main makes AddTreeView insert the panel at index 0
				// of the tab group, so the main view always becomes the first tab.
				UCTreeView mainTreeView = AddTreeView(caption, null, new List<VETreeviewItem>(), out mainTreeviewPanel, false, UCTreeViewPanelType.Main);
				// AllowClose is false so that RemoveView, which checks this flag, can never take
				// the main view away.
				mainTreeviewPanel.AllowClose = false;
				mainTreeviewPanel.PanelType = UCTreeViewPanelType.Main;
				// The name is set after AddTreeView returns, because the call above leaves the
				// optional name argument empty.
				mainTreeviewPanel.Name = "MAIN_TREEVIEW";
			}
			return mainTreeviewPanel;
		}

		/// <summary>
		/// Adds a treeview.
		/// </summary>
		/// <param name="caption">Caption for the document panel.</param>
		/// <param name="Captionimage">Image for the document panel.</param>
		/// <param name="SelectedItem">Start folder(s).</param>
		/// <param name="panel">The result treeview.</param>
		public UCTreeView AddTreeView(string Caption, Uri Captionimage, IEnumerable<VETreeviewItem> SelectedItem, out UCTreeViewPanel panel,
			bool isFloating = false, UCTreeViewPanelType panelType = UCTreeViewPanelType.Normal, string name = "", FloatState floatState = FloatState.Normal, bool isDiagramViewPanel = false)
		{
			// Builds a new panel around a new UCTreeView and places it either in a new floating
			// window or in the main tab group. It then activates the panel, records an initial
			// history page and expands the selected nodes. The panel comes back through the out
			// parameter and the tree view as the return value, so callers can hold either one.
			panel = new UCTreeViewPanel();

			// An empty name leaves the panel unnamed, so only panels with a name can later be
			// found by the named lookups in this class.
			if (!string.IsNullOrEmpty(name))
			{
				panel.Name = name;
			}

			// The start items go to the UCTreeView constructor. Callers pass clones, so the new
			// view never shares item objects with the view they were copied from.
			UCTreeView uctreeView = new UCTreeView(Controller, SelectedItem, isDiagramViewPanel);
			panel.Content = uctreeView;
			panel.ShowCaptionImage = false;
			panel.Caption = Caption;
			// The tooltip repeats the caption, so long captions that the tab header cuts off can
			// still be read in full.
			panel.ToolTip = Caption;
			panel.CaptionImageUri = Captionimage;
			// The header template comes from the application resources. If that key is missing,
			// the cast yields null and the panel falls back to its default header look.
			panel.CaptionTemplate = Application.Current.Resources["docPanelHeaderCaptionTemplate"] as DataTemplate;
			panel.PanelType = panelType;
			// Add it to it's UI location, based on the value of "isFloating" parameter

			if (isFloating)
			{
				// A floating panel gets its own FloatGroup, which the dock container turns into a
				// separate window once the group is added to FloatGroups.
				FloatGroup floatWindow = new FloatGroup();
				floatWindow.Add(panel);
				// The floating window only exists after the panel has loaded, so its resize mode
				// is set in the Loaded handler rather than here.
				panel.Loaded += FloatPanel_Loaded;
				if (isDiagramViewPanel)
				{
					// Diagram panels float over the left half of the main window. The window's
					// origin is translated into dock-container coordinates; for example, a
					// container 40 px below the window top gives (0, -40). A 1600×900 window gives
					// a float size of 800×900.
					floatWindow.FloatLocation = Controller.TranslatePoint(new Point(), Controller.DemoDockContainer);
					floatWindow.FloatSize = new Size(Controller.ActualWidth / 2, Controller.ActualHeight);
				}

				// The caller's float state is applied last. CreateDiagramViewInternal passes
				// Maximized, which can override the size set just above.
				floatWindow.FloatState = floatState;
				Controller.DemoDockContainer.FloatGroups.Add(floatWindow);
			}
			else
			{
				// Docked panels always go into the controller's single tab group. Main panels go
				// first and all other panels are appended at the end.
				DocumentGroup documentPanel = Controller.TabsGroup;
				if (panelType == UCTreeViewPanelType.Main)
				{
					documentPanel.Items.Insert(0, panel);
				}
				else
				{
					documentPanel.Items.Add(panel);
				}
				// Focus moves to the tab group so that keyboard commands reach the new tab right
				// away.
				documentPanel.Focus();
			}

			// Activation only runs when the dock container and its controller exist. During early
			// start-up the panel is still placed, but it is not selected.
			if (Controller.DemoDockContainer != null && Controller.DemoDockContainer.DockController != null && panel != null)
				Controller.DemoDockContainer.DockController.Activate(panel);

			string caption1 = Caption;
			// A history page is recorded only when the new view already has roots. The empty main
			// and shortlist panels therefore start with no history entry.
			VETreeviewContainer container = panel.Treeview.GetContainer();
			if (container != null && container.Roots.Count() > 0)
			{
				panel.Treeview.HistoryManager.AddHistoryPage(container, caption1, Captionimage);
			}

			// Expansion runs under Controller.Locker so it cannot interleave with other code that
			// locks the same object while it works on the tree items. ShowMainTreeview uses the
			// separate Controller.LOCK for the root cache.
			lock (Controller.Locker)
			{
				uctreeView.ExpandAllSelectedNodes();
			}

			return uctreeView;
		}

		private void FloatPanel_Loaded(object sender, RoutedEventArgs e)
		{
			// The handler runs once per floating panel. It is removed as soon as it runs, so later
			// reloads of the same panel, such as after re-docking, do not touch any window again.
			UCTreeViewPanel panel = sender as UCTreeViewPanel;
			if (panel == null) return;

			panel.Loaded -= FloatPanel_Loaded;

			// Try to find the FloatingPaneWindow in the panel's parent hierarchy
			var floatWindow = DevExpress.Mvvm.UI.LayoutTreeHelper.GetVisualParents(panel)
											  .OfType<DevExpress.Xpf.Docking.Platform.FloatingPaneWindow>()
											  .FirstOrDefault();

			if (floatWindow != null)
			{
				// Without this, the floating pane window keeps its own resize mode. Setting
				// CanResizeWithGrip adds a grip in its corner. If no window is found, nothing
				// changes.
				floatWindow.ResizeMode = ResizeMode.CanResizeWithGrip;
			}
		}

		/// <summary>
		/// Adds a treeview.
		/// </summary>
		/// <param name="caption">Caption for the document panel.</param>
		/// <param name="captionimage">Image for the document panel.</param>
		/// <param name="selectedItem">Start folder(s).</param>
		/// <returns>The result treeviewpanel.</returns>
		public UCTreeView AddTreeView(string caption, Uri captionimage, IEnumerable<VETreeviewItem> selectedItem)
		{
			UCTreeViewPanel panel;
			// A convenience overload for a normal docked tab with no name. The panel out value is
			// discarded.
			return AddTreeView(caption, captionimage, selectedItem, out panel);
		}

		/// <summary>
		/// Add a treeview from the search result
		/// </summary>
		/// <param name="caption">Caption for the document panel.</param>
		/// <param name="captionimage">Image for the document panel.</param>
		/// <param name="selectedItem">Start folder(s).</param>
		/// <param name="panelType">type of the document </param>
		/// <returns>UCTreeView</returns>
		public UCTreeView AddTreeViewFromSearch(string caption, Uri captionimage, IEnumerable<VETreeviewItem> selectedItem, UCTreeViewPanelType panelType)
		{
			UCTreeViewPanel panel;
			// Same as the plain overload, but lets search results choose the panel type. The panel
			// still always docks and never floats.
			return AddTreeView(caption, captionimage, selectedItem, out panel, false, panelType);
		}

		/// <summary>Initializes the treeview img.</summary>
		internal void InitializeTreeviewImg()
		{
			try
			{
				// Every icon type first gets the close image as a placeholder. Any type that is
				// not named below still has some image, so lookups by display icon type find an
				// entry.
				BitmapImage image = this.GetImg("/Images/close-16x16.png");

				// RefImage is a separate static slot, not part of the per-type table.
				VEItemUI.RefImage = this.GetImg("/Images/TreeView/_ref.ico");

				var enumType = typeof(VEDisplayIconType);
				// Enum.GetValues returns every defined value, so newly added enum members get the
				// placeholder automatically.
				foreach (var val in Enum.GetValues(enumType))
				{
					VEItemUI.SetImage((VEDisplayIconType)val, image);
				}

				// From here on, specific images replace the placeholder. They all run inside one
				// try block, so a failing load stops the remaining assignments. The images set
				// before the failure stay in place, and the error is logged once.
				VEItemUI.SetImage(VEDisplayIconType.POSTCountDown, this.GetImg("/Images/TreeView/OperationCanceled.png"));
				VEItemUI.SetImage(VEDisplayIconType.NoResultFound, this.GetImg("/Images/TreeView/NoResult.png"));
				VEItemUI.SetImage(VEDisplayIconType.Application, this.GetImg("/Images/TreeView/Application.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Application, this.GetImg("/Images/TreeView/PL_Application.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Namespace, this.GetImg("/Images/TreeView/CS_namespace.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Class, this.GetImg("/Images/TreeView/CS_class.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Method, this.GetImg("/Images/TreeView/CS_method.png"));
				VEItemUI.SetImage(VEDisplayIconType.Variable, this.GetImg("/Images/TreeView/Variable.png"));
				// Several types, such as Variable and Dll here, are passed more than once with
				// different files. Which file is kept depends on how SetImage treats a repeated
				// key, so reordering these lines can change the icon shown.
				VEItemUI.SetImage(VEDisplayIconType.Variable, this.GetImg("/Images/TreeView/PBVariable.png"));
				VEItemUI.SetImage(VEDisplayIconType.Server, this.GetImg("/Images/TreeView/Server.png"));
				VEItemUI.SetImage(VEDisplayIconType.Database, this.GetImg("/Images/TreeView/Database.png"));
				VEItemUI.SetImage(VEDisplayIconType.Schema, this.GetImg("/Images/TreeView/Schema.png"));
				VEItemUI.SetImage(VEDisplayIconType.Column, this.GetImg("/Images/TreeView/Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.Virtual, this.GetImg("/Images/TreeView/virtual.png"));
				VEItemUI.SetImage(VEDisplayIconType.Dll, this.GetImg("/Images/TreeView/Dll.png"));
				VEItemUI.SetImage(VEDisplayIconType.Dll, this.GetImg("/Images/TreeView/PBDLL.png"));
				VEItemUI.SetImage(VEDisplayIconType.RootImportedDLLs, this.GetImg("/Images/TreeView/RootDll.png"));
				VEItemUI.SetImage(VEDisplayIconType.Tag, this.GetImg("/Images/TreeView/Tag.png"));
				VEItemUI.SetImage(VEDisplayIconType.RootExportedTags, this.GetImg("/Images/TreeView/RootTag.png"));
				VEItemUI.SetImage(VEDisplayIconType.Item, this.GetImg("/Images/TreeView/Text.png"));
				VEItemUI.SetImage(VEDisplayIconType.VETreeviewItemError, this.GetImg("/Images/TreeView/Error.png"));
				// Unlike its neighbours, this image comes from the Menus folder, so moving it
				// there or out again changes its path.
				VEItemUI.SetImage(VEDisplayIconType.Excel, this.GetImg("/Images/Menus/View-Export to Excel-16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL, this.GetImg("/Images/TreeView/PB_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Delete, this.GetImg("/Images/TreeView/SQL_Delete.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Insert, this.GetImg("/Images/TreeView/SQL_Insert.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Select, this.GetImg("/Images/TreeView/SQL_Select.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Update, this.GetImg("/Images/TreeView/SQL_Update.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBApplicationObject, this.GetImg("/Images/TreeView/PBApplicationObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.Application, this.GetImg("/Images/TreeView/PBApplicationObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDataWindow, this.GetImg("/Images/TreeView/PBDataWindow.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBSystemType, this.GetImg("/Images/TreeView/PBSystemType.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBFunctionObject, this.GetImg("/Images/TreeView/PBFunctionObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRootFunctionObject, this.GetImg("/Images/TreeView/PBRootFunctionObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBMenu, this.GetImg("/Images/TreeView/PBMenu.png"));
				VEItemUI.SetImage(VEDisplayIconType.Menu, this.GetImg("/Images/TreeView/Menu.png"));
				VEItemUI.SetImage(VEDisplayIconType.MenuControl, this.GetImg("/Images/TreeView/MenuControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRootMenu, this.GetImg("/Images/TreeView/PBRootMenu.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRootPBL, this.GetImg("/Images/TreeView/PBRootPBL.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBUserObject, this.GetImg("/Images/TreeView/PBUserObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.Structure, this.GetImg("/Images/TreeView/Structure.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStructure, this.GetImg("/Images/TreeView/PBStructure.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRootStructure, this.GetImg("/Images/TreeView/PBRootStructure.png"));
				VEItemUI.SetImage(VEDisplayIconType.File, this.GetImg("/Images/TreeView/File.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootFile, this.GetImg("/Images/TreeView/RootFile.png"));
				VEItemUI.SetImage(VEDisplayIconType.RootStoredProcedure, this.GetImg("/Images/TreeView/RootStoredProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootProcedure, this.GetImg("/Images/TreeView/TSRootProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.StoredProcedure, this.GetImg("/Images/TreeView/StoredProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.Table, this.GetImg("/Images/TreeView/Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootTable, this.GetImg("/Images/TreeView/TSRootTable.png"));
				VEItemUI.SetImage(VEDisplayIconType.Trigger, this.GetImg("/Images/TreeView/Trigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootTrigger, this.GetImg("/Images/TreeView/RootTrigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootTrigger, this.GetImg("/Images/TreeView/TSRootTrigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.View, this.GetImg("/Images/TreeView/View.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootView, this.GetImg("/Images/TreeView/TSRootView.png"));
				VEItemUI.SetImage(VEDisplayIconType.DatabaseServersRootNode, this.GetImg("/Images/TreeView/DatabaseServersRootNode.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Execute, this.GetImg("/Images/TreeView/PB_SQL_Execute.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL, this.GetImg("/Images/TreeView/PB_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Delete, this.GetImg("/Images/TreeView/PB_SQL_Delete.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Insert, this.GetImg("/Images/TreeView/PB_SQL_Insert.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Select, this.GetImg("/Images/TreeView/PB_SQL_Select.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL_Update, this.GetImg("/Images/TreeView/PB_SQL_Update.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBInformation, this.GetImg("/Images/TreeView/PBInformation.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWDataSource, this.GetImg("/Images/TreeView/PBDWDataSource.png"));
				VEItemUI.SetImage(VEDisplayIconType.DataWindow, this.GetImg("/Images/TreeView/DataWindow.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDataWindow, this.GetImg("/Images/TreeView/PBDataWindow.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWDataWindow, this.GetImg("/Images/TreeView/PBDWDataWindow.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWDataWindow, this.GetImg("/Images/TreeView/DWDataWindow.png"));
				VEItemUI.SetImage(VEDisplayIconType.DataWindowControl, this.GetImg("/Images/TreeView/DataWindowControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBConstant, this.GetImg("/Images/TreeView/PBConstant.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWHeader, this.GetImg("/Images/TreeView/DWHeader.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWHeader, this.GetImg("/Images/TreeView/PBDWHeader.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWSummary, this.GetImg("/Images/TreeView/DWSummary.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWSummary, this.GetImg("/Images/TreeView/PBDWSummary.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWFooter, this.GetImg("/Images/TreeView/DWFooter.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWFooter, this.GetImg("/Images/TreeView/PBDWFooter.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWDetail, this.GetImg("/Images/TreeView/DWDetail.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWDetail, this.GetImg("/Images/TreeView/PBDWDetail.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWText, this.GetImg("/Images/TreeView/DWText.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWText, this.GetImg("/Images/TreeView/PBDWText.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWRectangle, this.GetImg("/Images/TreeView/DWRectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWRectangle, this.GetImg("/Images/TreeView/PBDWRectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.Rectangle, this.GetImg("/Images/TreeView/Rectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRectangle, this.GetImg("/Images/TreeView/PBRectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWRoundrectangle, this.GetImg("/Images/TreeView/DWRoundrectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWRoundrectangle, this.GetImg("/Images/TreeView/PBDWRoundrectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.RoundRectangle, this.GetImg("/Images/TreeView/RoundRectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRoundRectangle, this.GetImg("/Images/TreeView/PBRoundRectangle.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWLine, this.GetImg("/Images/TreeView/DWLine.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWLine, this.GetImg("/Images/TreeView/PBDWLine.png"));
				VEItemUI.SetImage(VEDisplayIconType.Line, this.GetImg("/Images/TreeView/Line.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBLine, this.GetImg("/Images/TreeView/PBLine.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWOval, this.GetImg("/Images/TreeView/DWOval.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWOval, this.GetImg("/Images/TreeView/PBDWOval.png"));
				VEItemUI.SetImage(VEDisplayIconType.Oval, this.GetImg("/Images/TreeView/Oval.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBOval, this.GetImg("/Images/TreeView/PBOval.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWEllipse, this.GetImg("/Images/TreeView/DWEllipse.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWEllipse, this.GetImg("/Images/TreeView/PBDWEllipse.png"));
				VEItemUI.SetImage(VEDisplayIconType.Graph, this.GetImg("/Images/TreeView/Graph.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBGraph, this.GetImg("/Images/TreeView/PBGraph.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWGraph, this.GetImg("/Images/TreeView/DWGraph.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWGraph, this.GetImg("/Images/TreeView/PBDWGraph.png"));
				VEItemUI.SetImage(VEDisplayIconType.Groupbox, this.GetImg("/Images/TreeView/Groupbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBGroupbox, this.GetImg("/Images/TreeView/PBGroupbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWGroupbox, this.GetImg("/Images/TreeView/DWGroupbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWGroupbox, this.GetImg("/Images/TreeView/PBDWGroupbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWOle, this.GetImg("/Images/TreeView/PBDWOle.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStoredProcedure, this.GetImg("/Images/TreeView/PBStoredProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.NonVisualObject, this.GetImg("/Images/TreeView/NonVisualObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBNonVisualObject, this.GetImg("/Images/TreeView/PBNonVisualObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.Animation, this.GetImg("/Images/TreeView/Animation.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBAnimation, this.GetImg("/Images/TreeView/PBAnimation.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWData, this.GetImg("/Images/TreeView/DWData.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWData, this.GetImg("/Images/TreeView/PBDWData.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWGroup, this.GetImg("/Images/TreeView/DWGroup.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWGroup, this.GetImg("/Images/TreeView/PBDWGroup.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWBitmap, this.GetImg("/Images/TreeView/DWBitmap.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWBitmap, this.GetImg("/Images/TreeView/PBDWBitmap.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWColumnUI, this.GetImg("/Images/TreeView/DWColumnUI.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWColumnUI, this.GetImg("/Images/TreeView/PBDWColumnUI.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWColumnTable, this.GetImg("/Images/TreeView/DWColumnTable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWColumnTable, this.GetImg("/Images/TreeView/PBDWColumnTable.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWButton, this.GetImg("/Images/TreeView/DWButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWButton, this.GetImg("/Images/TreeView/PBDWButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWCompute, this.GetImg("/Images/TreeView/DWCompute.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWCompute, this.GetImg("/Images/TreeView/PBDWCompute.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWTree, this.GetImg("/Images/TreeView/DWTree.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWTree, this.GetImg("/Images/TreeView/PBDWTree.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWAttribute, this.GetImg("/Images/TreeView/PBDWAttribute.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBAttribute, this.GetImg("/Images/TreeView/PBAttribute.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBAttributeParent, this.GetImg("/Images/TreeView/PBAttributeParent.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBInstance, this.GetImg("/Images/TreeView/PBInstance.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRetrieveArgument, this.GetImg("/Images/TreeView/PBRetrieveArgument.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBConstructor, this.GetImg("/Images/TreeView/PBConstructor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBContent, this.GetImg("/Images/TreeView/PBContent.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDestructor, this.GetImg("/Images/TreeView/PBDestructor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBEvent, this.GetImg("/Images/TreeView/PBEvent.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBFunction, this.GetImg("/Images/TreeView/PBFunction.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBLocalVar, this.GetImg("/Images/TreeView/PBLocalVar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBMethod, this.GetImg("/Images/TreeView/PBMethod.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBParameter, this.GetImg("/Images/TreeView/PBParameter.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPbl, this.GetImg("/Images/TreeView/PBPbl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPipeLine, this.GetImg("/Images/TreeView/PBPipeLine.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBProject, this.GetImg("/Images/TreeView/PBProject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBSystemObjectApplication, this.GetImg("/Images/TreeView/PBSystemObjectApplication.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBQuery, this.GetImg("/Images/TreeView/PBQuery.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBComment, this.GetImg("/Images/TreeView/PBComment.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBUncomment, this.GetImg("/Images/TreeView/PBUncommented.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBSubroutine, this.GetImg("/Images/TreeView/PBSubroutine.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWTable, this.GetImg("/Images/TreeView/DWTable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWTable, this.GetImg("/Images/TreeView/PBDWTable.png"));
				VEItemUI.SetImage(VEDisplayIconType.UserObject, this.GetImg("/Images/TreeView/UserObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBUserObject, this.GetImg("/Images/TreeView/PBUserObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBUserObject, this.GetImg("/Images/TreeView/PBUserObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.UserObjectControl, this.GetImg("/Images/TreeView/UserObjectControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRootUserObjectControl, this.GetImg("/Images/TreeView/PBRootUserObjectControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.Window, this.GetImg("/Images/TreeView/Window.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBWindow, this.GetImg("/Images/TreeView/PBWindow.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRootWindows, this.GetImg("/Images/TreeView/PBRootWindows.png"));
				VEItemUI.SetImage(VEDisplayIconType.Checkbox, this.GetImg("/Images/TreeView/Checkbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBCheckbox, this.GetImg("/Images/TreeView/PBCheckbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.CommandButton, this.GetImg("/Images/TreeView/CommandButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBCommandButton, this.GetImg("/Images/TreeView/PBCommandButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.PictureButton, this.GetImg("/Images/TreeView/PictureButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPictureButton, this.GetImg("/Images/TreeView/PBPictureButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.DatePicker, this.GetImg("/Images/TreeView/DatePicker.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDatePicker, this.GetImg("/Images/TreeView/PBDatePicker.png"));
				VEItemUI.SetImage(VEDisplayIconType.DropdownListbox, this.GetImg("/Images/TreeView/DropdownListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDropdownListbox, this.GetImg("/Images/TreeView/PBDropdownListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.DropdownPictureListbox, this.GetImg("/Images/TreeView/DropdownPictureListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDropdownPictureListbox, this.GetImg("/Images/TreeView/PBDropdownPictureListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.Hprogressbar, this.GetImg("/Images/TreeView/Hprogressbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBHprogressbar, this.GetImg("/Images/TreeView/PBHprogressbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.Hscrollbar, this.GetImg("/Images/TreeView/Hscrollbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBHscrollbar, this.GetImg("/Images/TreeView/PBHscrollbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.Htrackbar, this.GetImg("/Images/TreeView/Htrackbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBHtrackbar, this.GetImg("/Images/TreeView/PBHtrackbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.InkEdit, this.GetImg("/Images/TreeView/InkEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBInkEdit, this.GetImg("/Images/TreeView/PBInkEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.InkPicture, this.GetImg("/Images/TreeView/InkPicture.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBInkPicture, this.GetImg("/Images/TreeView/PBInkPicture.png"));
				VEItemUI.SetImage(VEDisplayIconType.Listbox, this.GetImg("/Images/TreeView/Listbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBListbox, this.GetImg("/Images/TreeView/PBListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PictureListbox, this.GetImg("/Images/TreeView/PictureListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPictureListbox, this.GetImg("/Images/TreeView/PBPictureListbox.png"));
				VEItemUI.SetImage(VEDisplayIconType.ListView, this.GetImg("/Images/TreeView/ListView.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBListView, this.GetImg("/Images/TreeView/PBListView.png"));
				VEItemUI.SetImage(VEDisplayIconType.MonthCalendar, this.GetImg("/Images/TreeView/MonthCalendar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBMonthCalendar, this.GetImg("/Images/TreeView/PBMonthCalendar.png"));
				VEItemUI.SetImage(VEDisplayIconType.MultilineEdit, this.GetImg("/Images/TreeView/MultilineEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBMultilineEdit, this.GetImg("/Images/TreeView/PBMultilineEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.EditMask, this.GetImg("/Images/TreeView/EditMask.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBEditMask, this.GetImg("/Images/TreeView/PBEditMask.png"));
				VEItemUI.SetImage(VEDisplayIconType.DataStore, this.GetImg("/Images/TreeView/DataStore.png"));
				VEItemUI.SetImage(VEDisplayIconType.ExceptionItem, this.GetImg("/Images/TreeView/ExceptionItem.png"));
				VEItemUI.SetImage(VEDisplayIconType.ExceptionMsgRoot, this.GetImg("/Images/TreeView/ExceptionMsgRoot.png"));
				VEItemUI.SetImage(VEDisplayIconType.ExceptionMsg, this.GetImg("/Images/TreeView/ExceptionMsg.png"));
				VEItemUI.SetImage(VEDisplayIconType.ExceptionRoot, this.GetImg("/Images/TreeView/ExceptionRoot.png"));
				VEItemUI.SetImage(VEDisplayIconType.DWObject, this.GetImg("/Images/TreeView/DWObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWObject, this.GetImg("/Images/TreeView/PBDWObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.OleControl, this.GetImg("/Images/TreeView/OleControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBOleControl, this.GetImg("/Images/TreeView/PBOleControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.OleCustomControl, this.GetImg("/Images/TreeView/OleCustomControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBOleCustomControl, this.GetImg("/Images/TreeView/PBOleCustomControl.png"));
				VEItemUI.SetImage(VEDisplayIconType.PictureHyperlink, this.GetImg("/Images/TreeView/PictureHyperlink.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPictureHyperlink, this.GetImg("/Images/TreeView/PBPictureHyperlink.png"));
				VEItemUI.SetImage(VEDisplayIconType.Picture, this.GetImg("/Images/TreeView/Picture.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPicture, this.GetImg("/Images/TreeView/PBPicture.png"));
				VEItemUI.SetImage(VEDisplayIconType.RadioButton, this.GetImg("/Images/TreeView/RadioButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRadioButton, this.GetImg("/Images/TreeView/PBRadioButton.png"));
				VEItemUI.SetImage(VEDisplayIconType.RichTextEdit, this.GetImg("/Images/TreeView/RichTextEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBRichTextEdit, this.GetImg("/Images/TreeView/PBRichTextEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.SingleLineEdit, this.GetImg("/Images/TreeView/SingleLineEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBSingleLineEdit, this.GetImg("/Images/TreeView/PBSingleLineEdit.png"));
				VEItemUI.SetImage(VEDisplayIconType.StaticText, this.GetImg("/Images/TreeView/StaticText.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStaticText, this.GetImg("/Images/TreeView/PBStaticText.png"));
				VEItemUI.SetImage(VEDisplayIconType.Tab, this.GetImg("/Images/TreeView/Tab.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBTab, this.GetImg("/Images/TreeView/PBTab.png"));
				VEItemUI.SetImage(VEDisplayIconType.TreeView, this.GetImg("/Images/TreeView/TreeView.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBTreeView, this.GetImg("/Images/TreeView/PBTreeView.png"));
				VEItemUI.SetImage(VEDisplayIconType.Vprogressbar, this.GetImg("/Images/TreeView/Vprogressbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBVprogressbar, this.GetImg("/Images/TreeView/PBVprogressbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.Vscrollbar, this.GetImg("/Images/TreeView/Vscrollbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBVscrollbar, this.GetImg("/Images/TreeView/PBVscrollbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.Vtrackbar, this.GetImg("/Images/TreeView/Vtrackbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBVtrackbar, this.GetImg("/Images/TreeView/PBVtrackbar.png"));
				VEItemUI.SetImage(VEDisplayIconType.MdiClient, this.GetImg("/Images/TreeView/MdiClient.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBMdiClient, this.GetImg("/Images/TreeView/PBMdiClient.png"));
				VEItemUI.SetImage(VEDisplayIconType.StaticHyperlink, this.GetImg("/Images/TreeView/StaticHyperlink.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStaticHyperlink, this.GetImg("/Images/TreeView/PBStaticHyperlink.png"));
				VEItemUI.SetImage(VEDisplayIconType.Cursor, this.GetImg("/Images/TreeView/Cursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBCursor, this.GetImg("/Images/TreeView/PBCursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootCursor, this.GetImg("/Images/TreeView/RootCursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootCursor, this.GetImg("/Images/TreeView/TSRootCursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBGraphicObject, this.GetImg("/Images/TreeView/PBGraphicObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.GlobalFunction, this.GetImg("/Images/TreeView/GlobalFunction.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBDWField, this.GetImg("/Images/TreeView/PBDWField.png"));
				VEItemUI.SetImage(VEDisplayIconType.PB_SQL, this.GetImg("/Images/TreeView/PBSql.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBPbl, this.GetImg("/Images/TreeView/PblPath.png"));
				VEItemUI.SetImage(VEDisplayIconType.MenuCascade, this.GetImg("/Images/TreeView/MenuCascade.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBMenuCascade, this.GetImg("/Images/TreeView/PBMenuCascade.png"));
				VEItemUI.SetImage(VEDisplayIconType.GrDispAttr, this.GetImg("/Images/TreeView/GrDispAttr.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBGrDispAttr, this.GetImg("/Images/TreeView/PBGrDispAttr.png"));
				VEItemUI.SetImage(VEDisplayIconType.GrAxis, this.GetImg("/Images/TreeView/GrAxis.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBGrAxis, this.GetImg("/Images/TreeView/PBGrAxis.png"));
				VEItemUI.SetImage(VEDisplayIconType.LogicalCursorName, this.GetImg("/Images/TreeView/LogicalCursorName.png"));
				VEItemUI.SetImage(VEDisplayIconType.LogicalProcName, this.GetImg("/Images/TreeView/LogicalProcName.png"));
				VEItemUI.SetImage(VEDisplayIconType.DatabaseProject, this.GetImg("/Images/TreeView/DatabaseProject.png"));
				VEItemUI.SetImage(VEDisplayIconType.Package, this.GetImg("/Images/TreeView/Package.png"));
				VEItemUI.SetImage(VEDisplayIconType.RootPackage, this.GetImg("/Images/TreeView/RootPackage.png"));
				VEItemUI.SetImage(VEDisplayIconType.User, this.GetImg("/Images/TreeView/User.png"));
				VEItemUI.SetImage(VEDisplayIconType.RootUser, this.GetImg("/Images/TreeView/RootUser.png"));
				VEItemUI.SetImage(VEDisplayIconType.Search, this.GetImg("/Images/TreeView/Search.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStoredProcedureInsert, this.GetImg("/Images/TreeView/PBStoredProcedureInsert.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStoredProcedureRetrieve, this.GetImg("/Images/TreeView/PBStoredProcedureRetrieve.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStoredProcedureUpdate, this.GetImg("/Images/TreeView/PBStoredProcedureUpdate.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBStoredProcedureDelete, this.GetImg("/Images/TreeView/PBStoredProcedureDelete.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlSqlIndex, this.GetImg("/Images/TreeView/PlSqlIndex.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlSqlPath, this.GetImg("/Images/TreeView/PlSqlPath.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlsqlBlock, this.GetImg("/Images/TreeView/PlsqlBlock.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlsqlMainBlock, this.GetImg("/Images/TreeView/PlsqlMainBlock.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlsqlView, this.GetImg("/Images/TreeView/PlsqlView.png"));
				VEItemUI.SetImage(VEDisplayIconType.Specialkeyword, this.GetImg("/Images/TreeView/Specialkeyword.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlSqlType, this.GetImg("/Images/TreeView/PlSqlType.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlSqlVirtualType, this.GetImg("/Images/TreeView/PlSqlVirtualType.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlSqlRootType, this.GetImg("/Images/TreeView/PlSqlRootType.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Block, this.GetImg("/Images/TreeView/PL_Block.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Column, this.GetImg("/Images/TreeView/PL_Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Comment, this.GetImg("/Images/TreeView/PL_Comment.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Commit, this.GetImg("/Images/TreeView/PL_Commit.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Constant, this.GetImg("/Images/TreeView/PL_Constant.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Constructor, this.GetImg("/Images/TreeView/PL_Constructor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_ConstructorBody, this.GetImg("/Images/TreeView/PL_ConstructorBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Cursor, this.GetImg("/Images/TreeView/PL_Cursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Database, this.GetImg("/Images/TreeView/PL_Database.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_DatabaseLink, this.GetImg("/Images/TreeView/PL_DatabaseLink.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_SQL_Delete, this.GetImg("/Images/TreeView/PL_SQL_Delete.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Exception_Variable, this.GetImg("/Images/TreeView/PL_Exception_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Function, this.GetImg("/Images/TreeView/PL_Function.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_FunctionBody, this.GetImg("/Images/TreeView/PL_FunctionBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Grant, this.GetImg("/Images/TreeView/PL_Grant.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Index, this.GetImg("/Images/TreeView/PL_Index.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_SQL_Insert, this.GetImg("/Images/TreeView/PL_SQL_Insert.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_LockTable, this.GetImg("/Images/TreeView/PL_LockTable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Merge, this.GetImg("/Images/TreeView/PL_Merge.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Package, this.GetImg("/Images/TreeView/PL_Package.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_PackageBody, this.GetImg("/Images/TreeView/PL_PackageBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Parameter, this.GetImg("/Images/TreeView/PL_Parameter.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Pragma_Variable, this.GetImg("/Images/TreeView/PL_Pragma_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Procedure, this.GetImg("/Images/TreeView/PL_Procedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_ProcedureBody, this.GetImg("/Images/TreeView/PL_ProcedureBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Record_Rowtype_Variable, this.GetImg("/Images/TreeView/PL_Record_Rowtype_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Record_Variable, this.GetImg("/Images/TreeView/PL_Record_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Role, this.GetImg("/Images/TreeView/PL_Role.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_RollBack, this.GetImg("/Images/TreeView/PL_RollBack.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Schema, this.GetImg("/Images/TreeView/PL_Schema.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_SQL_Select, this.GetImg("/Images/TreeView/PL_SQL_Select.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Sequence, this.GetImg("/Images/TreeView/PL_Sequence.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Server, this.GetImg("/Images/TreeView/PL_Server.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Set_Constraint, this.GetImg("/Images/TreeView/PL_Set_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Set_Role, this.GetImg("/Images/TreeView/PL_Set_Role.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Set_Transaction, this.GetImg("/Images/TreeView/PL_Set_Transaction.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_SQL, this.GetImg("/Images/TreeView/PL_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Subtype, this.GetImg("/Images/TreeView/PL_Subtype.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Synonym, this.GetImg("/Images/TreeView/PL_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Table, this.GetImg("/Images/TreeView/PL_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Table_Variable, this.GetImg("/Images/TreeView/PL_Table_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Tablespace, this.GetImg("/Images/TreeView/PL_Tablespace.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Trigger, this.GetImg("/Images/TreeView/PL_Trigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Truncate_Table, this.GetImg("/Images/TreeView/PL_Truncate_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Type, this.GetImg("/Images/TreeView/PL_Type.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_TypeBody, this.GetImg("/Images/TreeView/PL_TypeBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_User, this.GetImg("/Images/TreeView/PL_User.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Variable, this.GetImg("/Images/TreeView/PL_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_View, this.GetImg("/Images/TreeView/PL_View.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Materialized_View_Log, this.GetImg("/Images/TreeView/PL_Materialized_View.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_VirtualProcedure, this.GetImg("/Images/TreeView/PL_VirtualProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootFunctionBody, this.GetImg("/Images/TreeView/PL_FunctionBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootPackageBody, this.GetImg("/Images/TreeView/PL_PackageBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootProcedureBody, this.GetImg("/Images/TreeView/PL_ProcedureBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootRole, this.GetImg("/Images/TreeView/PL_Role.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootSchema, this.GetImg("/Images/TreeView/PL_Schema.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootSequence, this.GetImg("/Images/TreeView/PL_Sequence.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootTable, this.GetImg("/Images/TreeView/PL_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootTrigger, this.GetImg("/Images/TreeView/PL_Trigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootTypeBody, this.GetImg("/Images/TreeView/PL_TypeBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootView, this.GetImg("/Images/TreeView/PL_View.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootFile, this.GetImg("/Images/TreeView/PL_File.png"));
				VEItemUI.SetImage(VEDisplayIconType.PLRootDatabaseLink, this.GetImg("/Images/TreeView/PL_DatabaseLink.png"));
				VEItemUI.SetImage(VEDisplayIconType.SqlServerSuperRootNode, this.GetImg("/Images/TreeView/SqlServerSuperRootNode.png"));
				VEItemUI.SetImage(VEDisplayIconType.SqlServerRootNode, this.GetImg("/Images/TreeView/SqlServerRootNode.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_RecordType, this.GetImg("/Images/TreeView/PL_RecordType.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_TableType, this.GetImg("/Images/TreeView/PL_TableType.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Alias, this.GetImg("/Images/TreeView/PL_Alias.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Constraint, this.GetImg("/Images/TreeView/PL_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Check, this.GetImg("/Images/TreeView/PL_Check.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_PseudoRecord, this.GetImg("/Images/TreeView/PL_PseudoRecord.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Reserved_Word, this.GetImg("/Images/TreeView/PL_Reserved_Word.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_File, this.GetImg("/Images/TreeView/PL_File.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_SQL_SystemObject, this.GetImg("/Images/TreeView/PL_SQL_SystemObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_SQL_Update, this.GetImg("/Images/TreeView/PL_SQL_Update.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Column, this.GetImg("/Images/TreeView/DB_Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Cursor, this.GetImg("/Images/TreeView/DB_Cursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Function, this.GetImg("/Images/TreeView/DB_Function.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Package, this.GetImg("/Images/TreeView/DB_Package.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Procedure, this.GetImg("/Images/TreeView/DB_Procedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Table, this.GetImg("/Images/TreeView/DB_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Trigger, this.GetImg("/Images/TreeView/DB_Trigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_User, this.GetImg("/Images/TreeView/DB_User.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_View, this.GetImg("/Images/TreeView/DB_View.png"));
				VEItemUI.SetImage(VEDisplayIconType.DB_Synonym, this.GetImg("/Images/TreeView/DB_Synonym.png"));
				// Some types reuse another type's file, so changing one of these shared images
				// changes the icon for both.
				VEItemUI.SetImage(VEDisplayIconType.DB_Schema, this.GetImg("/Images/TreeView/Schema.png"));
				VEItemUI.SetImage(VEDisplayIconType.GenericServer, this.GetImg("/Images/TreeView/GenericServer.png"));
				VEItemUI.SetImage(VEDisplayIconType.GenericDatabase, this.GetImg("/Images/TreeView/GenericDatabase.png"));
				VEItemUI.SetImage(VEDisplayIconType.GenericSchema, this.GetImg("/Images/TreeView/GenericSchema.png"));
				VEItemUI.SetImage(VEDisplayIconType.GenericTable, this.GetImg("/Images/TreeView/GenericTable.png"));
				// The generic column and parameter types borrow icons from other families instead
				// of having files of their own.
				VEItemUI.SetImage(VEDisplayIconType.GenericColumn, this.GetImg("/Images/TreeView/PL_Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.GenericParameter, this.GetImg("/Images/TreeView/PBParameter.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Execute, this.GetImg("/Images/TreeView/PL_Execute.png"));
				// Primary and unique keys share one image, and check, not-null and default
				// constraints share the general constraint image.
				VEItemUI.SetImage(VEDisplayIconType.PL_Primary_Key, this.GetImg("/Images/TreeView/Primary_Key.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Foreign_Key, this.GetImg("/Images/TreeView/Foreign_Key.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Unique_Key, this.GetImg("/Images/TreeView/Primary_Key.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Check, this.GetImg("/Images/TreeView/PL_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Not_Null_Key, this.GetImg("/Images/TreeView/PL_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Default_Constraint, this.GetImg("/Images/TreeView/PL_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.Object, this.GetImg("/Images/TreeView/Object.png"));
				VEItemUI.SetImage(VEDisplayIconType.PlSqlServerRootNode, this.GetImg("/Images/TreeView/PlSqlServerRootNode.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Alias_Table, this.GetImg("/Images/TreeView/PL_Alias_Table.png"));
				// These entries are keyed by LinkInfo values rather than VEDisplayIconType, so
				// link icons sit alongside the display icons in VEItemUI's image setup.
				VEItemUI.SetImage(LinkInfo.Ancestor, this.GetImg("/Images/TreeView/link_CC_Ancestor.png"));
				VEItemUI.SetImage(LinkInfo.AttributeParent, this.GetImg("/Images/TreeView/link_CA_AttributeParent.png"));
				VEItemUI.SetImage(LinkInfo.Called, this.GetImg("/Images/TreeView/link_CC_Called.png"));
				VEItemUI.SetImage(LinkInfo.Calling, this.GetImg("/Images/TreeView/link_CC_Calling.png"));
				VEItemUI.SetImage(LinkInfo.Datatype, this.GetImg("/Images/TreeView/link_AC_Datatype.png"));
				VEItemUI.SetImage(LinkInfo.Descendant, this.GetImg("/Images/TreeView/link_CC_Descendant.png"));
				VEItemUI.SetImage(LinkInfo.Grouped, this.GetImg("/Images/TreeView/link_CC_Grouped.png"));
				VEItemUI.SetImage(LinkInfo.Grouping, this.GetImg("/Images/TreeView/link_CC_Grouping.png"));
				VEItemUI.SetImage(LinkInfo.Implementation, this.GetImg("/Images/TreeView/link_CC_Implementation.png"));
				VEItemUI.SetImage(LinkInfo.Interface, this.GetImg("/Images/TreeView/link_CC_Interface.png"));
				VEItemUI.SetImage(LinkInfo.AiModel, this.GetImg("/Images/TreeView/ai_model_link.png"));
				VEItemUI.SetImage(LinkInfo.MethodParent, this.GetImg("/Images/TreeView/link_CM_MethodParent.png"));
				VEItemUI.SetImage(LinkInfo.Open, this.GetImg("/Images/TreeView/link_CC_Open.png"));
				VEItemUI.SetImage(LinkInfo.Opening, this.GetImg("/Images/TreeView/link_CC_Opening.png"));
				VEItemUI.SetImage(LinkInfo.Owner, this.GetImg("/Images/TreeView/link_MC_Owner.png"));
				VEItemUI.SetImage(LinkInfo.Referenced, this.GetImg("/Images/TreeView/link_CA_Referenced.png"));
				VEItemUI.SetImage(LinkInfo.Referencing, this.GetImg("/Images/TreeView/link_MM_Referencing.png"));
				VEItemUI.SetImage(LinkInfo.Subject, this.GetImg("/Images/TreeView/link_MC_Subject.png"));
				VEItemUI.SetImage(LinkInfo.Use, this.GetImg("/Images/TreeView/link_CC_Use.png"));
				VEItemUI.SetImage(LinkInfo.Using, this.GetImg("/Images/TreeView/link_CC_Using.png"));
				// Added, Modified and Deleted use general images from the Images root, not from
				// the TreeView folder.
				VEItemUI.SetImage(LinkInfo.Added, this.GetImg("/Images/add.png"));
				VEItemUI.SetImage(LinkInfo.Modified, this.GetImg("/Images/Edit.png"));
				VEItemUI.SetImage(LinkInfo.Deleted, this.GetImg("/Images/Delete.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootIndex, this.GetImg("/Images/TreeView/TS_Index.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootType, this.GetImg("/Images/TreeView/TS_TypeBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Server, this.GetImg("/Images/TreeView/TS_Server.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Database, this.GetImg("/Images/TreeView/TS_Database.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Schema, this.GetImg("/Images/TreeView/TS_Schema.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Role, this.GetImg("/Images/TreeView/TS_Role.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_User, this.GetImg("/Images/TreeView/TS_User.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Table, this.GetImg("/Images/TreeView/TS_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_View, this.GetImg("/Images/TreeView/TS_View.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Column, this.GetImg("/Images/TreeView/TS_Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Index, this.GetImg("/Images/TreeView/TS_Index.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Type, this.GetImg("/Images/TreeView/TS_TypeBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Column_Calculated, this.GetImg("/Images/TreeView/TS_Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Synonym, this.GetImg("/Images/TreeView/TS_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Sequence, this.GetImg("/Images/TreeView/TS_Sequence.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Trigger, this.GetImg("/Images/TreeView/TS_Trigger.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Parameter, this.GetImg("/Images/TreeView/TS_Parameter.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Select, this.GetImg("/Images/TreeView/TS_SQL_Select.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Update, this.GetImg("/Images/TreeView/TS_SQL_Update.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Insert, this.GetImg("/Images/TreeView/TS_SQL_Insert.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Delete, this.GetImg("/Images/TreeView/TS_SQL_Delete.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Comment, this.GetImg("/Images/TreeView/TS_Comment.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL, this.GetImg("/Images/TreeView/TS_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Truncate, this.GetImg("/Images/TreeView/TS_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Grant, this.GetImg("/Images/TreeView/TS_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL, this.GetImg("/Images/TreeView/TS_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_FunctionBody, this.GetImg("/Images/TreeView/TS_FunctionBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_ProcedureBody, this.GetImg("/Images/TreeView/TS_ProcedureBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_VirtualProcedure, this.GetImg("/Images/TreeView/TS_VirtualProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Merge, this.GetImg("/Images/TreeView/TS_Merge.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Primary_Key, this.GetImg("/Images/TreeView/TS_Primary_Key.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Foreign_Key, this.GetImg("/Images/TreeView/TS_Foreign_Key.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Constraint, this.GetImg("/Images/TreeView/TS_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Unique_Key, this.GetImg("/Images/TreeView/TS_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Default_Key, this.GetImg("/Images/TreeView/TS_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Constraint, this.GetImg("/Images/TreeView/TS_Constraint.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_TypeColumn, this.GetImg("/Images/TreeView/TS_Column.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootProcedure, this.GetImg("/Images/TreeView/TSRootProcedure.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Application, this.GetImg("/Images/TreeView/TS_Application.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_File, this.GetImg("/Images/TreeView/TS_File.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootFile, this.GetImg("/Images/TreeView/TS_File.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Variable, this.GetImg("/Images/TreeView/TS_Variable.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Error_Raise, this.GetImg("/Images/TreeView/TS_Error.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Block, this.GetImg("/Images/TreeView/TS_Block.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Block_Try, this.GetImg("/Images/TreeView/TS_Block.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Block_Catch, this.GetImg("/Images/TreeView/TS_Block.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Execute, this.GetImg("/Images/TreeView/TS_Execute.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootFunction, this.GetImg("/Images/TreeView/TS_FunctionBody.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootSequence, this.GetImg("/Images/TreeView/TS_Sequence.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_SystemObject, this.GetImg("/Images/TreeView/TS_SQL_SystemObject.png"));
				VEItemUI.SetImage(VEDisplayIconType.TSRootSchema, this.GetImg("/Images/TreeView/TSRootSchema.png"));
				VEItemUI.SetImage(VEDisplayIconType.Warning, this.GetImg("/Images/TreeView/warning.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Cursor, this.GetImg("/Images/TreeView/TS_Cursor.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Fetch, this.GetImg("/Images/TreeView/TS_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_SQL_Close, this.GetImg("/Images/TreeView/TS_SQL.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Temporary_Table, this.GetImg("/Images/TreeView/TS_Temporary_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Variable_Table, this.GetImg("/Images/TreeView/TS_Variable_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Alias_Table, this.GetImg("/Images/TreeView/TS_Alias_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_CommonExp_Table, this.GetImg("/Images/TreeView/TS_CommonExp_Table.png"));
				// Many C# types below are set again with the same file as earlier calls. Each
				// repeat loads a separate BitmapImage, because GetImg does not cache by path.
				VEItemUI.SetImage(VEDisplayIconType.CSharpProject, this.GetImg("/Images/TreeView/CS_project.png"));
				VEItemUI.SetImage(VEDisplayIconType.CSharpProject, this.GetImg("/Images/TreeView/CS_project.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Assembly, this.GetImg("/Images/TreeView/CS_assembly.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_AssemblyReference, this.GetImg("/Images/TreeView/CS_assembly.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Delegate, this.GetImg("/Images/TreeView/CS_delegate.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Enum, this.GetImg("/Images/TreeView/CS_enumerator.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Library, this.GetImg("/Images/TreeView/CS_library.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Class, this.GetImg("/Images/TreeView/CS_class.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Struct, this.GetImg("/Images/TreeView/CS_structure.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Interface, this.GetImg("/Images/TreeView/CS_interface.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Method, this.GetImg("/Images/TreeView/CS_method.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Namespace, this.GetImg("/Images/TreeView/CS_namespace.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Object, this.GetImg("/Images/TreeView/CS_object.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Assembly, this.GetImg("/Images/TreeView/CS_assembly.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_AssemblyReference, this.GetImg("/Images/TreeView/CS_assembly.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_BaseType, this.GetImg("/Images/TreeView/CS_basetype.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Class, this.GetImg("/Images/TreeView/CS_class.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Delegate, this.GetImg("/Images/TreeView/CS_delegate.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Enum, this.GetImg("/Images/TreeView/CS_enumerator.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_EnumValue, this.GetImg("/Images/TreeView/CS_enumitem.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Event, this.GetImg("/Images/TreeView/CS_event.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_ExtensionMethod, this.GetImg("/Images/TreeView/CS_extensionmethod.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Field, this.GetImg("/Images/TreeView/CS_field.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_FieldReadOnly, this.GetImg("/Images/TreeView/CS_field_readonly.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Indexer, this.GetImg("/Images/TreeView/CS_indexer.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Interface, this.GetImg("/Images/TreeView/CS_interface.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Library, this.GetImg("/Images/TreeView/CS_library.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Literal, this.GetImg("/Images/TreeView/CS_literal.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Method, this.GetImg("/Images/TreeView/CS_method.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Namespace, this.GetImg("/Images/TreeView/CS_namespace.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Object, this.GetImg("/Images/TreeView/CS_object.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Operator, this.GetImg("/Images/TreeView/CS_operator.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Parameter, this.GetImg("/Images/TreeView/CS_parameter.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Property, this.GetImg("/Images/TreeView/CS_property.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_ReferenceFolder, this.GetImg("/Images/TreeView/CS_reference.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Resource, this.GetImg("/Images/TreeView/CS_resource.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_ResourceResourcesFile, this.GetImg("/Images/TreeView/CS_resource.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Struct, this.GetImg("/Images/TreeView/CS_structure.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Type, this.GetImg("/Images/TreeView/CS_type.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Virtual, this.GetImg("/Images/TreeView/CS_virtual.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Constructor, this.GetImg("/Images/TreeView/CS_constructor.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Constructor, this.GetImg("/Images/TreeView/CS_constructor.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Resource, this.GetImg("/Images/TreeView/CS_resource.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Class, this.GetImg("/Images/TreeView/CS_class.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Type, this.GetImg("/Images/TreeView/CS_type.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Type, this.GetImg("/Images/TreeView/CS_type.png"));
				VEItemUI.SetImage(VEDisplayIconType.CS_Variable, this.GetImg("/Images/TreeView/CS_variableexpression.png"));
				// Images for execution-plan operators. Index scan reuses the clustered index scan
				// image, and clustered index seek reuses the index seek image.
				VEItemUI.SetImage(VEDisplayIconType.EP_ClusteredIndexScan, this.GetImg("/Images/TreeView/EP_ClusteredIndexScan.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_ClusteredIndexSeek, this.GetImg("/Images/TreeView/EP_IndexSeek.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_ComputeScalar, this.GetImg("/Images/TreeView/EP_ComputeScalar.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_DistinctSort, this.GetImg("/Images/TreeView/EP_DistinctSort.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Filter, this.GetImg("/Images/TreeView/EP_Filter.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_HashMatch, this.GetImg("/Images/TreeView/EP_HashMatch.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_IndexScan, this.GetImg("/Images/TreeView/EP_ClusteredIndexScan.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_IndexSeek, this.GetImg("/Images/TreeView/EP_IndexSeek.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_KeyLookup, this.GetImg("/Images/TreeView/EP_KeyLookup.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_MergeJoin, this.GetImg("/Images/TreeView/EP_MergeJoin.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_InnerJoin, this.GetImg("/Images/TreeView/EP_InnerJoin.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_FullOuterJoin, this.GetImg("/Images/TreeView/EP_FullOuterJoin.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_LeftOuterJoin, this.GetImg("/Images/TreeView/EP_LeftOuterJoin.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_RightOuterJoin, this.GetImg("/Images/TreeView/EP_RightOuterJoin.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_RIDLookup, this.GetImg("/Images/TreeView/EP_RIDLookup.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_TableScan, this.GetImg("/Images/TreeView/EP_TableScan.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_HashJoin, this.GetImg("/Images/TreeView/EP_HashJoin.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_NestedLoops, this.GetImg("/Images/TreeView/EP_NestedLoops.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_AccessPredicate, this.GetImg("/Images/TreeView/EP_AccessPredicate.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_FilterPredicate, this.GetImg("/Images/TreeView/EP_FilterPredicate.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Sort, this.GetImg("/Images/TreeView/EP_Sort.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_TableAccess, this.GetImg("/Images/TreeView/EP_TableAccess.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_StreamAggregate, this.GetImg("/Images/TreeView/EP_StreamAggregate.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Top, this.GetImg("/Images/TreeView/EP_Top.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_UDX, this.GetImg("/Images/TreeView/EP_UDX.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_UnionAll, this.GetImg("/Images/TreeView/EP_UnionAll.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_HashMatch, this.GetImg("/Images/TreeView/EP_HashMatch.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_UnionAllPushedPredicate, this.GetImg("/Images/TreeView/EP_UnionAllPushedPredicate.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_ViewOn, this.GetImg("/Images/TreeView/EP_ViewOn.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Assign, this.GetImg("/Images/TreeView/EP_Assign.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_TableValuedFunction, this.GetImg("/Images/TreeView/EP_TableValuedFunction.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Assert, this.GetImg("/Images/TreeView/EP_Assert.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Concatenation, this.GetImg("/Images/TreeView/EP_Concatenation.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_ConstantScan, this.GetImg("/Images/TreeView/EP_Constant-scan.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_IndexSpool, this.GetImg("/Images/TreeView/EP_IndexSpool.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Return, this.GetImg("/Images/TreeView/EP_Return.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_Sequence, this.GetImg("/Images/TreeView/EP_Sequence.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_TSql, this.GetImg("/Images/TreeView/EP_TSql.png"));
				VEItemUI.SetImage(VEDisplayIconType.EP_TableSpool, this.GetImg("/Images/TreeView/EP_TableSpool.png"));
				VEItemUI.SetImage(VEDisplayIconType.SQL_Alias_Table, this.GetImg("/Images/TreeView/SQL_Alias_Table.png"));
				VEItemUI.SetImage(VEDisplayIconType.DataDictionary, this.GetImg("/Images/TreeView/DataDictionary16X16.png"));
				VEItemUI.SetImage(VEDisplayIconType.DiagramConfiguration, this.GetImg("/Images/TreeView/DiagramConfiguration.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeRuleRoot, this.GetImg("/Images/TreeView/RootCodeRule.png"));
				VEItemUI.SetImage(VEDisplayIconType.PBCodeRule, this.GetImg("/Images/TreeView/PBCodeRule.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_CodeRule, this.GetImg("/Images/TreeView/TS_CodeRule.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_CodeRule, this.GetImg("/Images/TreeView/PL_CodeRule.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeRuleCategory, this.GetImg("/Images/TreeView/RootCodeRule.png"));
				// Code-inspection result kinds, severities and groups each get their own icon. The
				// migration root and its first group share one file.
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultType_Bug, this.GetImg("/Images/TreeView/bug.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultType_Maintainability, this.GetImg("/Images/TreeView/maintainability.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultType_SecurityWarning, this.GetImg("/Images/TreeView/securitywarning.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultType_Vulnerability, this.GetImg("/Images/TreeView/vulnerability.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultType_Metric, this.GetImg("/Images/TreeView/metrics.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultSeverity_Critical, this.GetImg("/Images/TreeView/Critical.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultSeverity_Major, this.GetImg("/Images/TreeView/Major.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultSeverity_Minor, this.GetImg("/Images/TreeView/Minor.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultSeverity_Low, this.GetImg("/Images/TreeView/Low.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultSeverity_Information, this.GetImg("/Images/TreeView/Information.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Code_Optimization, this.GetImg("/Images/TreeView/Code_Optimization_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Code_Redundancy, this.GetImg("/Images/TreeView/Redundancy_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Optimize_Query, this.GetImg("/Images/TreeView/Query_Optimization_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Security, this.GetImg("/Images/TreeView/Security_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeRuleMigration, this.GetImg("/Images/TreeView/Migration_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle, this.GetImg("/Images/TreeView/Migration_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_18C, this.GetImg("/Images/TreeView/Migration_Oracle_18C_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_19C, this.GetImg("/Images/TreeView/Migration_Oracle_19C_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_21C, this.GetImg("/Images/TreeView/Migration_Oracle_21C_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.CodeInspectionResultGroup_Migration_Oracle_23AI, this.GetImg("/Images/TreeView/Migration_Oracle_23AI_16x16.png"));
				VEItemUI.SetImage(VEDisplayIconType.DataWindowReport, this.GetImg("/Images/TreeView/DataWindowReport_16.png"));
				VEItemUI.SetImage(VEDisplayIconType.Passed_CodeRule, this.GetImg("/Images/TreeView/passed_rules.png"));
				VEItemUI.SetImage(VEDisplayIconType.Failed_CodeRule, this.GetImg("/Images/TreeView/failed_rules.png"));
				// AI and defect images come from their own folders, outside the TreeView folder.
				VEItemUI.SetImage(VEDisplayIconType.AIOutput, this.GetImg("/Images/AI/AI_Output_16.png"));
				VEItemUI.SetImage(VEDisplayIconType.DEFECT, this.GetImg("/Images/Defects/Defects_16.png"));
				VEItemUI.SetImage(VEDisplayIconType.DEFECT, this.GetImg("/Images/Defects/Defects_16.png"));
				VEItemUI.SetImage(VEDisplayIconType.ViewDefectsURL, this.GetImg("/Images/Defects/ViewDefectsURL-16.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_ProcedureBody_Synonym, this.GetImg("/Images/TreeView/PL_ProcedureBody_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Materialized_View_Synonym, this.GetImg("/Images/TreeView/PL_Materialized_View_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_PackageBody_Synonym, this.GetImg("/Images/TreeView/PL_PackageBody_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_FunctionBody_Synonym, this.GetImg("/Images/TreeView/PL_FunctionBody_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Sequence_Synonym, this.GetImg("/Images/TreeView/PL_Sequence_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Subtype_Synonym, this.GetImg("/Images/TreeView/PL_Subtype_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_Table_Synonym, this.GetImg("/Images/TreeView/PL_Table_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.PL_View_Synonym, this.GetImg("/Images/TreeView/PL_View_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Function_Synonym, this.GetImg("/Images/TreeView/TS_Function_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Procedure_Synonym, this.GetImg("/Images/TreeView/TS_Procedure_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Sequence_Synonym, this.GetImg("/Images/TreeView/TS_Sequence_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Subtype_Synonym, this.GetImg("/Images/TreeView/TS_Subtype_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_Table_Synonym, this.GetImg("/Images/TreeView/TS_Table_Synonym.png"));
				VEItemUI.SetImage(VEDisplayIconType.TS_View_Synonym, this.GetImg("/Images/TreeView/TS_View_Synonym.png"));
			}
			catch (Exception exc)
			{
				// Failures are logged rather than rethrown, so start-up continues with whichever
				// images were set before the error.
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorInitImage").ToString(), exc);
			}
		}

		/// <summary>Gets the img from source.</summary>
		/// <param name="path">The string source.</param>
		/// <returns>Image.</returns>
		internal BitmapImage GetImg(string path)
		{
			string path3 = "pack://application:,,,/Talmerex.VisualExpert.Console;component" + path;
			Uri uri = new Uri(path3, UriKind.RelativeOrAbsolute);
			BitmapImage bi = new BitmapImage();
			// UriSource has to be set between BeginInit and EndInit so the image loads with that
			// source in one step.
			bi.BeginInit();
			bi.UriSource = uri;
			bi.EndInit();
			// Freezing makes the bitmap read-only. WPF then allows it to be shared across threads
			// and reused by many tree items without change tracking.
			bi.Freeze();
			return bi;
		}

		/// <summary>Selects all items.</summary>
		internal void SelectAll()
		{
			// When no tree view is active, nothing happens.
			UCTreeView treeView = this.Controller.TreewiewActive;
			if (treeView != null)
				treeView.SelectAll();
		}

		/// <summary>Copies the name of the VE items in clipboard.</summary>
		internal void CopyName()
		{
			try
			{
				UCTreeView treeView = this.Controller.TreewiewActive;
				// Only the first selected item's name is copied, even when several are selected.
				// If no tree view is active, the exception falls into the catch and is logged.
				if (treeView.VeItemsSeleted != null && treeView.VeItemsSeleted.Count > 0)
					Clipboard.SetText(treeView.VeItemsSeleted[0].Name);
				else
					MessageBox.Show(this.Controller, Globalization.TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), Globalization.TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
			}
			catch (Exception exc)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorCopyName").ToString(), exc);
			}
		}

		/// <summary>Edits the source.</summary>
		internal void EditSourceCode()
		{
			try
			{
				UCTreeView treeView = this.Controller.TreewiewActive;
				if (treeView.VeItemsSeleted != null && treeView.VeItemsSeleted.Count > 0)
				{
					VEItemUI veItem = treeView.VeItemsSeleted[0];
					// Editing needs both the extracted-source id and the analysis id to be
					// positive. A value of zero or below shows an information box, and no dialog
					// opens.
					if (veItem.SourceCodeExtractedId <= 0 || veItem.AnalyseId <= 0)
					{
						MessageBox.Show(this.Controller, Globalization.TranslationManager.Instance.Translate("VEU_InvalidEditSource").ToString(), Globalization.TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
						return;
					}

					// The editor gets the live selected item, not a clone. It opens as a modal
					// dialog owned by the main window. If nothing is selected, this method does
					// nothing and shows no message.
					SourceCodeEdit sourceCodeEdit = new SourceCodeEdit(veItem);
					sourceCodeEdit.Owner = this.Controller;
					sourceCodeEdit.ShowDialog();
				}
			}
			catch (Exception exc)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorEditSource").ToString(), exc);
			}
		}

		/// <summary>Creates a view from the selected items.</summary>
		internal void CreateView()
		{
			try
			{
				// CreateViewByVEitemSelect has its own catch, so this outer catch only sees errors
				// that escape it.
				this.CreateViewByVEitemSelect();
			}
			catch (Exception exc)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorCreateView").ToString(), exc);
			}
		}

		internal void CreateDiagramView(VEItemUI resultSet)
		{
			try
			{
				// The diagram variant logs failures under the same translation key as CreateView.
				this.CreateDiagramViewInternal(resultSet);
			}
			catch (Exception exc)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorCreateView").ToString(), exc);
			}
		}

		/// <summary>Duplicates the view.</summary>
		internal void DuplicateView()
		{
			try
			{
				// Both the active panel and the active tree are needed, one for the caption and
				// image and the other for the roots. If either is missing, the command quietly
				// does nothing.
				if (Controller.TreeviewPnlActive == null || Controller.TreewiewActive == null)
					return;

				//Create a new treeview
				List<VETreeviewItem> phantomRoots = new List<VETreeviewItem>(Controller.TreewiewActive.RootItems);
				// Roots are copied into a new list and each one is cloned with CloneTotal.
				// Expanding or editing the duplicate therefore leaves the source view unchanged.
				List<VETreeviewItem> chidrensRoot = phantomRoots.ConvertAll(X => X.CloneTotal());
				// The duplicate keeps the source caption and image. It always docks as a normal
				// tab, even when the source panel was the main view or a floating one.
				this.AddTreeView(Controller.TreeviewPnlActive.Caption.ToString(), Controller.TreeviewPnlActive.CaptionImageUri, chidrensRoot);
			}
			catch (Exception exc)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorDuplicateView").ToString(), exc);
			}
		}

		/// <summary>Renames the view.</summary>
		internal void RenameViewWindow()
		{
			// Opens the rename dialog modally. The new title is expected back through RenameView.
			RenameView renameView = new RenameView(Controller);
			renameView.Owner = this.Controller;
			renameView.ShowDialog();
		}

		internal void RenameView(string title)
		{
			// If the dock controller is not a DockControllerBase, there is no ActiveItem to read,
			// so the rename is dropped.
			DockControllerBase controller = Controller.DemoDockContainer.DockController as DockControllerBase;
			if (controller == null)
				return;

			// The rename targets whichever dock item is active, which need not be a tree view
			// panel. Caption and tooltip are kept equal, as AddTreeView sets them.
			controller.ActiveItem.Caption = title;
			controller.ActiveItem.ToolTip = title;
		}

		/// <summary>Removes the view.</summary>
		internal void RemoveView()
		{
			try
			{
				// The AllowClose check keeps the main view open. A null active panel throws here
				// and is logged.
				if (Controller.TreeviewPnlActive.AllowClose)
					Controller.DemoDockContainer.DockController.RemovePanel(Controller.TreeviewPnlActive);
			}
			catch (Exception exc)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorRemoveView").ToString(), exc);
			}
		}

		/// <summary>Creates a new view from clones of the selected items.</summary>
		private void CreateViewByVEitemSelect()
		{
			try
			{
				// Builds a new tab from the current selection. The items are cloned, the tab gets
				// the first item's name and icon, and each clone's data is then loaded into the
				// new view.
				UCTreeView treeview = Controller.TreewiewActive;
				if (treeview == null)
				{
					return;
				}
				// Checking for an empty selection before cloning means no new tab is created when
				// there is nothing to show.
				if (treeview.VeItemsSeleted == null || treeview.VeItemsSeleted.Count == 0)
				{
					MessageBox.Show(Controller, Globalization.TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), Globalization.TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}

				//Clone the selected item
				List<VEItemUI> listSelectedItems = treeview.VeItemsSeleted.ToList<VEItemUI>();
				// CloneComplete copies each selected item, so loading data into the new tab leaves
				// the original tree untouched.
				List<VEItemUI> listSelectedItemsClone = listSelectedItems.ConvertAll(X => X.CloneComplete()).ToList();

				//Get the first item for caption tab and icon
				VEItemUI firstItem = treeview.VeItemsSeleted[0];
				// The caption icon is looked up in the shared image table by the first item's
				// display icon. That is why InitializeTreeviewImg must have run first.
				Uri uriImageSource = VEItemUI.Images[firstItem.DisplayIcon].UriSource;

				//Create a new treeview
				UCTreeView newTreeview = this.AddTreeView(treeview.VeItemsSeleted[0].Name, uriImageSource, listSelectedItemsClone);

				//Load the items data
				List<VEItemMacroUI> macroUIs = new List<VEItemMacroUI>();
				foreach (VEItemUI item in listSelectedItemsClone)
				{
					// One macro list is passed by reference through all the calls, so what is
					// gathered for earlier items is visible to later ones.
					newTreeview.LoadUIForLoadMoreItems(item, ref macroUIs);
				}
			}
			catch (Exception ex)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorCreateViewByVEitemSelect").ToString(), ex);
			}
		}

		private void CreateDiagramViewInternal(VEItemUI resultSet)
		{

			try
			{
				if (resultSet == null)
					return;

				// Attributes are set only on the clone, so the source result set in its own view
				// keeps its original flags and icon.
				VEItemUI clonedResultSet = resultSet.CloneComplete();
				clonedResultSet.SetAttribute(VEAttributeType.VEIsGraphicElement, VEAttributeType.VEIsGraphicElement.ToString());

				// The display icon attribute is set to the literal "1" only on the clone placed in
				// the diagram view.
				clonedResultSet.SetAttribute(VEAttributeType.DisplayIcon, "1");

				// The diagram view starts with the single cloned item as its only root.
				List<VEItemUI> selectedItems = new List<VEItemUI>();
				selectedItems.Add(clonedResultSet);

				//Get the icon for the caption tab
				Uri uriImageSource = VEItemUI.Images[resultSet.DisplayIcon].UriSource;

				//Create a new docking panel
				UCTreeViewPanel ucTreeViewPanel;
				// Opens a floating, maximized panel with the diagram flag set. AddTreeView then
				// places it over the main window's left half, and the maximized state may override
				// that size.
				AddTreeView(resultSet.Name, uriImageSource, selectedItems, out ucTreeViewPanel, true, UCTreeViewPanelType.Normal, "", FloatState.Maximized, true);
			}
			catch (Exception ex)
			{
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorCreateViewByVEitemSelect").ToString(), ex);
			}
		}

		/// <summary>Refreshes the treeview.</summary>
		internal void RefreshCurrentTreeview()
		{
			try
			{
				// The refresh only runs when the refresh command allows it. While it runs, the
				// wait cursor is held by the using block and reset when the block ends.
				if (Controller.CmdRefreshView.CanExecute())
				{
					using (new VECursorSelected(Cursors.Wait))
					{
						// Passing false reuses the cached roots. ShowMainTreeview reloads from the
						// project only when that cache is empty.
						this.ShowMainTreeview(false);
					}
				}
			}
			catch (Exception ex)
			{
				// The arrow cursor is set on the main window before logging, so the error message
				// is not shown under a busy cursor.
				Controller.Cursor = Cursors.Arrow;
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorRefreshMainView").ToString(), ex);
			}
		}

		/// <summary>Shows the default treeview.</summary>
		/// <param name="refreshContainer">Reload the roots from the current project</param>
		public void ShowMainTreeview(bool refreshContainer)
		{
			try
			{
				//Get the common actives items
				var mainTreeViewPanel = GetMainTreeviewPanel();
				// The main panel is fetched or created first. ShowTreeview then brings its tab
				// forward, and the search box is emptied so that no earlier filter applies to the
				// new roots.
				var treeView = mainTreeViewPanel.Treeview;
				this.ShowTreeview(treeView);
				treeView.txtSearch.Text = string.Empty;

				//Update the roots
				if (refreshContainer || this.Controller.RootItems.Count == 0)
				{
					List<VETreeviewItem> roots = new List<VETreeviewItem>();
					try
					{
						// With no project loaded, roots stays an empty list, so the cache is
						// cleared and the main view ends up empty.
						if (Controller.Engine.HasProjectLoaded)
						{
							roots = Controller.Engine.CurrentProject.GetRoot().ToList();
						}
					}
					catch (Exception ex)
					{
						// A failed root load is traced, logged and tracked, but not rethrown. The
						// empty list then clears the cache, and later steps run on an empty tree.
						VETraceHelper.WriteException(ex);
						Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorAddDefaultTreeview").ToString(), ex);
						VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_Error_FailedToLoadRootNodes, ex.Message, false);
					}

					// The cache is cleared and refilled under Controller.LOCK, so other code that
					// locks the same object never sees it half rebuilt.
					lock (Controller.LOCK)
					{
						this.Controller.RootItems.Clear();

						// The cache holds clones, not the project's own root objects.
						roots.ForEach(X => this.Controller.RootItems.Add(X.CloneTotal()));
					}

					//Init history
					this.Controller.SourceCodeActive.ucHistory.ClearHistoryItems();
					mainTreeViewPanel.Treeview.ClearControl();
				}

				//Create the clone of the roots items
				List<VETreeviewItem> treeRoots = new List<VETreeviewItem>();
				// The tree gets a second set of clones, so expanding or changing nodes in the view
				// never alters the cache. A later refresh with false therefore starts again from
				// clean roots.
				Controller.RootItems.ToList().ForEach(X => treeRoots.Add(X.CloneTotal()));

				//Set the roots
				treeView.SetRootItems(treeRoots);

				//Select the search view
				FocusManager.SetFocusedElement(Controller, treeView.txtSearch);

				// Everything in this block runs only when at least one root was set. An empty
				// project view starts no tour, no duration recording and no auto-selection.
				if (treeView.RootItems.Count > 0) //Treeview is not empty
				{
					// Tracking application opening (needed for delta tracking)
					VETracking.Obs.AddEvent(VETrackingEventId.Software_Open_Project_RootNodeLoadedSuccessfully, treeView.RootItems.Count.ToString(), false);

					// Don't start tour if refresh is coming from tour
					if (!GuidedTourManager.RefreshingViewFromGuidedTour)
					{
						// The tour offer is skipped while the refresh comes from the guided tour
						// itself, so the tour does not offer itself again.
						Controller.ApplicationManager.ProposeFeatureTour();
					}

					//Start the application capture duration
					Controller.StartDurationRecording();

					// don't collapse nodes on auto refresh on touring
					if (!GuidedTourManager.RefreshingViewFromGuidedTour && !Controller.GuideTourVM.IsAnyTourRunning() && !Controller.ApplicationManager.IsExecuting)
					{
						// Auto-selection runs only outside tours and executions. It looks under
						// each root whose macro id is "GetProjects" and selects the first child
						// whose type is a project or application of the three listed kinds.
						foreach (var item in treeView.RootItems)
						{
							// Every root is cast to VEItemMacroUI. A root of another type throws
							// InvalidCastException, which reaches the outer catch and clears the
							// cache.
							if ("GetProjects" == ((VEItemMacroUI)item).MacroId)
							{
								// look for the first project
								var items = item.GetVEItems();
								foreach (var i in items)
								{
									if (i.Type == VEItemType.PBProject || i.Type == VEItemType.PL_Application || i.Type == VEItemType.TS_Application)
									{
										treeView.SetTreeItemAsSelected(i);
										// The break only leaves the inner loop. If several roots
										// have the "GetProjects" id, each one can select its own
										// first project.
										break;
									}
								}
							}
						}
					}

					//Show the source code
					if (Talmerex.VisualExpert.UI.Touring.GuidedTourManager.RefreshingViewFromGuidedTour ||
						Controller.GuideTourVM.IsAnyTourRunning() || Controller.ApplicationManager.IsExecuting)
					{
						// During tours or executions, the source-code editor is shown instead of
						// auto-selecting a project.
						Controller.SourceCodeActive.ShowSourceCodeEditor = true;
					}
				}

				// Once the main tree is settled, panels tied to the tree view are closed or kept
				// by the UI manager.
				Controller.UIManager.ClosePanelBasedonTreeView();

				// This runs on every call, whether or not the roots were reloaded.
				Controller.Engine.CurrentProject.CleanupDBSpace();
			}
			catch (Exception exc)
			{
				// Clearing the cache on any failure makes the next call reload roots from the
				// project, because an empty cache forces the reload branch.
				Controller.RootItems.Clear();
				Controller.MessageLogManager.AddMessageLog(Globalization.TranslationManager.Instance.Translate("VEU_ErrorAddDefaultTreeview").ToString(), exc);
			}

			// Runs after every call, whether or not the refresh succeeded. A background task waits
			// 10 s before each forced collection of generations 0, 1 and 2, about 30 s in total.
			// Each call starts its own task, so quick repeated refreshes overlap.
			Task.Factory.StartNew(
				() =>
				{
					try
					{
						// The sleeps are on a thread-pool thread, so the UI thread is not blocked.
						// Errors are only traced.
						System.Threading.Thread.Sleep(10000);
						GC.Collect(0, GCCollectionMode.Forced);
						System.Threading.Thread.Sleep(10000);
						GC.Collect(1, GCCollectionMode.Forced);
						System.Threading.Thread.Sleep(10000);
						GC.Collect(2, GCCollectionMode.Forced);
					}
					catch (Exception exc)
					{
						VETraceHelper.WriteException(exc);
					}
				});
		}

		/// <summary>Shows the treeview.</summary>
		/// <param name="treeview">The treeview.</param>
		public void ShowTreeview(UCTreeView treeview)
		{
			// A tree view that is not yet under a ContentPresenter in the visual tree is left
			// alone, with no error.
			ContentPresenter presenter = System.Windows.Media.VisualTreeHelper.GetParent(treeview) as ContentPresenter;
			if (presenter == null)
				return;

			DocumentPanel panel = presenter.Parent as DocumentPanel;
			// A presenter whose parent is not a DocumentPanel throws InvalidProgramException to
			// the caller. In ShowMainTreeview that exception lands in the outer catch.
			if (panel == null)
				throw new InvalidProgramException(Globalization.TranslationManager.Instance.Translate("VEU_ShowTreeviewException").ToString());

			if (panel.Visibility != Visibility.Visible)
			{
				// A hidden panel is made visible before it is re-attached and activated.
				panel.Visibility = Visibility.Visible;
			}

			//Tab already closed => Recreate
			if (panel.Parent == null)
			{
				// A panel with no parent has left the layout. If it was closed, the dock
				// controller restores it; otherwise it is added back to the main tab group.
				if (panel.IsClosed)
				{
					this.Controller.DemoDockContainer.DockController.Restore(panel);
				}
				else
				{
					this.Controller.TabsGroup.Add(panel);
				}
			}

			// The new parent's layout is updated right away, so the panel is measured and arranged
			// before activation.
			if (panel.Parent != null)
			{
				((UIElement)panel.Parent).UpdateLayout();
			}

			//Select the related tab
			this.Controller.DemoDockContainer.DockController.Activate(panel, true);

			//Set the default value for the checkbox of user action (default part)
			treeview.DefaultSettingforSelectedItem();
		}

		/// <summary>
		/// Expands all selected nodes.
		/// </summary>
		/// <param name="item">The item.</param>
		internal void ExpandAllSelectedNodes(VETreeviewItem item)
		{
			// Leaves return at once, so they are never marked expanded. Only nodes with children
			// get IsExpanded set.
			if (item.Children.Count == 0)
				return;

			// Depth-first and recursive, so the stack depth equals the tree's depth. For a root
			// with two children, each holding one leaf, the root and both children are expanded,
			// and the leaves are visited but not expanded.
			item.IsExpanded = true;

			foreach (VETreeviewItem tmpItem in item.Children)
			{
				// Each VEItemUI child is first offered to the diagram helper's removal. Only when
				// that returns false is it added to the active tree's temporary search collection.
				// Without an active tree, this step is skipped, but expansion goes on.
				if (tmpItem is VEItemUI)
				{
					if (this.Controller.TreewiewActive != null)
					{
						VEItemUI itmp = tmpItem as VEItemUI;
						if (!Talmerex.VisualExpert.UI.Diagram.DiagramHelper.RemoveVEItemFormSearchCollection(itmp))
							this.Controller.TreewiewActive.TempSearchItemCollection.Add(itmp);
					}
				}

				// Recursion covers non-VEItemUI children too, so their VEItemUI descendants are
				// still handled.
				this.ExpandAllSelectedNodes(tmpItem);
			}
		}

		/// <summary>
		/// Expands all selected nodes.
		/// </summary>
		/// <param name="item">The item.</param>
		internal void ExpandAllSelectedNodesV2(VETreeviewItem item, bool avoidAutoExpand)
		{
			// Like ExpandAllSelectedNodes, but when avoidAutoExpand is set, a node that is not
			// already expanded is collapsed together with its subtree, and descent stops there.
			if (item.Children.Count == 0)
				return;

			//To collapse all items if we don't want to a auto expand on the treeview
			if (avoidAutoExpand && !item.IsExpanded)
			{
				// With avoidAutoExpand, a collapsed node hands its subtree to the active tree's
				// collapse routine and its children are not visited. The active tree must exist on
				// this path.
				this.Controller.TreewiewActive.CollapseAllSelectedNodes(item);
			}
			else
			{
				// Expanded nodes, or all nodes when avoidAutoExpand is false, go through the same
				// collection step as ExpandAllSelectedNodes and then recurse with the same flag.
				item.IsExpanded = true;
				foreach (VETreeviewItem tmpItem in item.Children)
				{
					if (tmpItem is VEItemUI)
					{
						if (this.Controller.TreewiewActive != null)
						{
							VEItemUI itmp = tmpItem as VEItemUI;
							if (!Talmerex.VisualExpert.UI.Diagram.DiagramHelper.RemoveVEItemFormSearchCollection(itmp))
								this.Controller.TreewiewActive.TempSearchItemCollection.Add(itmp);
						}
					}

					this.ExpandAllSelectedNodesV2(tmpItem, avoidAutoExpand);
				}
			}
		}

		/// <summary>Expands all node.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		internal void ExpandAll(object sender, RoutedEventArgs e)
		{
			// Sets IsExpanded on every TreeViewItem container of the active tree, one at a time.
			ApplyActionToAllTreeViewItems(
				itemsControl =>
				{
					itemsControl.IsExpanded = true;
					// After each expansion, the dispatcher is allowed to reach ContextIdle. The
					// children's containers are then generated before the traversal asks for them;
					// otherwise ContainerFromItem would return null and that branch would be
					// skipped.
					DispatcherHelper.WaitForPriority(System.Windows.Threading.DispatcherPriority.ContextIdle);
				},
				Controller.TreewiewActive.treeView1);
		}

		/// <summary>Calls a function on all treeviewitems including sub items</summary>
		/// <param name="itemAction">The action.</param>
		/// <param name="itemsControl">The root items control.</param>
		private void ApplyActionToAllTreeViewItems(Action<TreeViewItem> itemAction, ItemsControl itemsControl)
		{
			// An explicit stack avoids recursion over deep trees. Because it is last in, first
			// out, the last child of each node is visited first.
			Stack<ItemsControl> stack = new Stack<ItemsControl>();
			stack.Push(itemsControl);

			// do this one at a time, otherwise it creates insane jams on the items' command execution
			while (stack.Count != 0)
			{
				ItemsControl currentItemsControl = stack.Pop();
				TreeViewItem treeViewItem = currentItemsControl as TreeViewItem;
				// The root control, usually the TreeView itself, is not a TreeViewItem, so the
				// action is not applied to it, only to its descendants.
				if (treeViewItem != null)
				{
					itemAction(treeViewItem);
				}

				// need to do it even when the node is collapsed!!!
				if (currentItemsControl != null)
				{
					// Children are pushed even for collapsed nodes, so the action reaches every
					// generated container.
					foreach (object item in currentItemsControl.Items)
					{
						ItemsControl childItemsControl =
							(ItemsControl)currentItemsControl.ItemContainerGenerator.ContainerFromItem(item);
						// An item whose container is not generated gives null. That null is
						// pushed, later popped and skipped by both checks above.
						stack.Push(childItemsControl);
					}
				}
			}
		}

		public UCTreeViewPanel GetShortListPanel()
		{
			// The cached ShortListTreeview is used when set. Otherwise the panel is found by name,
			// or created once and named so later lookups find it.
			if (Controller.ShortListTreeview == null)
			{
				UCTreeViewPanel shortlistPanel = DockLayoutManagerExtension.GetItem(Controller.DemoDockContainer, "SHORTLIST_TREEVIEW") as UCTreeViewPanel;
				if (shortlistPanel == null)
				{
					// The shortlist is created as an empty docked tab with a translated caption
					// and a relative resource image. Unlike the main panel, it can be hidden,
					// renamed and closed.
					Controller.ShortListTreeview = AddTreeView(Globalization.TranslationManager.Instance.Translate("VEU_Shortlist").ToString(), new Uri("/Talmerex.VisualExpert.Console;component/Images/Find_16x16.png", UriKind.Relative), new List<VETreeviewItem>(), out shortlistPanel);
					shortlistPanel.Name = "SHORTLIST_TREEVIEW";
					shortlistPanel.PanelType = UCTreeViewPanelType.ShortList;
					shortlistPanel.AllowHide = true;
					shortlistPanel.AllowRename = true;
					shortlistPanel.AllowClose = true;
				}
				else if (Controller.ShortListTreeview == null && shortlistPanel.Treeview != null)
				{
					// An existing shortlist panel found by name is adopted by caching its tree
					// view, so the panel is not recreated.
					Controller.ShortListTreeview = shortlistPanel.Treeview;
				}
			}

			// The panel is reached by going up from the cached tree view to its ContentPresenter.
			// The tree view must already be in the visual tree for this step.
			ContentPresenter presenter = System.Windows.Media.VisualTreeHelper.GetParent(Controller.ShortListTreeview) as ContentPresenter;
			UCTreeViewPanel panel = presenter.Parent as UCTreeViewPanel;
			// The caption is translated again on every call, so a language change shows up the
			// next time the shortlist is fetched.
			if (panel != null)
				panel.Caption = Globalization.TranslationManager.Instance.Translate("VEU_Shortlist").ToString();
			return panel;
		}

		/// <summary>Gets the short list treeview control.</summary>
		/// <returns>UCTree.</returns>
		public UCTreeView GetShortListTreeview()
		{
			// Creates the shortlist panel on first use.
			return this.GetShortListPanel().Treeview;
		}

		public UCTreeView GetMainTreeview()
		{
			// Creates the main panel on first use.
			return this.GetMainTreeviewPanel().Treeview;
		}

		/// <summary>
		/// Update limitted result panel according to the presence of limitted results in the shortilist and the current tewview
		/// </summary>
		public void UpdateLimitedResultPanel()
		{
			try
			{
				// The flags are set on the main tree view, even though the local variable is named
				// for the shortlist.
				UCTreeView shortlisttreeview = this.GetMainTreeview();

				if (shortlisttreeview != null)
				{
					// Sample projects are marked as not licensable by client, which turns off both
					// flags whatever the license or trial state.
					bool currentProjectCannotBeLicensedByClient = false;
					if (Controller != null && Controller.Engine != null && Controller.Engine.HasProjectLoaded && (null != Controller.Engine.CurrentProject))
					{
						// if current project cannot be launched with client license, the max number of results should not be displayed
						currentProjectCannotBeLicensedByClient = this.Controller.Engine.CurrentProject.GetCurrentProject().IsSampleProject;
					}
					// Both flags need an unlicensed user and a non-sample project. The trial
					// status then decides between them, so at most one is true. For example, with
					// no license, a non-sample project and a trial status of CannotExecute, only
					// IsTrialPeriodExpired is true. A licensed user sees both false.
					shortlisttreeview.IsLimitedResultMessageVisible = !this.Controller.IsUserHasLicense()
													&& !currentProjectCannotBeLicensedByClient
													&& this.Controller.Engine.TrialStatus != VETrialStatus.CannotExecute;
					shortlisttreeview.IsTrialPeriodExpired = !this.Controller.IsUserHasLicense()
													&& !currentProjectCannotBeLicensedByClient
													&& this.Controller.Engine.TrialStatus == VETrialStatus.CannotExecute;
				}
			}
			catch (Exception error)
			{
				// Errors here are only traced and never shown, so a failure leaves both flags as
				// they were.
				VETraceHelper.WriteException(error);
			}
		}

		/// <summary> Adds a result on the shortlist treview.</summary>
		/// <param name="item">The item with information to add.</param>
		public void AddInShortList(VEItemUI item)
		{
			// Null items are ignored. A repeated item is added again as another clone, since there
			// is no duplicate check.
			if (item == null)
			{
				return;
			}
			UCTreeView shortlistTreeview = this.GetShortListTreeview();
			// A clone is added, so later changes in the shortlist do not touch the item in the
			// view it came from.
			shortlistTreeview.RootItems.Add(((VETreeviewItem)item).Clone());
			// Adding to the shortlist also brings its tab forward, re-attaching or restoring it if
			// it was closed.
			this.ShowTreeview(shortlistTreeview);
		}

		private int FindTreeLevel(DependencyObject control)
		{
			// Counts TreeViewItem ancestors up to the nearest TreeView, starting from -1. Null
			// gives -1. An element inside a top-level item's template gives 0, and one inside a
			// second-level item gives 1.
			int result = -1;

			if (control != null)
			{
				// The walk stops at the first TreeView or at the visual root. With no TreeView
				// above, it counts every TreeViewItem up to the top.
				for (DependencyObject obj = VisualTreeHelper.GetParent(control); !(obj is TreeView) && obj != null; obj = VisualTreeHelper.GetParent(obj))
				{
					if (obj is TreeViewItem)
						result++;
				}
			}

			return result;
		}
	}
}
