/*
 * Converts a value whose text is a bool into a Visibility for one-way bindings: "True" gives
 * Visible, "False" gives Hidden (which keeps the element's layout space), null gives null, and any
 * other text makes bool.Parse throw.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public class ButtonVisibilityConv : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
                return bool.Parse(value.ToString()) ? Visibility.Visible : Visibility.Hidden;
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
