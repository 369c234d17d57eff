/*
 * Strips square brackets and double quotes from a name, so [dbo].["Orders"] becomes dbo.Orders.
 */
namespace Talmerex.VisualExpert.ParserManagerV2
{
	using System;

	public static class StringExtensions
	{
		public static string RemoveSquareBracketFromName(this string itemName)
		{
			return itemName
						.Replace("[", "")
						.Replace("]", "")
						.Replace("\"", "")
						.Replace("\"", "");
		}

	}
}
