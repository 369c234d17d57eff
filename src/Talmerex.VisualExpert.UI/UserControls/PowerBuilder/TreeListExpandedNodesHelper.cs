/*
 * Attached property that keeps a tree-list node's expansion and the bound item's IsExpanded in
 * step both ways. Setting the property on a GridRowContent expands or collapses that row's node.
 * The coerce callback hooks the node's PropertyChanged, so a toggle made in the grid is copied
 * back to the row's PBUI content.
 */
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System.ComponentModel;
using System.Windows;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    public class TreeListExpandedNodesHelper
    {
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.RegisterAttached("IsExpanded", typeof(bool),
            typeof(TreeListExpandedNodesHelper), new UIPropertyMetadata(false, (d, e) =>
            {
                // The change callback expects d to be a GridRowContent whose DataContext is a
                // TreeListRowData. The node is written only when its state differs, which avoids
                // firing Node_PropertyChanged with no real change.
                if (d != null && (d as GridRowContent).DataContext != null && ((TreeListRowData)(d as GridRowContent).DataContext).Node != null)
                {
                    if (((TreeListRowData)(d as GridRowContent).DataContext).Node.IsExpanded != (bool)e.NewValue)
                        ((TreeListRowData)(d as GridRowContent).DataContext).Node.IsExpanded = (bool)e.NewValue;
                }

            }, (d, o) =>
            {
                // Subscribes on every coercion, removing any earlier subscription first so a node
                // keeps a single handler.
                if (d != null && (d as GridRowContent).DataContext != null && ((TreeListRowData)(d as GridRowContent).DataContext).Node != null)
                {
                    ((TreeListRowData)(d as GridRowContent).DataContext).Node.PropertyChanged -= new PropertyChangedEventHandler(Node_PropertyChanged);
                    ((TreeListRowData)(d as GridRowContent).DataContext).Node.PropertyChanged += new PropertyChangedEventHandler(Node_PropertyChanged);
                }
                // The value passes through unchanged; coercion serves only as the point where the
                // handler is attached.
                return o;
            }));

        public static bool GetIsExpanded(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsExpandedProperty);
        }

        public static void SetIsExpanded(DependencyObject obj, bool value)
        {
            obj.SetValue(IsExpandedProperty, value);
        }

        static void Node_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only IsExpanded changes are copied, and the node's Content must be a PBUI for the
            // cast to succeed.
            if (e.PropertyName == "IsExpanded")
                (((sender as TreeListNode).Content) as PBUI).IsExpanded = (sender as TreeListNode).IsExpanded;
        }
    }
}
