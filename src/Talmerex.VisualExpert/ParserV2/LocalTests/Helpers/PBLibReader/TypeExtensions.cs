/*
 * Byte and char conversion helpers shared by the library reader: tag comparison, one-byte-per-char
 * and two-byte-per-char string building, and little integer reads at a byte offset.
 */
using System;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public static class TypeExtensions
{
    /// <summary>
    /// Compares the first length chars, ignoring case with ordinal rules. "HDR*P" checked against
    /// "HDR*Po" with length 5 is true, and an array shorter than length always gives false.
    /// </summary>
    public static bool Compare(this string value, char[] value1, int length)
    {
        if (value1.Length < length)
            return false;
        var _value = new string(value1, 0, length);
        return string.Equals(_value, value, StringComparison.OrdinalIgnoreCase);
    }

    public static bool Compare(this string value, char[] value1)
    {
        // Uses the whole array, so the string and array must match in length as well as content.
        return Compare(value, value1, value1.Length);
    }
    public static string BytesToString(this byte[] data, int index, int count)
    {
        char[] chars = new char[count];
        for (int i = 0; i < count; i++)
        {
            // Each byte becomes one char with the same code value; no encoding is applied.
            chars[i] = (char)data[index + i];
        }
        return new string(chars);
    }
    public static string BytesToStringW(this byte[] data, int index, int count)
    {
        // count is in bytes; an odd final byte is ignored.
        var noOfGoldenChars = count/2;

        char[] goldenChars = new char[noOfGoldenChars];
        for (int i = 0; i < noOfGoldenChars; i++)
        {
            goldenChars[i] = BitConverter.ToChar(data, index + (i *2));
        }
        return new string(goldenChars);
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
    public static uint ConvertToFourBytes(this byte[] data, int index)
    {
        // BitConverter reads in the machine's byte order, and the index must leave room for all
        // four bytes.
        return BitConverter.ToUInt32(data, index);
    }
    public static ushort ConvertToTwoBytes(this byte[] data, int index)
    {
        return BitConverter.ToUInt16(data, index);
    }
    public static byte ConvertToOneByte(this byte[] data, int index)
    {
        return data[index];
    }
}
