/*
 * Maps a list of database objects to a Visibility. With a parameter of "visible" in any letter
 * case, an empty list gives Visible and a non-empty one gives Collapsed; any other parameter
 * reverses this. Two elements bound to the same list with opposite parameters are therefore never
 * shown together. Non-list values give null, and ConvertBack throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public class VECellVisivilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is List<VEDBGenericObject>)
            {
                // Once the value is a list, a null parameter throws here.
                if (parameter.ToString().ToLower().Equals("visible"))
                {
                    return (value as List<VEDBGenericObject>).Count == 0 ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    return (value as List<VEDBGenericObject>).Count == 0 ? Visibility.Collapsed : Visibility.Visible;
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
