/*
 * Scans a SerializationInfo for entries named "_e_" followed by an integer no smaller than
 * startIndex and wraps them, in enumeration order, in a VGUnreadSerializedValuesHolder whose
 * AddUnreadValues can later write them into another SerializationInfo.
 */
namespace Talmerex.VisualGuard.Security.Common
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Runtime.Serialization;

    internal class VGSerializationVersionningHelper
    {

        internal static VGUnreadSerializedValuesHolder GetUnreadSerializedValue(int startIndex, SerializationInfo info)
        {
            ArrayList buffer = new ArrayList();

            SerializationInfoEnumerator sEnum = info.GetEnumerator();
            while (sEnum.MoveNext())
            {
                const string EXTRA_STORE_ITEM_HEADER = "_e_";
                const int    EXTRA_STORE_ITEM_HEADER_SIZE = 3;
                // For startIndex 2, "_e_2" and "_e_10" are kept and "_e_1" is not. "_e_" alone
                // fails the length test and "_e_x" fails the parse, so both are skipped without
                // error.
                if (sEnum.Name.Length > EXTRA_STORE_ITEM_HEADER_SIZE
                   && sEnum.Name.StartsWith(EXTRA_STORE_ITEM_HEADER, StringComparison.Ordinal))
                {
                    int number;
                    if (int.TryParse(sEnum.Name.Substring(EXTRA_STORE_ITEM_HEADER_SIZE), NumberStyles.Integer,
                                     CultureInfo.InvariantCulture.NumberFormat, out number))
                    {
                        if (number >= startIndex)
                        {
                            buffer.Add(sEnum.Current);
                        }
                    }
                }
            }

            SerializationEntry[] result = new SerializationEntry[buffer.Count];
            buffer.CopyTo(result, 0);
            return new VGUnreadSerializedValuesHolder(result);
        }
    }
}
