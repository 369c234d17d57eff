/*
 * Formats a DateTime for display, showing "NoLimit" for DateTime.MaxValue and the short date
 * otherwise; only one-way conversion is supported.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

namespace Talmerex.VisualExpert.UI.Converters
{
    public class CheckMaxDate : IValueConverter
    {

        public object Convert(object value, Type targetType,
         object parameter, CultureInfo culture)
        {

            try
            {
                if (value == null)
                    return null;
                // A non-null value that is not a DateTime fails this cast, and the catch below
                // turns that into a return of 0. The short date uses the current thread culture,
                // not the culture argument.
                if ((DateTime)value == DateTime.MaxValue)
                    return "NoLimit";
                else
                    return ((DateTime)value).ToShortDateString();
            }
            catch (Exception ex)
            { }
            return 0;
        }

        public object ConvertBack(object value, Type targetTypes,
           object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
