/*
 * Chooses a language-selection image for a sample project name. The name is upper-cased and
 * matched against three sample project names; any other name, or null, gives no image.
 */
using System;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.Converters
{
    public class SampleProjectImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,   System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null;

            else
            {
                // Upper-casing makes the match ignore case, so "pb sample project" and "PB Sample
                // Project" both pick the first image. ToUpper uses the current culture.
                switch (value.ToString().ToUpper())
                {
                    case "PB SAMPLE PROJECT":
                        // Nothing is cached: each matching call creates a new BitmapImage from the
                        // console assembly's resources.
                        return new BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PB_Enabled.png", UriKind.RelativeOrAbsolute));
                    case "ORACLE SAMPLE PROJECT":
                        return new BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_PLSQL_Enabled.png.png", UriKind.RelativeOrAbsolute));
                    case "PB+ORACLE SAMPLE PROJECT":
                        return new BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/Project Wizard/Language_Selection_TXT_Enabled.png", UriKind.RelativeOrAbsolute));
                }
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

    }
}
