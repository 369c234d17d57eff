// Compile stand-in for Xceed's Extended WPF Toolkit (not served): PropertyGrid, the editor of the object in
// SelectedObject (this stand-in is a plain control that shows nothing).
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit.PropertyGrid
{
    public class PropertyGrid : Control
    {
        public static readonly DependencyProperty SelectedObjectProperty =
            DependencyProperty.Register(nameof(SelectedObject), typeof(object), typeof(PropertyGrid));

        public object SelectedObject
        {
            get => GetValue(SelectedObjectProperty);
            set => SetValue(SelectedObjectProperty, value);
        }

        /// <summary>Re-reads the properties of SelectedObject.</summary>
        public void Update()
        {
            InvalidateVisual();
        }
    }
}
