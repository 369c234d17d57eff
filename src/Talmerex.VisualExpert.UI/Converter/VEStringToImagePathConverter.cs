using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>An image path bound as text (GenerateDocument's entry buttons) shown as its image. Written from its XAML use.</summary>
    public class VEStringToImagePathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is string path && path.Length > 0 ? new BitmapImage(new Uri(path, UriKind.RelativeOrAbsolute)) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
