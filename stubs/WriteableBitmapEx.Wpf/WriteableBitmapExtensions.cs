// Stand-in for WriteableBitmapEx (not served): only the Blit extension the VisualExpert engine
// calls. It draws sourceRect of the source into destRect of the bitmap, scaling by nearest pixel
// and blending by the source alpha, on 32-bit BGRA pixels (other formats are refused).
namespace System.Windows.Media.Imaging
{
    public static class WriteableBitmapExtensions
    {
        private static bool Is32Bit(BitmapSource bitmap)
        {
            return bitmap.Format == PixelFormats.Pbgra32 || bitmap.Format == PixelFormats.Bgra32;
        }

        public static void Blit(this WriteableBitmap bmp, Rect destRect, WriteableBitmap source, Rect sourceRect)
        {
            if (!Is32Bit(bmp) || !Is32Bit(source))
            {
                throw new NotSupportedException("Blit needs 32-bit BGRA bitmaps.");
            }

            int dw = bmp.PixelWidth, dh = bmp.PixelHeight, sw = source.PixelWidth, sh = source.PixelHeight;
            int[] destPixels = new int[dw * dh];
            int[] srcPixels = new int[sw * sh];
            bmp.CopyPixels(destPixels, dw * 4, 0);
            source.CopyPixels(srcPixels, sw * 4, 0);

            int x0 = Math.Max(0, (int)destRect.X), y0 = Math.Max(0, (int)destRect.Y);
            int x1 = Math.Min(dw, (int)(destRect.X + destRect.Width)), y1 = Math.Min(dh, (int)(destRect.Y + destRect.Height));
            double sdx = destRect.Width > 0 ? sourceRect.Width / destRect.Width : 0;
            double sdy = destRect.Height > 0 ? sourceRect.Height / destRect.Height : 0;

            for (int y = y0; y < y1; y++)
            {
                int sy = (int)(sourceRect.Y + (y - destRect.Y) * sdy);
                if (sy < 0 || sy >= sh) continue;
                for (int x = x0; x < x1; x++)
                {
                    int sx = (int)(sourceRect.X + (x - destRect.X) * sdx);
                    if (sx < 0 || sx >= sw) continue;
                    int s = srcPixels[sy * sw + sx];
                    int sa = (s >> 24) & 0xFF;
                    if (sa == 0) continue;
                    int d = destPixels[y * dw + x];
                    int inv = 255 - sa;
                    int a = sa + (((d >> 24) & 0xFF) * inv) / 255;
                    int r = ((s >> 16) & 0xFF) * sa / 255 + (((d >> 16) & 0xFF) * inv) / 255;
                    int g = ((s >> 8) & 0xFF) * sa / 255 + (((d >> 8) & 0xFF) * inv) / 255;
                    int b = (s & 0xFF) * sa / 255 + ((d & 0xFF) * inv) / 255;
                    destPixels[y * dw + x] = (a << 24) | (r << 16) | (g << 8) | b;
                }
            }

            bmp.WritePixels(new Int32Rect(0, 0, dw, dh), destPixels, dw * 4, 0);
        }
    }
}
