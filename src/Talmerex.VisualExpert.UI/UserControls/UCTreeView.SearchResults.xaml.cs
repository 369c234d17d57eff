/*
 * Implements the tree view's search, keyword-history, expand/collapse and history-combo handling.
 * Typing runs SearchInTreeview, which does a case-insensitive substring match over every root's
 * subtree, sets IsFound on each item and collects hits in lstSearchedItems. Picking a result in
 * the list box expands its ancestors, finds its WPF container with GetTreeViewItem, selects it and
 * hands it through treeView1.Tag and ParentItem to TreeViewItemRequestBringIntoView. Each chosen
 * name is also stored as a keyword under the current master database and project in
 * searchKeyResults, which is written to a protobuf file after every change. FillSearchText loads
 * that file, or converts a legacy XML file to it once and deletes the XML.
 */
using DevExpress.Xpf.Core;
using Talmerex.PACS.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using WPFConsole;
using System.Xml;
using Microsoft.Win32;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCTreeView.xaml
    /// </summary>
    public partial class UCTreeView : UserControl, INotifyPropertyChanged
    {
        // clickled on (collapse/expand) button
        internal void CollapseAllSelectedNodes(VETreeviewItem item)
        {
            // An item without children has nothing to collapse, so the method returns before
            // looking up any container.
            if (item.Children.Count == 0) return;

            // Macro items keep their model flag and their visible children; for them only the
            // container lookup below has any effect.
            if (!(item is VEItemMacroUI))
            {
                item.IsExpanded = false;
            }

            // With callBringIntoView true, the lookup scrolls each realized container it visits
            // into view and sets IsExpanded false on branches that don't hold the item.
            TreeViewItem treeViewItem = GetTreeViewItem(treeView1, item, true);
            if (treeViewItem == null) { return; }

            // "ChildrenItems" is the template part that holds the child rows. Hiding it collapses
            // the node on screen; the container's own IsExpanded is not changed here, only the
            // model's.
            ItemsPresenter TreeviewContainer = treeViewItem.Template.FindName("ChildrenItems", treeViewItem) as ItemsPresenter;
            if (TreeviewContainer != null && !(item is VEItemMacroUI))
            {
                TreeviewContainer.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Sets IsSelected on every non-virtual VEItemUI in the subtree, depth-first. If no
        /// container is found for a node, the method returns for that node, so none of its
        /// descendants are visited.
        /// </summary>
        internal void RecursiveSelectedItemsWithDefinition(VETreeviewItem item)
        {
            TreeViewItem treeViewItem = GetTreeViewItem(treeView1, item, true);
            if (treeViewItem == null) { return; }

            if (treeViewItem != null && !(item is VEItemMacroUI))
            {
                // Virtual items stay unselected, and macro items are skipped by the check above,
                // but recursion still reaches their children.
                if (VEItemsHelper.IsNonVirtualItem(item))
                {
                    if (item is VEItemUI)
                    {
                        (item as VEItemUI).IsSelected = true;
                    }
                }
            
            }
           
             // Children are visited whether or not this node was selected.
             foreach (VETreeviewItem childItem in item.Children)
             {
                 RecursiveSelectedItemsWithDefinition(childItem);
             }
        }

        /// <summary>
        /// Returns true when the target's HierarchyId matches this node or any descendant, and
        /// expands every collapsed ancestor on the way. Example: for A &gt; B &gt; C with target C,
        /// the call on C returns true, B expands if collapsed, then A does. All children are
        /// visited even after a match, so every branch holding a matching HierarchyId is expanded.
        /// </summary>
        private bool NeedToBeExpand(VEItemUI target, VETreeviewItem parent)
        {
            bool result = false;
            
            if (parent.IsVEItem)
            {
                VEItemUI current = (VEItemUI)parent;
                // Only VE items are compared; other nodes act only as containers on the path.
                if (current.HierarchyId == target.HierarchyId) return true;
            }
            
            List<VETreeviewItem> children = parent.GetChildren();
            
            // A leaf that did not match ends that branch of the search.
            if (children.Count == 0) return false;
            
            foreach (VETreeviewItem childParent in children)
            {
                 if (NeedToBeExpand(target, childParent))
                 {
                  // Already expanded ancestors are left as they are but still report true to their
                  // parent.
                  if (!parent.IsExpanded)
                   {
                      TreeViewItem treeViewItem = GetTreeViewItem(treeView1, parent, true);
                      if (treeViewItem != null)
                     {
                        // The children presenter is made visible here because a collapse hides it
                        // separately from IsExpanded.
                        ItemsPresenter TreeviewContainer = treeViewItem.Template.FindName("ChildrenItems", treeViewItem) as ItemsPresenter;
                        if (TreeviewContainer != null)
                        {
                            TreeviewContainer.Visibility = Visibility.Visible;
                         }

                            // Inner calls return first, so when several ancestors are expanded,
                            // Tag is left holding the outermost one that was expanded.
                            treeView1.Tag = treeViewItem;
                            treeViewItem.IsExpanded = true;
                            // The model flags are kept in step with the container, as
                            // expandCollapseButton_Click does.
                            parent.IsExpanded = true;
                            parent.IsToggle = true;
                           
                        }
                  }
                    // Set for every parent on the target's path, whether or not it needed
                    // expanding.
                    result = true;
                    
               }
            }
            return result;
        }

        //Event for mouse click on the search results items
        private void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // For Fixing ViewEntry Issue
            try
            {
                // Clears the flag that PanelAutoComplete_PreviewMouseLeftButtonDown sets on a
                // mouse press in the autocomplete panel.
                isListSelectionChanged = false;
                ListBox lbox = sender as ListBox;
                // With no selected item the handler returns without hiding the list.
                if (lbox.SelectedItem == null) return;
                VEItemUI currentNode;
                if ((currentNode = lbox.SelectedItem as VEItemUI) != null)
                {

                    // Ancestors are expanded before the container lookup below, which only walks
                    // containers that have already been generated.
                    ExpandAllParents(currentNode);
                    // Saves the chosen name as a keyword for the current database and project;
                    // StoreSearchValue rewrites the file straight away.
                    StoreSearchValue((lbox.SelectedItem as VEItemUI).NameDisplay);
                    // Keyword-history entries carry the SourceCode icon (see
                    // SaveSourceCodeSearchResult and FillSearchText). Picking one only copies its
                    // text into the search box, clears the results and returns without moving in
                    // the tree.
                    if (currentNode.DisplayIcon == VEDisplayIconType.SourceCode)
                    {
                        txtSearch.Text = currentNode.NameDisplay;
                        SearchItemCollection.Clear();
                        DropdownListViewItemSetSelected();
                        // Dispatcher.Invoke called on the UI thread runs the delegate at once, so
                        // the list is hidden before the return.
                        Dispatcher.Invoke((Action)(() =>
                        {
                            lbox.Visibility = Visibility.Collapsed;
                            FocusManager.SetFocusedElement(Controller, treeView1);
                        }));
                        return;
                    }

                    // When no container can be found yet, the item is flagged with
                    // NeedToBringIntoView and selected in the model instead of being scrolled to.
                    TreeViewItem containerNode = GetTreeViewItem(treeView1, currentNode, true);
                    if (containerNode != null)
                    {
                        BringTreeViewItemIntoView(containerNode);
                    }
                    else
                    {
                        currentNode.NeedToBringIntoView = true;
                        currentNode.IsSelected = true; ;
                    }


                    txtSearch.Text = (lbox.SelectedItem as VEItemUI).NameDisplay;
                    SearchItemCollection.Clear();
                }
                // Selections that are not VEItemUI still reach this step, so the list is hidden in
                // every case except an empty selection.
                Dispatcher.Invoke((Action)(() =>
                {
                    lbox.Visibility = Visibility.Collapsed;
                    FocusManager.SetFocusedElement(Controller, treeView1);
                }));
            }
            catch (Exception exception)
            {
                // Errors are logged with a translated message and not rethrown, so a failed
                // navigation leaves the list as it was.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSearch").ToString(), exception);
            }

        }
     
        /// <summary>
        ///  Bring item into view in the treeview and scroll to it. 
        ///  Is used for search option
        /// </summary>
        /// <param name="currentContainer"> The treeviewitem to be displayed bring into view</param>
        public void BringTreeViewItemIntoView(TreeViewItem currentContainer)
        {
            // Containers whose template lacks a "ChildrenItems" part are ignored, and nothing is
            // selected.
            ItemsPresenter TreeviewContainer = currentContainer.Template.FindName("ChildrenItems", currentContainer) as ItemsPresenter;
            if (TreeviewContainer != null)
            {
                // treeView1.Tag passes the target container to TreeViewItemRequestBringIntoView,
                // which is called below with null arguments.
                treeView1.Tag = currentContainer;
                if (RootItems.Count > 0)
                {
                   
                    var tvi = treeView1.Tag as TreeViewItem;
                    if (tvi != null)
                    {
                        //After setting IsSelected = true for the required 
                        //TreeViewItem, TextBlock.IsFocused is also set to true 
                        //for the requested item.
                        //Then, TextBlock is brought into view and thus additional
                        //scroll operation is performed.
                        //So, first unselect item and later select it.
                        if (tvi.IsSelected)
                            tvi.IsSelected = false;
                        // Re-selecting the container also moves keyboard focus to it, as the
                        // comment above describes.
                        tvi.IsSelected = true;
                        //start calling sub routine which will search until item is 
                        //found and then call BringIntoView.
                        ItemsControl parent = ItemsControl.ItemsControlFromItemContainer(tvi);
                        // ParentItem is updated only when the owner is another TreeViewItem; for a
                        // top-level item the owner is the TreeView, and ParentItem keeps its
                        // earlier value.
                        if (parent != null)
                            if (!(parent is TreeView))
                                ParentItem = parent as TreeViewItem;
                        // Called directly with null sender and args instead of being raised as an
                        // event.
                        TreeViewItemRequestBringIntoView(null, null);

                    }
                }
            }
        }

      //store search keyword and project name in proto file 
        private void StoreSearchValue(string srcCodeText)
        {
            // Adds the keyword under a three-level tree of database, project and keyword, creating
            // only the levels that are missing. Example: with no searchKeyResults yet, one
            // database entry holding one project holding this one keyword is created.
            try
            {
                // Blank or whitespace names are ignored and nothing is written.
                if (string.IsNullOrWhiteSpace(srcCodeText)) return;

                if (searchKeyResults == null)
                {
                    searchKeyResults = new SearchKeywordsResult();
                    searchKeyResults.DatabaseList = new List<MasterDB>();
                    SaveMasterDBSearchResult(srcCodeText);
                }
                else
                {
                    // Entries are matched by this.MasterDB and CurrentProjectId, and the first
                    // match is used.
                    MasterDB Database = searchKeyResults.DatabaseList.Where(x => x.Database == this.MasterDB).FirstOrDefault();
                    if (Database != null)
                    {
                        ProjectSearchResult ProjectSearchResult = Database.ProjectList.Where(x => x.ProjectId == CurrentProjectId).FirstOrDefault();
                        if (ProjectSearchResult != null)
                        {
                            SourceCodeTextResult SrcResult = ProjectSearchResult.SearchKeywordList.Where(x => x.SearchText == srcCodeText).FirstOrDefault();
                            // A keyword already stored for this project is not added again, but
                            // the file is still rewritten below.
                            if (SrcResult == null)
                            {
                                SaveSourceCodeSearchResult(srcCodeText, ProjectSearchResult);
                            }
                        }
                        else { SaveProjectSearchResult(srcCodeText, Database); }
                    }
                    else { SaveMasterDBSearchResult(srcCodeText); }
                }
                // The whole result is serialized after every accepted call, including calls that
                // added nothing.
                SaveSearchResult();
            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorStoreText").ToString(), exception);
            }

        }
        //store master database search result.
        private void SaveMasterDBSearchResult(string srcCodeText)
        {
            // The project and keyword are built before the database entry is appended to the list.
            MasterDB Database = new MasterDB();
            Database.ProjectList = new List<ProjectSearchResult>();
            Database.Database = this.MasterDB;
            SaveProjectSearchResult(srcCodeText, Database);
            searchKeyResults.DatabaseList.Add(Database);
        }
        //store projects
        private void SaveProjectSearchResult(string srcCodeText, MasterDB masterdb)
        {
            // Creates the project level for CurrentProjectId and puts the keyword in it before
            // attaching it to the given database.
            ProjectSearchResult PjtSearchResult = new ProjectSearchResult();
            PjtSearchResult.SearchKeywordList = new List<SourceCodeTextResult>();
            PjtSearchResult.ProjectId = CurrentProjectId;
            SaveSourceCodeSearchResult(srcCodeText, PjtSearchResult);
            masterdb.ProjectList.Add(PjtSearchResult);
          
        }
        //save search source code
        private void SaveSourceCodeSearchResult(string srcCodeText, ProjectSearchResult projectSearchResult)
        {
            // The keyword is always added to the project's list; callers check that list for
            // duplicates first.
            SourceCodeTextResult SrcResults = new SourceCodeTextResult() { SearchText = srcCodeText };
            projectSearchResult.SearchKeywordList.Add(SrcResults);

            // to avoid add duplicated items in source code view's search results
            if (PreviousSerachItemList.Where(x => x.Name == srcCodeText).Count() == 0)
            {
                // The SourceCode icon makes ListBox_SelectionChanged treat this entry as a
                // keyword, not a tree node.
                PreviousSerachItemList.Add(new VEItemUI() { Name = srcCodeText, DisplayIcon = VEDisplayIconType.SourceCode });
            }
            
        }
        //Fill the search results from the proto file
        private void FillSearchText()
        {
            // Rebuilds PreviousSerachItemList for the current database and project only. The
            // protobuf file wins when it exists; the XML file is read only when it doesn't, and is
            // then converted and deleted.
            try
            {
                PreviousSerachItemList.Clear();
                if (System.IO.File.Exists(searchKeywordFilePathProto))
                {
                    // Replaces the in-memory searchKeyResults with the file's contents, holding
                    // every database and project and not just the current one.
                    searchKeyResults = searchKeywordFilePathProto.ProtobufDeserialize<SearchKeywordsResult>();
                    foreach (MasterDB master in searchKeyResults.DatabaseList)
                    {
                        if (master.Database == this.MasterDB)
                        {
                            foreach (ProjectSearchResult project in master.ProjectList)
                            {
                                if (project.ProjectId == CurrentProjectId)
                                {
                                    foreach (SourceCodeTextResult source in project.SearchKeywordList)
                                    {
                                        PreviousSerachItemList.Add(new VEItemUI() { Name = source.SearchText, DisplayIcon = VEDisplayIconType.SourceCode });
                                    }
                                }
                            }
                        }
                    }
                }
                else if (System.IO.File.Exists(pathMasterXML))
                {
                    XmlNodeList nodeLgt = null;
                    XmlNodeList nodeProj = null;
                    XmlNodeList nodeMast = null;
                    XmlDocument xmlDoc = new XmlDocument();
                    // A null XmlResolver stops Load from fetching external DTDs or entities.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(pathMasterXML);
                    XmlElement root = xmlDoc.DocumentElement;
                    if (xmlDoc.DocumentElement != null)
                    {
                        nodeMast = xmlDoc.DocumentElement.GetElementsByTagName("MasterDB");

                        foreach (XmlNode Master in nodeMast)
                        {
                            // An element lacking the Database or Value attribute throws a
                            // NullReferenceException. The catch below logs it, leaving the list
                            // partly filled and the XML file in place.
                            if (Master.Attributes["Database"].Value == this.MasterDB)
                            {
                                nodeProj = Master.ChildNodes;

                                foreach (XmlNode Project in nodeProj)
                                {
                                    if (Project.Attributes["Value"].Value == CurrentProjectId)
                                    {
                                        nodeLgt = Project.ChildNodes;
                                        foreach (XmlNode Logic in nodeLgt)
                                        {
                                            if (Logic.Name == "SourceCodeText")
                                            {
                                                PreviousSerachItemList.Add(new VEItemUI() { Name = Logic.InnerText, DisplayIcon = VEDisplayIconType.SourceCode });
                                             }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // SaveXMLToProto loads the XML again and converts every database and project,
                    // not only the ones matched above.
                    SaveXMLToProto();
                    // The XML is deleted only after the protobuf write returns. If anything throws
                    // first, the XML stays and the next load tries the conversion again.
                    System.IO.File.Delete(pathMasterXML);
                }


            }
            catch (Exception exception)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorLoadText").ToString(), exception);
            }

        }

        // Coerting of XML Data to Proto 
        private void SaveXMLToProto()
        {
            // Replaces searchKeyResults with a full copy of the XML. Each MasterDB element becomes
            // a database, each of its child nodes a project, and each SourceCodeText child a
            // keyword.
            searchKeyResults = new SearchKeywordsResult();
            searchKeyResults.DatabaseList = new List<MasterDB>();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(pathMasterXML);
            XmlElement root = xmlDoc.DocumentElement;
            if (xmlDoc.DocumentElement != null)
            {
                // GetElementsByTagName matches MasterDB elements at any depth below the root.
                XmlNodeList nodeMast = xmlDoc.DocumentElement.GetElementsByTagName("MasterDB");

                foreach (XmlNode Master in nodeMast)
                {
                    MasterDB database = new MasterDB() { Database = Master.Attributes["Database"].Value, ProjectList = new List<ProjectSearchResult>() };
                    XmlNodeList nodeProj = Master.ChildNodes;

                    foreach (XmlNode Project in nodeProj)
                    {
                        // Every child node is treated as a project and must have a Value
                        // attribute; this method has no catch, so failures surface in
                        // FillSearchText's catch.
                        ProjectSearchResult Search = new ProjectSearchResult() { ProjectId = Project.Attributes["Value"].Value, SearchKeywordList = new List<SourceCodeTextResult>() };
                        XmlNodeList nodeLgt = Project.ChildNodes;

                        foreach (XmlNode Logic in nodeLgt)
                        {
                            if (Logic.Name == "SourceCodeText")
                            {
                                SourceCodeTextResult src = new SourceCodeTextResult() { SearchText = Logic.InnerText };
                                Search.SearchKeywordList.Add(src);
                            }
                        }
                        database.ProjectList.Add(Search);
                    }
                    searchKeyResults.DatabaseList.Add(database);
                }
            }
            // An XML file without a root element still produces an empty protobuf file here.
            SaveSearchResult();
        }
        private void SaveSearchResult()
        {
            
           // Writes the whole keyword tree, then applies VEFileSystemHelper's file security to the
           // written file.
           searchKeywordFilePathProto.ProtobufSerialize(searchKeyResults);
           VEFileSystemHelper.SetFileSecurity(searchKeywordFilePathProto);
           
        }


        /// <summary>
        /// Loads the search icon from a pack URI into another assembly's resources. Freeze makes
        /// the bitmap read-only so it can be used from other threads.
        /// </summary>
        public BitmapImage GetImg()
        {
            string URI = "pack://application:,,," + "/" + "Talmerex.VisualExpert.Console" + ";" + "component" + "/" + "Images/SourceCodeView/SearchField/ve_search.png"; 
            BitmapImage bmp = new BitmapImage();
            bmp.BeginInit();
            bmp.UriSource = new Uri(URI, UriKind.RelativeOrAbsolute);
            bmp.EndInit();
            bmp.Freeze();
            return bmp;
        }

        /// <summary>
        /// Depth-first search through generated containers for the one whose DataContext is the
        /// item. It returns that container or null. Containers not yet generated are skipped, so an
        /// item below one of them is not found.
        /// </summary>
        public TreeViewItem GetTreeViewItem(ItemsControl container, object item, bool callBringIntoView = true)
        {
          try
          {
          if (container != null)
            {
            // Both sides are typed object, so this is a reference comparison. A TreeView whose own
            // DataContext is the item gives null from the as-cast.
            if (container.DataContext == item)
                {
                    return container as TreeViewItem;
                }

                // Applying the template first makes the ItemsPresenter and panel exist so child
                // containers can be generated.
                container.ApplyTemplate();

                // Try to generate the ItemsPresenter and the ItemsPanel.
                // by calling ApplyTemplate.  Note that in the 
                // virtualizing case even if the item is marked 
                // expanded, we still need to do this step in order to 
                // regenerate the visuals because they may have been virtualized away.
                ItemsPresenter TreeViewItemContainer = (ItemsPresenter)container.Template.FindName("ItemsHost", container);
                // Uses the "ItemsHost" template part when present; otherwise it searches the
                // visual tree, forcing one layout pass if nothing is found.
                if (TreeViewItemContainer != null)
                {
                    TreeViewItemContainer.ApplyTemplate();
                }
                else
                {
                    TreeViewItemContainer = FindVisualChild<ItemsPresenter>(container);
                    if (TreeViewItemContainer == null)
                    {

                        container.UpdateLayout();

                        TreeViewItemContainer = FindVisualChild<ItemsPresenter>(container);
                    }
                }
                for (int child = 0, count = container.Items.Count; child < count; child++)
                {

                    // The cast assumes every generated container is a TreeViewItem; a different
                    // type throws, and the catch rethrows it.
                    TreeViewItem currentItem = (TreeViewItem)container.ItemContainerGenerator.ContainerFromIndex(child);

                    // if the ItemContainerGenerator isn't done then the container for the current item may be null.
                    if (currentItem != null)
                    {
                        if (callBringIntoView)
                        {
                            // Scrolling a container into view can make a virtualizing panel
                            // generate the containers of its children.
                            currentItem.BringIntoView();
                        }
                        TreeViewItem subContainer = GetTreeViewItem(currentItem, item, callBringIntoView);
                        if (subContainer != null)
                        {
                            return subContainer;
                        }
                        else
                        {
                            // Each branch searched without success is collapsed, so a lookup
                            // changes the expanded state of the branches it passes.
                            currentItem.IsExpanded = false;
                        }
                    }
                }
            }
          }
            catch (Exception)
            {

              // Exceptions are rethrown unchanged; callers such as ListBox_SelectionChanged
              // log them.
              throw;
            }
            return null;
        }

        /// <summary>
        /// Pre-order, depth-first search that returns the first descendant of type T, checking each
        /// child before its own children. The visual passed in is not itself tested, and null comes
        /// back when nothing matches.
        /// </summary>
        private static T FindVisualChild<T>(Visual visual) where T : Visual
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(visual); i++)
            {
                // Retrieve child visual at specified index value.
                Visual childVisual = (Visual)VisualTreeHelper.GetChild(visual, i);

                if (childVisual != null)
                {
                    // Do processing of the child visual object.
                    var child = childVisual as T;
                    if (child != null)
                    {
                        return child;
                    }
                    // Enumerate children of the child visual object.
                    T childItem = FindVisualChild<T>(childVisual);
                    if (childItem != null) return childItem;
                }
            }
            return null;
        }
        //search logic for logicvision for enter key and typing in search box
        public void SearchInTreeview(string Searchtxt)
        {
            // Clears and refills lstSearchedItems from all roots, then sets
            // CurrentSearchedItemIndex to 0 when there are hits or -1 when there are none. A null
            // argument throws at Trim and is logged.
            try
            {
                lstSearchedItems.Clear();
                // Text made only of whitespace counts as empty and clears IsFound everywhere.
                // Other text is matched untrimmed, so its spaces count.
                bool IsSearchTextEmpty = String.IsNullOrEmpty(Searchtxt.Trim());
                // ToList takes a snapshot of RootItems before walking it.
                RootItems.ToList().ForEach(X => SearchChildren(X, Searchtxt, IsSearchTextEmpty));
              
                if (lstSearchedItems.Count > 0)
                {
                    CurrentSearchedItemIndex = 0;
                }
                else
                {
                    CurrentSearchedItemIndex = -1;
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSearch").ToString(), ex);
            }
        }

        /// <summary>
        /// Items rejected by RemoveVEItemFormSearchCollection return at once, so their descendants
        /// are neither matched nor reset.
        /// </summary>
        private void SearchChildren(VETreeviewItem item, string search, bool isEmptySearch)
        {
         
            if (item is VEItemUI)
            {
                VEItemUI VEItem = (VEItemUI)item;
                if (DiagramHelper.RemoveVEItemFormSearchCollection(VEItem)) return;

                bool previousIsFound = VEItem.IsFound;
                bool isFound = VEItem.IsFound;
                if (isEmptySearch)
                {
                    isFound = false;
                }
                else
                {
                   
                    // Matching ignores case by upper-casing both sides; for example "order"
                    // matches "SalesOrderLine" because "SALESORDERLINE" contains "ORDER".
                    isFound = VEItem.NameDisplay.ToUpper().Contains(search.ToUpper());
                    if (isFound)
                    {
                        if(!DiagramHelper.RemoveVEItemFormSearchCollection(VEItem))
                        lstSearchedItems.Add(VEItem);
                    }
                }
                // IsFound is written only when its value changes.
                if (previousIsFound != isFound)
                {
                    VEItem.IsFound = isFound;
                }
            }

            // Nodes that are not VEItemUI are not matched themselves, but their children are still
            // searched.
            var children = item.Children;
            if (children.Count <= 0) return;

           
            foreach (VETreeviewItem CurrentItem in children)
            {
                SearchChildren(CurrentItem, search, isEmptySearch);
            }
           
        }

        /// <summary>
        /// Sets IsFound by a case-sensitive substring match on the whole subtree without collecting
        /// hits, so lstSearchedItems and the current index are left unchanged.
        /// </summary>
        private void LocalSearchTmp(VETreeviewItem items, string search)
        {
            if (items is VEItemUI)
            {
                VEItemUI itemUI = items as VEItemUI;
                bool IsFoundTemp = itemUI.NameDisplay.Contains(search);
                if (itemUI.IsFound != IsFoundTemp)
                    itemUI.IsFound = IsFoundTemp;
            }

            items.GetChildren().ForEach(X => LocalSearchTmp(X, search));
        }

        private void btnSearchUp_click(object sender, RoutedEventArgs e)
        {

            // Moves to the previous hit in lstSearchedItems.
            MoveSearchedItemUp();

        }

        private void btnSearchDown_click(object sender, RoutedEventArgs e)
        {

            // Moves to the next hit in lstSearchedItems.
            MoveSearchedItemDown();


        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //reset focus issue
            txtSearch.Focusable = true;
            // Gives the search box keyboard focus each time the control loads.
            Keyboard.Focus(txtSearch);

            //reset treeviewscrollviewer
            if (treeViewScrollViewer == null)
            {
                // The template's ScrollViewer is looked up only once and then kept.
                treeViewScrollViewer = treeView1.Template.FindName("ScrollViewer", treeView1) as ScrollViewer;
            }
            
            //reset IsLimitedResultMessageVisible
            bool IsSampleProjectLoaded = false;
            if (Controller != null && Controller.Engine != null && Controller.Engine.HasProjectLoaded &&
                Controller.Engine.CurrentProject != null)
            {
                IsSampleProjectLoaded = Controller.Engine.CurrentProject.GetCurrentProject().IsSampleProject;
            }
            // Example: no license, not a sample project, and status
            // NO_KEY_AFTER_30DAYS_USED_TRIALKEY gives a hidden limit message and an expired trial.
            // No license, not a sample, and any other status shows the message with the trial not
            // expired. A license hides both.
            IsLimitedResultMessageVisible = !(Controller.IsUserHasLicense() || (IsSampleProjectLoaded) || Controller.Engine.TrialStatus == VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY);
            IsTrialPeriodExpired = !Controller.IsUserHasLicense() && !IsSampleProjectLoaded && Controller.Engine.TrialStatus == VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
           
                // When the active panel is a diagram view panel, unloading hands the active role
                // back to the main tree view panel, if there is one.
                if (Controller!=null && Controller.TreeviewPnlActive != null && Controller.TreeviewPnlActive.Treeview.IsDiagramViewPanel)
                { 
                    
                   UCTreeViewPanel MainTreeviewPanel = Controller.TreeViewManager.GetMainTreeviewPanel();
                   if (MainTreeviewPanel != null)
                   { WPFConsole.MainWindow.Controller.TreeviewPnlActive = MainTreeviewPanel; }
                }
        }

        private void cmbTabhistoryItems_DropDownOpened(object sender, EventArgs e)
        {
            // Remembers the selection before the drop-down opens; it is put back after the history
            // is cleared.
            LastSelectedHistoryItem = (HistoryEntry)cmbTabhistoryItems.SelectedItem;
        }

        private void cmbTabhistoryItems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (((ComboBox)sender).SelectedItem == null) return;
            // Changes made while the drop-down is closed are ignored, so only a user's pick loads
            // an entry.
            if (!cmbTabhistoryItems.IsDropDownOpen) return;

            HistoryEntry entry = (HistoryEntry)((ComboBox)sender).SelectedItem;
            // CLEARHISTORY is the name of the entry that clears the history instead of loading a
            // page.
            if (entry.Name == CLEARHISTORY)
            {
                //clear the history list
                if (LastSelectedHistoryItem != null)
                {
                    // Order matters: pages are cleared and the index reset before the clear entry
                    // and the remembered item are added back.
                    HistoryManager.HistoryPages.Clear();
                    HistoryManager.ResetCurrentPageIndex();
                    AddClearHistoryItem();
                    HistoryManager.AddLastSelectedItemAfterClearHistory(LastSelectedHistoryItem);
                }
            }
            else
            {
                HistoryManager.LoadHistoryEntry(entry);
            }
        }

        private void grdHierTemp_MouseEnter(object sender, MouseEventArgs e)
        {
            Panel _sender = null;

            // Only Canvas and Grid senders are handled; others return at once.
            if (sender is Canvas)
                _sender = sender as Canvas;
            else if (sender is Grid)
                _sender = sender as Grid;
            else
            {
                return;
            }
            VEItemUI m_vi = _sender.DataContext as VEItemUI;
            if (m_vi == null) return;
            // The toggle button is shown on hover only for items with children.
            if (m_vi.Children.Count > 0)
            {
                var toggleButton = _sender.FindName("expandCollapseButton") as ToggleButton;
                if (toggleButton != null)
                {
                    toggleButton.Opacity = 1;
                }
            }
        }

        private void grdHierTemp_MouseLeave(object sender, MouseEventArgs e)
        {
            Panel _sender = null;

            if (sender is Canvas)
                _sender = sender as Canvas;
            else if (sender is Grid)
                _sender = sender as Grid;
            else
            {
                return;
            }
            VEItemUI m_vi = _sender.DataContext as VEItemUI;
            if (m_vi == null) return;
            var toggleButton = _sender.FindName("expandCollapseButton") as ToggleButton;
            // On leave the button is hidden only for expanded items. A hidden button ignores
            // clicks, as expandCollapseButton_Click checks Opacity.
            if (toggleButton != null && m_vi.IsExpanded)
            {
                toggleButton.Opacity = 0;
            }
        }

        private void expandCollapseButton_Click(object sender, RoutedEventArgs e)
        {
            ToggleButton toggleBtn = sender as ToggleButton;
            bool check = Convert.ToBoolean(toggleBtn.IsChecked);
            // A fully transparent toggle does nothing; the IsChecked value read above is dropped.
            if (toggleBtn.Opacity == 0) return;

            // The lock is held for the whole handler and released in finally, even on an early
            // return or an exception.
            Monitor.Enter(toggleLock);
            try
            {
                VEItemUI m_vi = toggleBtn.DataContext as VEItemUI;
                if (m_vi != null)
                {
                    TreeViewItem treeViewItem = GetTreeViewItem(treeView1, m_vi, true);
                    ItemsPresenter TreeviewContainer = treeViewItem.Template.FindName("ChildrenItems", treeViewItem) as ItemsPresenter;
                    if (TreeviewContainer != null)
                    {
                        if (check)
                            TreeviewContainer.Visibility = Visibility.Visible;
                        else
                            TreeviewContainer.Visibility = Visibility.Collapsed;
                    }
                    // Same expand steps as NeedToBeExpand, but here the state follows the toggle,
                    // so it can collapse as well.
                    treeView1.Tag = treeViewItem;
                    treeViewItem.IsExpanded = check;
                    m_vi.IsExpanded = check;
                    m_vi.IsToggle = true;
                    UCTreeViewPanel TreeViewPanel = Controller.TreeviewPnlActive;
                    VETreeviewContainer CurrentTreeviewContainer = TreeViewPanel.Treeview.GetContainer();
                    // No history page is recorded when the active panel has no container or no
                    // roots; the expand state is still applied.
                    if (CurrentTreeviewContainer == null) return;
                    if (CurrentTreeviewContainer.Roots.Count() == 0) return;

                    // The history page's image is the item's icon, looked up by DisplayIcon in
                    // VEItemUI.Images.
                    Uri camtImage = VEItemUI.Images[m_vi.DisplayIcon].UriSource;
                    HistoryManager.AddHistoryPage(CurrentTreeviewContainer, m_vi.Name, camtImage);

                    // Same handoff as BringTreeViewItemIntoView: Tag holds the container,
                    // ParentItem its owning TreeViewItem.
                    if (RootItems.Count > 0)
                    {
                        var tvi = treeView1.Tag as TreeViewItem;
                        if (tvi != null)
                        {
                            ItemsControl parent = ItemsControl.ItemsControlFromItemContainer(tvi);
                            if (parent != null)
                                if (!(parent is TreeView))
                                    ParentItem = parent as TreeViewItem;
                            
                            // called the brint into view for the breaking of cast exception
                            // type not found during the construction of diagram view and switch to the sourcecode view of the parent node
                            TreeViewItemRequestBringIntoView(null, null);
                        }
                    }

                }
            }
            finally
            {
                Monitor.Exit(toggleLock);
            }
        }

        private void resethomeButton_Click(object sender, RoutedEventArgs e)
        {
            if (Controller != null)
            {
                // Runs the controller's refresh command; without a controller the click does
                // nothing.
                Controller.CmdRefreshView.Execute();
            }
        }

        private void PanelAutoComplete_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Marks that the list's selection is about to change by mouse;
            // ListBox_SelectionChanged clears the flag.
            isListSelectionChanged = true;
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clears the search box; anything bound to its text then reacts to the empty string.
            this.txtSearch.Text = string.Empty;
        }

        private void grdHierTemp_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
        }
    }
}
