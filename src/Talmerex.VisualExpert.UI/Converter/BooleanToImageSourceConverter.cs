using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>
    /// A flag shown as one of two images; the parameter names them as "trueUri|falseUri" (pack URIs).
    /// Without a parameter there is no image. Written from its XAML use.
    /// </summary>
    public class BooleanToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var uris = (parameter as string)?.Split('|');
            if (uris == null || uris.Length != 2) return null;
            var uri = value is bool b && b ? uris[0] : uris[1];
            return new BitmapImage(new Uri(uri, UriKind.RelativeOrAbsolute));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
