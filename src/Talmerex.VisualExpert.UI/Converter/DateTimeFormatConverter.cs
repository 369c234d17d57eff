using System;
using System.Globalization;
using System.Windows.Data;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>
    /// A date for a numeric target: parameter "FT" gives the date's FileTime (a progress bar's Maximum);
    /// any other parameter is a date format string. Written from its XAML use.
    /// </summary>
    public class DateTimeFormatConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is DateTime date)) return value;
            if ((parameter as string) == "FT") return (double)date.ToFileTime();
            return parameter is string format ? date.ToString(format, culture) : date.ToString(culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
