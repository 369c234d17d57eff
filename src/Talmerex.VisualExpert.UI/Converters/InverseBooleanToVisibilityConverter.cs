/*
 * Inverts the WPF BooleanToVisibilityConverter by wrapping one instance of it: true maps to
 * Collapsed and false to Visible, and the same holds in reverse.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Converters
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class InverseBooleanToVisibilityConverter : IValueConverter
    {
        private BooleanToVisibilityConverter _converter = new BooleanToVisibilityConverter();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var visibility = _converter.Convert(value, targetType, parameter, culture) as Visibility?;
            // The inner converter gives Collapsed for false and for values that are not bools,
            // null included, so all of those become Visible here.
            return visibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Visible converts back to false and any other value to true; the null-coalescing only
            // guards the nullable cast.
            return ((_converter.ConvertBack(value, targetType, parameter, culture) as bool?) ?? false) == false;
        }
    }
}
