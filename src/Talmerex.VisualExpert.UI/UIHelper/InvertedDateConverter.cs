using System;
using System.Globalization;
using System.Windows.Data;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Shows a bound date year first (2026-12-19), as the licence panel (InfoUserControl) writes
    /// the token's expiry date; any other value shows as its text.
    /// </summary>
    public static class InvertedDateConverter
    {
        public static readonly IValueConverter FormattedValueConverter = new InvertedDate();

        private class InvertedDate : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return value is DateTime date ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : value?.ToString();
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }
    }
}
