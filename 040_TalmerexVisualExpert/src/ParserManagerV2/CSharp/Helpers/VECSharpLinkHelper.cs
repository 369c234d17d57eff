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
        // The mapping is one to one: each listed item type yields exactly one link type, and no
        // two item types share a link kind.
        switch (itemType)
        {
            case VEItemType.CSClassType:
                return VELinkType.CSClassLink;

            case VEItemType.CSDelegateType:
                return VELinkType.CSDelegateLink;

            case VEItemType.CSEnumType:
                return VELinkType.CSEnumLink;

            case VEItemType.CSEventType:
                return VELinkType.CSEventLink;

            case VEItemType.CSInterfaceType:
                return VELinkType.CSInterfaceLink;

            case VEItemType.CSMemberType:
                return VELinkType.CSMemberLink;

            case VEItemType.CSMethodType:
                return VELinkType.CSMethodLink;

            case VEItemType.CSPropertyType:
                return VELinkType.CSPropertyLink;

            case VEItemType.CSConstructorType:
                return VELinkType.CSConstructorLink;

            case VEItemType.CSEnumValueType:
                return VELinkType.CSEnumValueLink;

            case VEItemType.CSNamespaceType:
                return VELinkType.CSNamespaceLink;

            case VEItemType.CSStructType:
                return VELinkType.CSStructLink;

            case VEItemType.CSOperatorType:
                return VELinkType.CSOperatorLink;

            // Declaration item types map to separate declaration link kinds, so a declaration and
            // a use of the same element are recorded as different links.
            case VEItemType.CSDelegateDeclarationType:
                return VELinkType.CSDelegateDeclarationLink;

            // The item names carry an extra "Type" before "Declaration" while the link names do
            // not, so matching names by text would miss these cases.
            case VEItemType.CSMethodTypeDeclarationType:
                return VELinkType.CSMethodDeclarationLink;

            case VEItemType.CSPropertyTypeDeclarationType:
                return VELinkType.CSPropertyDeclarationLink;

            case VEItemType.CSConstructorTypeDeclarationType:
                return VELinkType.CSConstructorDeclarationLink;

            case VEItemType.CSEnumValueTypeDeclarationType:
                return VELinkType.CSEnumValueDeclarationLink;

            case VEItemType.CSEventDeclarationType:
                return VELinkType.CSEventDeclarationLink;

            case VEItemType.CSIndexerTypeDeclarationType:
                return VELinkType.CSIndexerDeclarationLink;

            case VEItemType.CSIndexerType:
                return VELinkType.CSIndexerLink;
            // Any item type without its own case, including any enum value added later, lands here
            // and is recorded as a local variable link instead of failing, so a new C# item type
            // needs its own case above to get a specific link kind.
            default:
                return VELinkType.LocalVariableLink;
        }
    }
}
