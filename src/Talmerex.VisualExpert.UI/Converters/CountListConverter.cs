/*
 * Picks a page-navigation icon from two bound bools. When the first is true it shows the check
 * image; otherwise the second chooses between the back and forward arrows. Each call loads a new
 * BitmapImage from the console assembly's resources.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.Converters
{
    public class CountListConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A binding that has not resolved yet gives an empty string instead of an image. Once
            // set, both entries must be bools, or the casts below throw.
            if (values[0] == DependencyProperty.UnsetValue || values[1] == DependencyProperty.UnsetValue)
                return ("");
            else
            {
                // Example: (false, true) gives the back arrow, (false, false) the forward arrow,
                // and (true, either) the check mark.
                if (!(bool)values[0])
                {
                    if ((bool)values[1])
                    {
                        return new BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/PreviousNextPage/Backarrow.png", UriKind.Absolute));
                    }
                    else
                    {
                        return new BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/PreviousNextPage/Forwardarrow.png", UriKind.Absolute));
                    }
                }
                else
                {
                   return new BitmapImage(new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/PreviousNextPage/check_yes.png", UriKind.Absolute));
                }
            }
        }
            
        public object[] ConvertBack(object value, Type[] targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
