/*
 * Turns a Color into a frozen SolidColorBrush and keeps one brush per distinct color in a static
 * cache, so bindings to the same color share one brush. Null gives null, and any other value type
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;

/// <summary>
/// Converter for color to brush, in order to improve performance
/// </summary>
namespace Talmerex.VisualExpert.UI.Converters
{
    public class ColorToSolidColorBrushValueConverter : IValueConverter
    {
        /// <summary>
        /// Shared by every instance of the converter and never pruned, so it grows by one entry for
        /// each distinct color seen.
        /// </summary>
        private static Dictionary<Color, SolidColorBrush> _cache =
            new Dictionary<Color, SolidColorBrush>();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            if (value is Color)
            {
                Color color = (Color)value;
                SolidColorBrush brush;
                if (!_cache.TryGetValue(color, out brush))
                {
                    brush = new SolidColorBrush(color);
                    // Freezing makes the cached brush immutable, so one instance can be handed to
                    // every element that binds to that color.
                    brush.Freeze();
                    _cache.Add(color, brush);
                }
                return brush;
            }

            Type type = value.GetType();
            throw new InvalidOperationException("Unsupported type [" + type.Name + "]");
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            throw new NotImplementedException();
        }
    }
}
