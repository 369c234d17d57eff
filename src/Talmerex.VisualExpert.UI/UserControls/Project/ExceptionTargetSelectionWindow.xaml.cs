/*
 * Opens a modal picker for an exception target, with a tree that loads its children from the
 * engine only when a node is expanded. The loaded handler fetches the root items for
 * `ExceptionType` and gives each one a placeholder child so it can be expanded. The expansion
 * handler swaps that placeholder for the real children. Only an item whose `LinkType` is None can
 * be accepted; it is stored in `Target` and the dialog returns true. Callers set `ExceptionType`
 * before the window loads.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Talmerex.VisualExpert.UI.UserControls.Project
{
    public partial class ExceptionTargetSelectionWindow : Window
    {
        public ExceptionTargetSelectionWindow()
        {           
            this.DataContext = this;
            this.Engine = WPFConsole.MainWindow.Controller.Engine;
            // The collection exists before `InitializeComponent`, so the XAML bindings find it
            // when they are created.
            this.RootItems = new ObservableCollection<VEItemUI>();
            this.ExceptionType = VEExceptionItemType.None;
            this.InitializeComponent();
            // One handler on the tree receives the Expanded event as it bubbles up from every
            // nested item.
            this.treeView.AddHandler(TreeViewItem.ExpandedEvent, new RoutedEventHandler(this.TreeViewItemExpanded));
            this.OkBt.IsEnabled = false;
        }

        public VEEngine Engine { get; set; }

        public VEExceptionItemType ExceptionType
        {
            get;
            set;
        }

        public VEItemUI Target
        {
            get;
            set;
        }

        public ObservableCollection<VEItemUI> RootItems
        {
            get;
            set;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var rootElements = this.Engine.Exception.GetRootException(this.ExceptionType);
            rootElements.ForEach(X => X.Children.Add(new WaitLoadnode()));
            rootElements.ForEach(X=>this.RootItems.Add(X));
        }
        
        private void TreeViewItemExpanded(object sender, RoutedEventArgs e)
        {
            

            var treeViewItem = e.OriginalSource as TreeViewItem;
            if (treeViewItem == null) return;
            if (!(treeViewItem.DataContext is VEItemUI)) return;
            var item = (VEItemUI)treeViewItem.DataContext;

            // Children load only on the first expansion; if the first child is no longer the
            // placeholder, the node was already filled.
            var waitNode = item.Children.FirstOrDefault();
            if (!(waitNode is WaitLoadnode))return;           
                       
            item.Children.Clear();
            var chrildren = Engine.Exception.GetTargetChrildren(ExceptionType, item.CloneToVEItemUI());
            chrildren.ForEach(X => {
                // Link items with no children get a placeholder so they show an expand arrow and
                // load when expanded.
                if (X.Children.Count == 0 && X.LinkType != LinkInfo.None)
                    X.Children.Add(new WaitLoadnode());
              item.Children.Add(X);
            } );
            // Marking the event handled stops it from bubbling on to the parent items.
            e.Handled = true;
        }
               

        private void treeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<System.Object> e)
        {
            OkBt.IsEnabled = false;
            if (this.treeView.SelectedItem is VEItemUI)
            {
                VEItemUI selectedItem = (VEItemUI)this.treeView.SelectedItem;
                // Link nodes only group other items, so OK is enabled just for items whose
                // `LinkType` is None.
                OkBt.IsEnabled = selectedItem.LinkType == LinkInfo.None;
            }
        }

        private void OkBt_Click(object sender, RoutedEventArgs e)
        {
            this.AddTargetItem();
        }

        private void AddTargetItem()
        {
            if (this.treeView.SelectedItem is VEItemUI)
            {
                VEItemUI selectedItem = (VEItemUI)this.treeView.SelectedItem;
                if (selectedItem.LinkType == LinkInfo.None)
                {
                    this.Target = selectedItem;
                    this.DialogResult = true;
                }
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void treeView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.AddTargetItem();
        }
    }

    /// <summary>
    /// Placeholder child that gives unloaded nodes an expander; the expansion handler recognises it
    /// by type.
    /// </summary>
    public class WaitLoadnode : VEItemUI
    {
        public WaitLoadnode()
        {
            Name = "<No data>";
        }
    }

}
