using System;
using System.Diagnostics.CodeAnalysis;

namespace PBReader
{
    /// <summary>
    /// CLASS: TypeExtensions
    /// 
    /// This class is used to make some extension for 
    /// the types and data that will be used accross 
    /// the whole application.
    /// 
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Provides a bool var to compare 2 chars to each other
        /// </summary>
        /// <param name="value"></param>
        /// <param name="value1"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static bool Compare(this string value, char[] value1, int length)
        {
            // Only the first length chars of value1 are compared, ignoring case, against the whole
            // of value. For example, "ABC" matches ['a','b','c','d'] with length 3 but not with
            // length 4. An array shorter than length gives false instead of throwing.
            if (value1.Length < length)
                return false;

            string prefix = new string(value1, 0, length);
            
            return string.Equals(prefix, value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Provides a bool var to compare 2 chars to each other
        /// </summary>
        /// <param name="value"></param>
        /// <param name="value1"></param>
        /// <returns></returns>
        public static bool Compare(this string value, char[] value1)
        {
            return Compare(value, value1, value1.Length);
        }

        /// <summary>
        /// Converts a passed in byte array to a C# string.
        /// </summary>
        /// <param name="data">Array of bytes.</param>
        /// <param name="index">Start index.</param>
        /// <param name="count">The total count of array elements.</param>
        /// <returns>A C# string.</returns>
        public static string BytesToString(this byte[] data, int index, int count)
        {
            // Bytes are widened, not decoded: 0x41 becomes 'A' and 0xE9 becomes U+00E9. Zero bytes
            // are kept as '\0' chars.
            char[] chars = new char[count];

            for (int i = 0; i < count; i++)
            {
                chars[i] = (char)data[index + i];
            }

            return new string(chars);
        }

        /// <summary>
        /// Converts a passed in byte array to a C# string.
        /// </summary>
        /// <param name="data">Array of bytes.</param>
        /// <param name="index">Start index.</param>
        /// <param name="count">The total count of array elements.</param>
        /// <returns>A C# string.</returns>
        public static string BytesToStringW(this byte[] data, int index, int count)
        {
            // count is in bytes, so an odd count drops the last byte; for example, 5 bytes give 2
            // chars.
            int size = count / 2;
            char[] chars = new char[size];

            for (int i = 0; i < size; i++)
            {
                // BitConverter uses the machine's byte order, so on little-endian hosts bytes 0x41
                // 0x00 give 'A'.
                chars[i] = BitConverter.ToChar(data, index + i * 2);
            }

            return new string(chars);
        }

        public static char[] BytesToChars(this byte[] data, int index, int count)
        {
            char[] chars = new char[count];

            for (int i = 0; i < count; i++)
            {
                chars[i] = (char)data[index + i];
            }

            return chars;
        }

        /// <summary>
        /// Converts an array of 4-bytes to unsigned 32-bit integer
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static uint ConvertToFourBytes(this byte[] data, int index)
        {
            // Reads in machine byte order and needs index + 4 <= data.Length, or it throws.
            return BitConverter.ToUInt32(data, index);
        }

        /// <summary>
        /// Converts an array of 2-bytes to unsigned 16-bit integer
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static ushort ConvertToTwoBytes(this byte[] data, int index)
        {
            return BitConverter.ToUInt16(data, index);
        }

        /// <summary>
        /// Converts an array of 1 byte to byte
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static byte ConvertToOneByte(this byte[] data, int index)
        {
            return data[index];
        }
    }
}
