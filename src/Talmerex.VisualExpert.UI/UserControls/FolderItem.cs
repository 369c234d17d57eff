/*
 * Pairs a folder path with a folder icon for display, and every instance loads the same icon in
 * its constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public class FolderItem
    {
        public string Folder { get; set; }
        public ImageSource Image { get; set; }
        public FolderItem()
        {
            ImageSourceConverter isourceconvert = new ImageSourceConverter();
            // The pack URI points at a resource inside the Talmerex.VisualExpert.Console assembly,
            // not the UI assembly.
            Image = isourceconvert.ConvertFromString("pack://application:,,,/Talmerex.VisualExpert.Console;component/UserControls/openfolderHS.png") as ImageSource;
        }
    }




}
