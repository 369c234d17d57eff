using System;
using System.Globalization;
using System.Windows.Data;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.Converter
{
    /// <summary>A translation key (VEUITranslation.*) shown as the text of the current language. Written from its XAML use.</summary>
    public class TranslationConverter : IValueConverter
    {
        public static readonly TranslationConverter Instance = new TranslationConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : TranslationManager.Instance.Translate(value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
