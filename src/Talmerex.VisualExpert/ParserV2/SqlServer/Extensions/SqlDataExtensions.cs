using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.SqlServer.Extensions
{
    public static class SqlDataExtensions
    {
        #region Private Fields
        /// <summary>
        /// The split chars array character.
        /// </summary>
        private static char[] SplitCharsArray = new char[] { '|' };

        /// <summary>
        /// The number of parts that dosesn't identify an object item. 
        /// </summary>
        private const int NoOfDefaultIDParts = 4;
        #endregion

        // this method does not work if the parserId has parameters coupled with ':' that don't have the default identfier
        public static VEItemType GetItemTypeFromIdEx(this string sqlItemParserId, List<string> defaults, out string itemNonDefaultId)
        {
            string[] parts = sqlItemParserId.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            int defaultIndex = 0;

            // if you don't find a part that doesn't belong to parserId we don't have attributes in parserId
            for (int i = 0; i < defaults.Count; i++)
            {
                if (defaultIndex < parts.Length && parts[defaultIndex].Equals(defaults[i], StringComparison.OrdinalIgnoreCase)) defaultIndex++; 
            }

            if (defaultIndex < parts.Length)
            {
                // we have attributes in parserId
                StringBuilder attribute = new StringBuilder();
                int last = parts.Length - 1;

                for (int i = defaultIndex; i < last; i++)
                {
                    attribute.Append(parts[i]);
                    attribute.Append("|");
                }

                attribute.Append(parts[last]);
                itemNonDefaultId = attribute.ToString();
            }
            else
            {
                // this sqlItemParserId doesn't contain any attribute for its id
                itemNonDefaultId = string.Empty;
            }

            // the number of parts of parserId give us the type of item
            switch (parts.Length)
            {
                case 0:
                    break;
                case 1:
                    return VEItemType.Source;
                case 2:
                    return VEItemType.TS_Database;
                case 3:
                    return VEItemType.Schema;
                case 4:
                    return VEItemType.StoredProcedure;
                case 5:
                    return VEItemType.TS_SQL_Select;
                case 6:
                    return VEItemType.TS_Column;
            }

            return VEItemType.Source;
        }

        public static VEItemType GetItemTypeFromId(this string sqlItemParserId, List<string> defaults, out string itemNonDefaultId)
        {
            string[] parts = sqlItemParserId.Split(SplitCharsArray, StringSplitOptions.RemoveEmptyEntries);
            int defaultMinLength = NoOfDefaultIDParts < parts.Length ? NoOfDefaultIDParts : parts.Length;
            int defaultIndex = 0;

            // we don't consider the attributes part
            for (; defaultIndex < defaultMinLength; defaultIndex++)
            {
                if (!parts[defaultIndex].Equals(defaults[defaultIndex], StringComparison.OrdinalIgnoreCase))
                {
                    break;
                }
            }

            if (defaultIndex < parts.Length)
            {
                // we have attributes, we're pushing them into this needed string
                StringBuilder attribute = new StringBuilder();
                int last = parts.Length - 1;

                for (int i = defaultIndex; i < last; i++)
                {
                    attribute.Append(parts[i]);
                    attribute.Append("|");
                }

                attribute.Append(parts[last]);
                itemNonDefaultId = attribute.ToString();
            }
            else
            {
                itemNonDefaultId = string.Empty;
            }

            switch (defaultIndex)
            {
                case 0:
                    return VEItemType.Source;
                case 1:
                    return VEItemType.TS_Database;
                case 2:
                    return VEItemType.Schema;
                case 3:
                    return VEItemType.StoredProcedure;
                case 4:
                    return (parts.Length == 5 ? VEItemType.TS_SQL_Select : VEItemType.TS_Column);
                default:
                    throw new ArgumentException("Incorrect Sql Item Parser Id found");
            }
        }
    }
}
