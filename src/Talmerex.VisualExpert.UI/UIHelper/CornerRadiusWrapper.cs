using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Attached corner radius for XAML (InfoUserControl's licence badges): a Border takes the
    /// radius set through it, so a shared CornerRadius resource rounds each badge.
    /// </summary>
    public static class CornerRadiusWrapper
    {
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.RegisterAttached(
            "CornerRadius", typeof(CornerRadius), typeof(CornerRadiusWrapper),
            new PropertyMetadata(new CornerRadius(), (d, e) => { if (d is Border border) border.CornerRadius = (CornerRadius)e.NewValue; }));

        public static CornerRadius GetCornerRadius(DependencyObject element) { return (CornerRadius)element.GetValue(CornerRadiusProperty); }

        public static void SetCornerRadius(DependencyObject element, CornerRadius value) { element.SetValue(CornerRadiusProperty, value); }
    }
}
