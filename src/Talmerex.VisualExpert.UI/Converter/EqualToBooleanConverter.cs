using System;
using System.Globalization;
using System.Windows.Data;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>True when the bound value equals the parameter; back: the parameter when checked. Written from its XAML use.</summary>
    public class EqualToBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && parameter != null && value.ToString() == parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? parameter : Binding.DoNothing;
        }
    }
}
