using System;
using System.Globalization;
using System.Windows.Data;

namespace Talmerex.VisualExpert.Common.Converter
{
    /// <summary>
    /// An int field (a task's StatusEnum/PriorityEnum) bound to a list of enum values: the int becomes the value of
    /// the enum named by the parameter or the target type, and the chosen enum value goes back as its int.
    /// Written from its XAML use.
    /// </summary>
    public class IntToEnumConverter : IValueConverter
    {
        public static readonly IntToEnumConverter Instance = new IntToEnumConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var enumType = parameter as Type ?? targetType;
            if (value is int number && enumType != null && enumType.IsEnum)
                return Enum.ToObject(enumType, number);
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Enum ? System.Convert.ToInt32(value, culture) : value;
        }
    }
}
