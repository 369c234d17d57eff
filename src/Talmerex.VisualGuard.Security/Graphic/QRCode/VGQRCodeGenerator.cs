using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualGuard.Security.Graphic.QRCode
{
    /// <summary>
    /// Builds the module matrix of a QR code (encoding done by the QRCoder package).
    /// </summary>
    internal sealed class VGQRCodeGenerator
    {
        /// <summary>Error correction level: about 7, 15, 25 or 30 % of the code can be lost.</summary>
        public enum VGQRCodeECCLevel
        {
            L,
            M,
            Q,
            H
        }

        /// <summary>Extended channel interpretation written in the code (Default: none).</summary>
        public enum VGQRCodeEciMode
        {
            Default = 0,
            Iso8859_1 = 3,
            Iso8859_2 = 4,
            Utf8 = 26
        }

        public VGQRCodeData CreateQrCode(string plainText, VGQRCodeECCLevel eccLevel, bool forceUtf8, bool utf8BOM, VGQRCodeEciMode eciMode, int requestedVersion)
        {
            QRCoder.QRCodeGenerator.ECCLevel level = (QRCoder.QRCodeGenerator.ECCLevel)Enum.Parse(typeof(QRCoder.QRCodeGenerator.ECCLevel), eccLevel.ToString());
            QRCoder.QRCodeGenerator.EciMode mode = (QRCoder.QRCodeGenerator.EciMode)Enum.Parse(typeof(QRCoder.QRCodeGenerator.EciMode), eciMode.ToString());
            using (QRCoder.QRCodeGenerator generator = new QRCoder.QRCodeGenerator())
            {
                return new VGQRCodeData(generator.CreateQrCode(plainText, level, forceUtf8, utf8BOM, mode, requestedVersion));
            }
        }
    }

    /// <summary>Module matrix of a QR code (quiet zone included); true is a dark module.</summary>
    internal sealed class VGQRCodeData : IDisposable
    {
        private QRCoder.QRCodeData _data;

        internal VGQRCodeData(QRCoder.QRCodeData data)
        {
            _data = data;
        }

        public List<BitArray> ModuleMatrix
        {
            get { return _data.ModuleMatrix; }
        }

        public void Dispose()
        {
            if (_data != null)
            {
                _data.Dispose();
                _data = null;
            }
        }
    }

    /// <summary>Draws a QR code as a black on white bitmap.</summary>
    internal sealed class VGQRCode : IDisposable
    {
        private readonly VGQRCodeData _data;

        public VGQRCode(VGQRCodeData data)
        {
            _data = data;
        }

        /// <summary>Bitmap of the code, each module a square of pixelsPerModule pixels.</summary>
        public Bitmap GetGraphic(int pixelsPerModule)
        {
            List<BitArray> matrix = _data.ModuleMatrix;
            int size = matrix.Count * pixelsPerModule;
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                for (int y = 0; y < matrix.Count; y++)
                {
                    for (int x = 0; x < matrix[y].Length; x++)
                    {
                        if (matrix[y][x])
                        {
                            graphics.FillRectangle(Brushes.Black, x * pixelsPerModule, y * pixelsPerModule, pixelsPerModule, pixelsPerModule);
                        }
                    }
                }
            }
            return bitmap;
        }

        public void Dispose()
        {
        }
    }
}
