/*
 * Supplies the tree list with a node icon and, as a one-way value converter, a resource path for
 * an image name. Select takes the row's VEFileSystem, reads its ImagePath and returns a
 * BitmapImage from a static cache keyed by that path, creating and storing it on first request.
 * Convert builds the same kind of relative resource path from a name that is bound to it.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.UI.UserControls.File
{
    public class IVEFileSystemImageSelector : TreeListNodeImageSelector, IValueConverter
    {
        /// <summary>
        /// Shared by every instance for the life of the process, so each distinct image path is
        /// turned into a BitmapImage once and then reused.
        /// </summary>
        private static Dictionary<string, System.Windows.Media.ImageSource> ImageCache;

        static IVEFileSystemImageSelector()
        {
            ImageCache = new Dictionary<string, ImageSource>();
        }

        public override ImageSource Select(TreeListRowData rowData)
        {
            // Rows of any other type, or a null row, get no icon.
            VEFileSystem file = rowData.Row as VEFileSystem;
            if (file is null)
                return null;

            return GetImageByGroupName(file);
        }

        public static ImageSource GetImageByGroupName(VEFileSystem fileSystemElement)
        {
            string filePath = fileSystemElement.ImagePath;
            System.Windows.Media.ImageSource image;
            if (ImageCache.ContainsKey(filePath))
            {
                image = ImageCache[filePath];
            }
            else
            {
                // The path is a relative resource path such as ".../Images/FileSystem/folder.gif",
                // so it is created with UriKind.Relative.
                image = new BitmapImage(new System.Uri(filePath, System.UriKind.Relative));
                // Nearest-neighbour scaling keeps small icons sharp instead of smoothing them when
                // they are drawn at another size.
                RenderOptions.SetBitmapScalingMode(image, BitmapScalingMode.NearestNeighbor);
                ImageCache.Add(filePath, image);
                RenderOptions.SetBitmapScalingMode(image, BitmapScalingMode.NearestNeighbor);
            }
            return image;
        }

        public static string GetImagePathByGroupName(string groupName)
        {
            // Example: "folder.gif" gives
            // "/Talmerex.VisualExpert.Console;component/Images/FileSystem/folder.gif", the same
            // form VEFileSystem.ImagePath returns.
            return "/Talmerex.VisualExpert.Console;component/Images/FileSystem/" + groupName;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The direct cast throws InvalidCastException for a non-string value; a null string
            // concatenates as empty and yields the bare folder path.
            return GetImagePathByGroupName((string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one direction is supported, so converting back always throws.
            throw new NotSupportedException();
        }
    }
}
