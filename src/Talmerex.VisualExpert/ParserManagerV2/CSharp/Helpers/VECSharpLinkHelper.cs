/*
 * Maps the item type of a C# element to the kind of logical link that points at it. A single
 * stateless switch does the work, and several item types share one link type. Any item type it
 * does not list, including those that are not C# items, falls through to a variable reference.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers;

/// <summary>
/// Auxiliary methods relating to the logical link handling.
/// </summary>
public static class VECSharpLinkHelper
{
    /// <summary>
    /// Returns the type of a logical link given its item type.
    /// </summary>
    /// <param name="itemType"> the type of the item.</param>
    /// <returns>the type of the logical link for the C# specific links.</returns>
    public static VELinkType GetTypeOfLinkFromItemType(VEItemType itemType)
    {
        // The mapping is many-to-one, so a link type alone cannot tell which item type produced
        // it.
        switch (itemType)
        {
            case VEItemType.CS_Class:
                return VELinkType.CS_Class_Reference;

            case VEItemType.CS_Delegate:
                return VELinkType.CS_Delegate_Reference;

            case VEItemType.CS_Enum:
                return VELinkType.CS_Enum_Reference;

            case VEItemType.CS_Event:
                return VELinkType.CS_Event_Reference;

            case VEItemType.CS_Interface:
                return VELinkType.CS_Interface_Reference;

            case VEItemType.CS_Field:
                return VELinkType.CS_Field_Reference;

            case VEItemType.CS_Method:
                return VELinkType.CS_Method_Reference;

            case VEItemType.CS_Property:
                return VELinkType.CS_Property_Reference;

            case VEItemType.CS_Constructor:
                return VELinkType.CS_Constructor_Reference;

            // Enum values have no link type of their own and are linked as field references.
            case VEItemType.CS_EnumValue:
                return VELinkType.CS_Field_Reference;

            case VEItemType.CS_Namespace:
                return VELinkType.CS_Namespace_Reference;

            case VEItemType.CS_Struct:
                return VELinkType.CS_Struct_Reference;

            // Operators are linked as method references.
            case VEItemType.CS_Operator:
                return VELinkType.CS_Method_Reference;

            // Each declaration-type item maps to the same link type as its plain counterpart, so
            // both kinds of item give the same kind of reference.
            case VEItemType.CSDelegateDeclarationType:
                return VELinkType.CS_Delegate_Reference;

            case VEItemType.CSMethodTypeDeclarationType:
                return VELinkType.CS_Method_Reference;

            case VEItemType.CSPropertyTypeDeclarationType:
                return VELinkType.CS_Property_Reference;

            case VEItemType.CSConstructorTypeDeclarationType:
                return VELinkType.CS_Constructor_Reference;

            case VEItemType.CSEnumValueTypeDeclarationType:
                return VELinkType.CS_Field_Reference;

            case VEItemType.CSEventDeclarationType:
                return VELinkType.CS_Event_Reference;

            // Indexer declarations, like indexers themselves, are linked as property references.
            case VEItemType.CSIndexerTypeDeclarationType:
                return VELinkType.CS_Property_Reference;

            case VEItemType.CS_Indexer:
                return VELinkType.CS_Property_Reference;
            // Any item type not matched above, including one added to the enum later, yields a
            // variable reference rather than an error.
            default:
                return VELinkType.CS_Variable_Reference;
        }
    }
}
