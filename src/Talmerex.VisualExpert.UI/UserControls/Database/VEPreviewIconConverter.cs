/*
 * Turns a VEPreviewType into an icon image loaded from the console assembly's resources. Database
 * rows get one image, tables and views share another, and every other type or non-VEPreviewType
 * value gives null. A new BitmapImage is built on each call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public class VEPreviewIconConverter : IValueConverter
    {
        /// <summary>
        /// Because this dictionary is static, its entries are shared by every converter instance
        /// and live for the whole process.
        /// </summary>
        static Dictionary<VEPreviewType, ImageSource> Images = new Dictionary<VEPreviewType, ImageSource>();

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is VEPreviewType)
            {
                var itemType = (VEPreviewType)value;
                var uriSource = string.Empty;
                switch (itemType)
                {
                    case VEPreviewType.Database:
                        uriSource = @"/Talmerex.VisualExpert.Console;component/Images/SQLdb.jpg";
                        break;
                    case VEPreviewType.VEPreviewTable:
                        uriSource = @"/Talmerex.VisualExpert.Console;component/Images/open-16x16.png";
                        break;
                    case VEPreviewType.VEPreviewView:
                        uriSource = @"/Talmerex.VisualExpert.Console;component/Images/open-16x16.png";
                        break;
                    // Unlisted types return before any image is built.
                    default:
                        return null;
                }
                // The path uses the assembly;component form, which refers to a resource inside
                // that assembly.
                BitmapImage bmp = new BitmapImage(new Uri(uriSource, UriKind.Relative));
                Images[(VEPreviewType)value] = (ImageSource)bmp;
                return bmp;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
