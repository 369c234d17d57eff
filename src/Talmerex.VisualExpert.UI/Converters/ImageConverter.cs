using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Globalization;
using System.Diagnostics;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualExpert.UI.Converters
{
    /// <summary>
    /// Image converter
    /// </summary>
    public class ImageConverter : IValueConverter
    {
        /// <summary>
        /// The cache is static and shared by every instance. Each entry type loads its image once.
        /// </summary>
        public static Dictionary<EventLogEntryType, BitmapImage> Images { get; set; }

        static ImageConverter()
        {
            ImageConverter.Images = new Dictionary<EventLogEntryType, BitmapImage>();
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value != null)
            {
                // The cast throws if the bound value is not an EventLogEntryType.
                var eventType = (System.Diagnostics.EventLogEntryType)value;
                if(ImageConverter.Images.ContainsKey(eventType))
                    return ImageConverter.Images[eventType];

                else
                {
                    // Success audits share the Info icon. Failure audits and unknown values use
                    // the Error icon.
                    string imagePath = string.Empty;
                    switch(eventType)
                    {
                        case EventLogEntryType.Error:
                            imagePath = "../Images/Error.jpg";
                            break;
                        case EventLogEntryType.Warning:
                            imagePath = "../Images/Warning.jpg";
                            break;

                        case EventLogEntryType.Information:
                            imagePath = "../Images/Info.jpg";
                            break;
                        case EventLogEntryType.SuccessAudit:
                            imagePath = "../Images/Info.jpg";
                            break;
                        case EventLogEntryType.FailureAudit:
                            imagePath = "../Images/Error.jpg";
                            break;
                        default:
                            imagePath = "../Images/Error.jpg";
                            break;

                    }
                    // The relative path resolves against the base URI of the loading context.
                    BitmapImage image = new BitmapImage(new System.Uri(imagePath, UriKind.Relative));
                    // The indexer is used instead of Add, so a repeated store for the same key
                    // overwrites rather than throws.
                    ImageConverter.Images[eventType] = image;
                    return image;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
