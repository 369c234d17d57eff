/*
 * Converts between a bound flag and WPF visibility in both directions; Hidden does not survive a
 * round trip, since only Visible converts back to true.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>True shows, anything else collapses. Written from its XAML use.</summary>
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Collapsed rather than Hidden means the element also gives up its layout space when
            // the value is false, null or not a bool.
            return value is bool b && b ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility v && v == Visibility.Visible;
        }
    }
}
