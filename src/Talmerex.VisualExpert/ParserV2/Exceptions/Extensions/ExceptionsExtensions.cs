/*
 * Finds an item's index in a list from a text parameter, and returns -1 for a null or empty list
 * or when nothing matches.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Exceptions.Extensions
{
  public static class ExceptionsExtensions
  {
    public static int GetLinkByNameOrPosition(this List<VEParserItemBase> items, string parameter)
    {
      if (items == null || items.Count == 0)
        return -1;

      int position;
      string input = parameter;
      if (int.TryParse(parameter, out position))
      {
        // Numeric input is 1-based, so "1" gives index 0, while "0" or a number past Count gives
        // -1 with no name lookup.
        position--;
        if (items.Count > position && position >= 0)
          return position;

        return -1;
      }

      for (int i = 0; i < items.Count; i++)
      {
        VEParserItemBase item = items[i];
        if (string.Equals(item.Name, parameter, StringComparison.OrdinalIgnoreCase))
          return i;
      }

      return -1;
    }
  }
}
