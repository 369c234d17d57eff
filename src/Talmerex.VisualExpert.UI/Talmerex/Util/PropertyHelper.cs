using System;
using System.Globalization;
using System.Windows.Data;

namespace Talmerex.Util
{
    /// <summary>Shows a bound property's value formatted for reading (a date as its short date). Written from its XAML use.</summary>
    public static class PropertyHelper
    {
        public static readonly IValueConverter FormattedValueConverter = new FormattedValue();

        private class FormattedValue : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return value is DateTime date ? date.ToString("d", culture) : value?.ToString();
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }
    }
}
