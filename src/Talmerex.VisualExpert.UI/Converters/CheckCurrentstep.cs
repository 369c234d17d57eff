/*
 * Binding converter whose Convert hands back the bound value unchanged; ConvertBack is not
 * implemented, so it fits only one-way bindings.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Globalization;

namespace Talmerex.VisualExpert.UI.Converters
{
    public class CheckCurrentstep : IValueConverter
    {

        public object Convert(object value, Type targetType,
         object parameter, CultureInfo culture)
        {

            try
            {

                // No conversion takes place, so null and values of any type reach the target as
                // they are.
                return value;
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
