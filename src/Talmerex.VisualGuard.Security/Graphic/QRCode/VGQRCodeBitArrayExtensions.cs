/*
 * Copies a run of bits from one bit array into another and returns the index just past the last
 * written bit.
 */
using System.Collections;

namespace Talmerex.VisualGuard.Security.Graphic.QRCode
{
    internal static class VGQRCodeBitArrayExtensions
    {
        
        public static int CopyTo(this BitArray source, BitArray destination, int sourceOffset, int destinationOffset, int count)
        {
            for(int i=0; i<count; i++)
                destination[destinationOffset+i] = source[sourceOffset+i];
            // For example, destination offset 8 with count 4 returns 12, where a following copy
            // can start.
            return destinationOffset+count;
        }
        
    }
}
