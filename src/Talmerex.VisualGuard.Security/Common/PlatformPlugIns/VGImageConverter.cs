using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns
{
    /// <summary>
    /// Class convert image and bytes.
    /// </summary>
    internal class VGImageConverter
    {
        /// <summary>
        /// Converts image to byte array.
        /// </summary>
        /// <param name="imageConvertor">The image convertor.</param>
        /// <returns>Converted bytes.</returns>
        internal static byte[] ConvertToBytes(Image imageConvertor)
        {
            byte[] img = null;

            using (var ms = new MemoryStream())
            {
                // Always encoded as PNG whatever the source format, so a JPEG source comes back as
                // PNG bytes.
                imageConvertor.Save(ms, ImageFormat.Png);
                // ToArray copies only the written length, so the result can be used after the
                // stream is disposed.
                img = ms.ToArray();
            }

            return img;
        }

        /// <summary>
        /// Converts byte array to image.
        /// </summary>
        /// <param name="imageBytes">The image bytes.</param>
        /// <returns><see cref="Bitmap"/>.</returns>
        internal static Bitmap ConvertToImage(byte[] imageBytes)
        {
            Bitmap image = null;

            using (Stream stream = new MemoryStream(imageBytes))
            {
                // The decoded image is copied into a new Bitmap before the stream closes, because
                // an image from FromStream needs its stream kept open.
                using (var img = Image.FromStream(stream))
                {
                    image = new Bitmap(img);
                }
            }

            return image;
        }
    }
}
