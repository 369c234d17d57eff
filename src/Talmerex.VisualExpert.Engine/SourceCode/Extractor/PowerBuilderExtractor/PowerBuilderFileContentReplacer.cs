/*
 * Turns $$HEX...$$...$$ENDHEX$$ tags in exported text into the characters they encode and leaves
 * the rest of the text as it is.
 */
using System.Text;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor.PowerBuilderExtractor
{
	public class PowerBuilderFileContentReplacer
	{
		public const string ExportRegexString = "\\$\\$HEX\\d+\\$\\$(?<HEX>[0-9A-Fa-f]+)\\$\\$ENDHEX\\$\\$";
		private static Regex ExportTagRegex;

		static PowerBuilderFileContentReplacer()
		{
			ExportTagRegex = new Regex(ExportRegexString, RegexOptions.IgnoreCase);
		}

		public static string Replace(string text)
		{
			return ExportTagRegex.Replace(text, m => HEXToText(m.Groups[1].Value));
		}

		/// <summary>
		/// Reads the hex as 4-digit little-endian UTF-16 units: each frame's last two digits move
		/// to the front before parsing, so 4100 becomes 0041, which is 'A'. Zero units are dropped
		/// and frames shorter than three digits are parsed as they are. Any parse error returns the
		/// hex digits unchanged in place of the tag.
		/// </summary>
		private static string HEXToText(string hex)
		{
			try
			{
				int frameSize = 4;
				StringBuilder builder = new StringBuilder();
				int strSize = hex.Length;
				int split = strSize / frameSize;
				string frame;
				int digitInt;
				for (int i = 0; i < strSize; i += frameSize)
				{
					if (i + frameSize < strSize)
						frame = hex.Substring(i, frameSize);
					else
						frame = hex.Substring(i);

					string fullFrame;
					if (frame.Length < 3)
						fullFrame = frame;
					else
					{
						int length = frame.Length - 2;
						string end = frame.Substring(length, 2);
						string start = frame.Substring(0, length);
						fullFrame = end + start;
					}
					digitInt = System.Convert.ToInt32(fullFrame, 16);
					char charValue = (char)digitInt;

					if (digitInt == 0)
						continue;

					builder.Append(charValue);

				}
				return builder.ToString();
			}
			catch
			{
				return hex;
			}
		}
	}
}
