/*
 * Copies an attribute's type and value, plus a hierarchy id, onto a VEDBAttribute, either from a
 * parser attribute with its owning item or from a DataAttribute that carries its own hierarchy id.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class DBAttributeExtensions
    {
        public static void FillDBAttribute(this VEDBAttribute dbAttribute, VEParserAttributeBase parserAttribute, VEParserItemBase parserItem)
        {
            // The hierarchy id comes from the owning item, not the attribute; with no item the
            // target is left untouched.
            if (parserItem == null) return;

            dbAttribute.HierarchyId = parserItem.HierarchyId;
            dbAttribute.AttributeType = parserAttribute.AttributeType;
            dbAttribute.Value = parserAttribute.Value;
        }

        public static void FillDBAttribute(this VEDBAttribute dbAttribute, DataAttribute dataAttribute)
        {
            // A null source leaves every field of the target as it was.
            if (dataAttribute == null) return;

            dbAttribute.HierarchyId = dataAttribute.HierarchyId;
            dbAttribute.AttributeType = dataAttribute.AttributeType;
            dbAttribute.Value = dataAttribute.AttributeValue;
        }
    }
}
