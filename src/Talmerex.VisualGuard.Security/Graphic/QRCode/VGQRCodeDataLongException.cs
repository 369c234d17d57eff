using System;

namespace Talmerex.VisualGuard.Security.Graphic.QRCode
{
    /// <summary>
    /// The exception that is thrown if the data being written is too long to fit in the QR code.
    /// </summary>
    public class VGQRCodeDataLongException : Exception
    {
        /// <summary>
        /// Used when no version is fixed; the message reports only the ECC level, the encoding mode
        /// and the byte limit.
        /// </summary>
        public VGQRCodeDataLongException(string eccLevel, string encodingMode, int maxSizeByte)
			: base(string.Format("The given payload exceeds the maximum size of the QR code standard. The maximum size allowed for the choosen paramters (ECC level={0}, EncodingMode={1}) is {2} byte.", eccLevel, encodingMode, maxSizeByte))
		{
		}

        /// <summary>
        /// Used when a version is fixed; the message also reports that version.
        /// </summary>
        public VGQRCodeDataLongException(string eccLevel, string encodingMode, int version, int maxSizeByte)
			: base(string.Format("The given payload exceeds the maximum size of the QR code standard. The maximum size allowed for the choosen paramters (ECC level={0}, EncodingMode={1}, FixedVersion={2}) is {3} byte.", eccLevel, encodingMode, version, maxSizeByte))
		{
		}
    }
}
