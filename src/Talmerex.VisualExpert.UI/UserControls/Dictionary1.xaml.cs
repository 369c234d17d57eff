/*
 * Code-behind for a resource dictionary whose tree-view item templates handle mouse clicks.
 * Selection is kept on each item's VEItemUI data context rather than on the TreeViewItem itself. A
 * Ctrl-click toggles one item, while a plain click clears the active tree view's selection and
 * then selects the clicked item. A double click runs the active tree view's default macros.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Talmerex.VisualExpert.Engine.API.Common;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Logique d'interaction pour Dictionary1.xaml
    /// </summary>
    public partial class Dictionary1 : ResourceDictionary
    {

        // Récupérer le Treeview qui contient cet TreeviewItem
        TreeView GetTreeview(TreeViewItem item)
        {
            // On récupère le parent de l'item en cours
            DependencyObject parent = VisualTreeHelper.GetParent(item);

            // Walks up the visual tree one parent at a time until it reaches a TreeView.
            while (!(parent is TreeView))
                parent = VisualTreeHelper.GetParent(parent);

            // On peut ensuite retourner ce parent lorsqu'il n'est pas null
            return parent as TreeView;

        }

        // Cet object sert à recuperer le controller
        MainWindow _mainController = (MainWindow)Application.Current.MainWindow;
        public List<TreeViewItem> lstselectedItem = new List<TreeViewItem>();


        public void TreeViewItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            // Either Ctrl key works, so Ctrl-click adds an item to the selection or removes it
            // without touching the other selected items.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                TreeViewItem clickedItem = sender as TreeViewItem;
                if (clickedItem == null) return;

                VEItemUI dataItemContext = clickedItem.DataContext as VEItemUI;
                if (dataItemContext == null) return;

                // Flipping the flag means a second Ctrl-click on the same item deselects it.
                dataItemContext.IsSelected = !dataItemContext.IsSelected;

           }

            else
            {
                // The reset runs before the sender is checked, so a plain click always clears the
                // previous selection, even when the clicked element carries no VEItemUI.
                MainWindow.Controller.TreewiewActive.VeItemsSeletedReset();


                TreeViewItem clickedItem = sender as TreeViewItem;
                if (clickedItem == null) return;

                VEItemUI dataItemContext = clickedItem.DataContext as VEItemUI;
                if (dataItemContext == null) return;

                // After the reset, this item is the only one selected, which gives single
                // selection.
                dataItemContext.IsSelected = true;

            }

            // Marks the event as handled so it stops bubbling to enclosing elements. This is only
            // reached when both casts succeed, because the early returns skip it.
            e.Handled = true;
        }

        private void TreeViewItem_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The null-conditional call skips the macros when no tree view is active, and the
            // event is still marked as handled.
            var treeview = MainWindow.Controller.TreewiewActive;
            treeview?.ExecuteDefaultMacros();
            e.Handled = true;


            TreeViewItem clickedItem = sender as TreeViewItem;
            if (clickedItem == null) return;

            VEItemUI dataItemContext = clickedItem.DataContext as VEItemUI;
            if (dataItemContext == null) return;
        }
    }
}
