/*
 * Extension that parses a string as an int, returning 0 for null, non-numeric or out-of-range
 * text.
 */
namespace System
{
    public static class VEConvert
    {
        public static int TryParseInt32(this string text)
        {
            int value = 0;
            int.TryParse(text, out value);
            return value;
        }
    }
}
