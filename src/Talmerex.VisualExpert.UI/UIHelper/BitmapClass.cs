/*
 * Extension method that saves a Bitmap in the given image format to a memory stream and returns
 * the saved bytes as Base64 text.
 */
using System.Drawing.Imaging;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class BitmapClass
    {
        public static string ToBase64String(this System.Drawing.Bitmap bmp, ImageFormat imageFormat)
        {
            string str = string.Empty;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            bmp.Save(ms, imageFormat);
            ms.Position = 0;
            // ToArray copies the whole buffer, whatever Position is.
            byte[] byteImage = ms.ToArray();
            ms.Close();
            str = System.Convert.ToBase64String(byteImage);
            byteImage = null;
            return str;
        }
    }
}
