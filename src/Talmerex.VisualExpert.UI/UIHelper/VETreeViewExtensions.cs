/*
 * Hit-testing helpers that map a position inside a WPF items control to the container element
 * under it and then to the data item that container shows. Each lookup hit-tests the visual tree
 * and walks up through VisualTreeHelper.GetParent until it reaches an element of the wanted type
 * or the root, and returns null when nothing matches. GetObjectAtPoint<T> chains
 * GetContainerAtPoint and GetParentItemsControl, then asks the parent's ItemContainerGenerator for
 * the item behind the container.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class VETreeViewExtensions
    {
        /// <summary>
        /// Origin point, used as the source element's top-left corner when translating into tree
        /// coordinates.
        /// </summary>
        public static Point Zero = new Point(0.0, 0.0);

        public static TreeViewItem GetObjectAtPoint(this TreeView treeView, MouseButtonEventArgs e)
        {
            FrameworkElement fe = (FrameworkElement)e.OriginalSource;
            if (fe == null)
                return null;

            // The hit test uses the source element's top-left corner, translated into tree
            // coordinates, rather than the mouse position carried by e.
            Point elementPosition = fe.TranslatePoint(Zero, treeView);
            DependencyObject element = treeView.InputHitTest(elementPosition) as DependencyObject;

            while (element != null && !(element is TreeViewItem))
            {
                element = VisualTreeHelper.GetParent(element);
            }

            return element as TreeViewItem;
        }

        public static object GetObjectAtPoint<ItemContainer>(this ItemsControl control, Point point) where ItemContainer : DependencyObject
        {
            ItemContainer container = control.GetContainerAtPoint<ItemContainer>(point);
            if (container == null)
                return null;

            ItemsControl parentItemsControl = container.GetParentItemsControl();
            if (parentItemsControl == null)
                return null;

            return parentItemsControl.ItemContainerGenerator.ItemFromContainer(container);
        }

        public static ItemContainer GetContainerAtPoint<ItemContainer>(this ItemsControl control, Point point) where ItemContainer : DependencyObject
        {
            // HitTest returns null when the point misses the control, and then no container is
            // found.
            HitTestResult result = VisualTreeHelper.HitTest(control, point);
            if (result == null)
                return null;
            DependencyObject container = result.VisualHit;
            // The walk also stops at the root, so if no ItemContainer is on the path the 'as' cast
            // below returns null.
            while (VisualTreeHelper.GetParent(container) != null && !(container is ItemContainer))
            {
                container = VisualTreeHelper.GetParent(container);
            }

            return container as ItemContainer;
        }

        public static ItemsControl GetParentItemsControl(this DependencyObject depObject)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(depObject);
            while (VisualTreeHelper.GetParent(parent) != null && !(parent is ItemsControl))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            return parent as ItemsControl;
        }
    }
}
