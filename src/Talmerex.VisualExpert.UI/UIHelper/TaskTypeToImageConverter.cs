using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Icon of a task's type in the task list (UCTaskList's Type column): defects show the
    /// defect icon, every other type the task icon.
    /// </summary>
    public class TaskTypeToImageConverter : IValueConverter
    {
        public static readonly TaskTypeToImageConverter Instance = new TaskTypeToImageConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is VETaskType taskType))
                return null;
            string imagePath = taskType == VETaskType.Defect ? "/Images/Defects/Defects_16.png" : "/Images/Notification/Task_Created_32.png";
            return new System.Windows.Controls.Image { Source = new BitmapImage(new Uri(imagePath, UriKind.Relative)), Width = 16, Height = 16 };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
