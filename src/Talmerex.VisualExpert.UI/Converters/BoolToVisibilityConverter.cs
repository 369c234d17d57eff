/*
 * Converts a bool binding value to Visible or Collapsed, and a Visibility back to a bool. The
 * converter parameter picks which bool counts as visible.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

namespace Talmerex.VisualExpert.UI.Converters
{
    public class BoolToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,
         object parameter, CultureInfo culture)
        {
            // Defaults to true, so with no parameter true shows and false collapses. A non-null
            // parameter whose text is not a bool makes TryParse set this to false, which inverts
            // the mapping.
            bool defaultVisibility = true;
            if (parameter != null)
                bool.TryParse(parameter.ToString(), out defaultVisibility);
            // Non-bool values, null included, pass through unchanged. Example: with parameter
            // "False", a false value gives Visible and a true value gives Collapsed.
            if (value != null && value is bool)
            {
                if (System.Convert.ToBoolean(value) == defaultVisibility)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
            else
                return value;
        }

        public object ConvertBack(object value, Type targetTypes,
           object parameter, CultureInfo culture)
        {
            if (!(value is Visibility))
                throw new InvalidOperationException("Invalid operator");

            Visibility visibility = (Visibility)value;
            // The parameter is read the same way as in Convert, so Visible maps back to the
            // bool that Convert shows as Visible.
            bool defaultVisibility = true;
            if (parameter != null)
                bool.TryParse(parameter.ToString(), out defaultVisibility);
            return ((visibility == Visibility.Visible) == defaultVisibility);
        }
    }
}
