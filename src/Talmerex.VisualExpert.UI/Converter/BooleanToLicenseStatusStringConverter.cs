using System;
using System.Globalization;
using System.Windows.Data;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>The licence status flag shown as text on the licence information page. Written from its XAML use.</summary>
    public class BooleanToLicenseStatusStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? "Valid" : "Invalid";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
