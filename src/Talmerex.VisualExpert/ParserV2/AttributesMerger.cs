/*
 * Copies one attribute onto a global item unless the item already has an attribute of that type,
 * so the value already there wins.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class AttributesMerger
    {
        public static void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
        {
            if (globalItem.Attributes != null && globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType))
                return;

            globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
        }
    }
}
