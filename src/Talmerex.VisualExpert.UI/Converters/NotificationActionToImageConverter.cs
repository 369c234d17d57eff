/*
 * Maps a notification action type to its icon. Each icon is loaded once and kept in a static cache
 * keyed by action type. Open, OpenReadyPage and Decline have images, and every other action type
 * gets null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Globalization;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualExpert.UI.Converters
{
    /// <summary>
    /// Converter for notification icon/action type.
    /// </summary>
    public class NotificationActionToImageConverter : IValueConverter
    {
        /// <summary>
        /// Shared by all instances. It only ever holds the three action types that have an image,
        /// because the default case returns before anything is cached.
        /// </summary>
        private static Dictionary<VENotificationActionType, BitmapImage> _cache =
            new Dictionary<VENotificationActionType, BitmapImage>();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            else
            {
                // A non-null value of another type throws on this cast, and nothing in this method
                // catches it.
                var actionType = (VENotificationActionType)value;
                if (_cache.ContainsKey(actionType))
                    return _cache[actionType];
                else
                {
                    string imagePath = string.Empty;
                    switch (actionType)
                    {
                        case VENotificationActionType.Open:
                            imagePath = "/Images/Menus/File-Open Project-16x16.png";
                            break;
                        case VENotificationActionType.OpenReadyPage:
                            imagePath = "/Images/VEReadyPageIcon.png";
                            break;
                        case VENotificationActionType.Decline:
                            imagePath = "/Images/Delete.png";
                            break;
                        default:
                            // Returns before the cache step, so an action type without an image
                            // goes through the switch again on every call.
                            return null;
                    }
                    BitmapImage image = new BitmapImage(new Uri(imagePath, UriKind.Relative));
                    _cache[actionType] = image;
                    return image;
                }
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
