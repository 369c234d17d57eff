/*
 * Restores text from PowerBuilder export hex tags: every $$HEXn$$…$$ENDHEX$$ run is replaced by
 * the characters its hex digits encode. The digits are read in four-digit blocks, and each block
 * is byte-swapped into one UTF-16 code unit.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;


namespace Talmerex.VisualExpert.ParserV2.Tests
{
    internal class PowerBuilderFileContentReplacer
    {
        /// <summary>
        /// The HEX group captures only the digits between the tags; the number after HEX is matched
        /// but not used.
        /// </summary>
        public const string ExportRegexString = @"\$\$HEX\d+\$\$(?<HEX>[0-9A-Fa-f]+)\$\$ENDHEX\$\$";
        static Regex ExportTagRegex;

        static PowerBuilderFileContentReplacer()
        {
            // Built once in the static constructor and shared by every Replace call; IgnoreCase
            // also lets lower-case tag words match.
            ExportTagRegex = new Regex(ExportRegexString, RegexOptions.IgnoreCase);
        }

        public static string Replace(string text)
        {
            // Groups[1] is the named HEX group, since the pattern has no unnamed groups.
            return ExportTagRegex.Replace(text, m => HEXToText(m.Groups[1].Value));
        }

        private static string HEXToText(string hex)
        {
            try
            {
                // Each block of four hex digits holds two bytes, low byte first.
                int blockSize = 4;

                StringBuilder buffer = new StringBuilder();
                int loopTimes = hex.Length;
                int loopCount = hex.Length / blockSize;
                string tmp;
                for (int i = 0; i < loopTimes; i += blockSize)
                {
                    if (i + blockSize < loopTimes)
                    {
                        tmp = hex.Substring(i, blockSize);
                    }
                    else
                    {
                        tmp = hex.Substring(i);
                    }

                    string bytes;
                    // Blocks shorter than three digits are parsed as they are. Otherwise the last
                    // two digits move to the front: "4100" becomes "0041", the value 0x41, the
                    // character A, and a trailing block "123" becomes "231".
                    if (tmp.Length < 3)
                        bytes = tmp;
                    else
                    {
                        int stringLength = tmp.Length - 2;
                        string last2 = tmp.Substring(stringLength, 2);
                        string first2 = tmp.Substring(0, stringLength);
                        bytes = last2 + first2;
                    }

                    int charInt = Convert.ToInt32(bytes, 16);
                    char c = (char)charInt;

                    // Zero code units, such as a "0000" block, are dropped from the output.
                    if (charInt == 0)
                        continue;

                    buffer.Append(c);
                }

                return buffer.ToString();
            }
            catch
            {
                // If any block fails to convert, the unchanged hex digits take the place of the
                // whole tag.
                return hex;
            }
        }
    }
}
