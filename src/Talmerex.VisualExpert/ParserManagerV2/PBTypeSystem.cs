using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2;

public class PBTypeSystem
{
    /// <summary>
    /// Verifies that the actual parameters of a method are assignable to the parameters of a formal parameters.
    /// This also returns true for polymorphic methods e.g. the method (person) can be assigned to the formal (employee).
    /// </summary>
    /// <param name="method">The invoked method.</param>
    /// <param name="actualParameters">The expressions as parameters.</param>
    /// <param name="parametersLinks">The parameters links.</param>
    /// <returns>True if the actual parameters match the invoked methods, false otherwise.</returns>
    private static bool IsAssignable(VEPowerBuilderItem method, List<VEPowerBuilderItem> actualParameters, List<VEPowerBuilderLink> parametersLinks)
    {
        // Indexing is driven by the formal parameter count, so actualParameters and
        // parametersLinks must each hold at least that many entries; a shorter argument list
        // throws rather than returning false.
        var parameters = GetMethodParameters(method);
        for (var i = 0; i < parameters.Count; i++)
        {
            // The first formal that rejects its argument ends the check, so later parameters are
            // never compared.
            if (!IsAssignable(parameters[i], actualParameters[i], parametersLinks[i].IsArray))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Verifies that the actual parameter method is assignable to the formal parameter.
    /// This also returns true for polymorphic methods e.g. the method (person) can be assigned to the formal (employee).
    /// </summary>
    /// <param name="methodParameter">The formal parameter.</param>
    /// <param name="targetItem">The source method.</param>
    /// <param name="isTargetItemArray">Whether the actual parameter is an array.</param>
    /// <returns>True, if the parameters matches, false otherwise.</returns>
    private static bool IsAssignable(VEPowerBuilderItem methodParameter, VEPowerBuilderItem targetItem, bool? isTargetItemArray)
    {
        // For example PBVariableDeclarationItem

        var sourceItemType = methodParameter.Ancestor;
        if (sourceItemType == null || targetItem == null)
        {
            return false;
        }

        // Type names are compared case-insensitively by lowering both sides once here.
        var sourceItemName = sourceItemType.Name.ToLowerInvariant();
        var targetItemName = targetItem.Name.ToLowerInvariant();

        // Test any.
        if (sourceItemName.IsAny() && targetItemName.IsAny())
        {
            // If both parameters are any and considered as arrays, then they are assignable.
            if (methodParameter.IsArray)
            {
                // Two any-typed parameters still need the same arrayness: an any array formal
                // rejects a scalar any argument and the reverse. A null array flag counts as not
                // an array.
                if (!isTargetItemArray.GetValueOrDefault())
                {
                    return false;
                }
            }
            // Otherwise, if both types are any but only one is considered as array, then they are not assignable.
            else
            {
                if (isTargetItemArray.GetValueOrDefault())
                {
                    return false;
                }
            }
        }

        // Once the any-versus-any arrayness check has passed, any on either side matches
        // everything, including an array against a scalar.
        if (sourceItemName.IsAny() || targetItemName.IsAny())
        {
            return true;
        }

        // Test arrays.
        if (methodParameter.IsArray)
        {
            // For non-any types the arrayness must agree in both directions; a null flag on the
            // link is treated as scalar.
            if (!isTargetItemArray.GetValueOrDefault())
            {
                return false;
            }
        }
        else
        {
            if (isTargetItemArray.GetValueOrDefault())
            {
                return false;
            }
        }

        // Test objects.
        if (sourceItemName.Equals(targetItemName))
        {
            return true;
        }

        var typesAreCompatible = false;

        // A primitive formal only accepts a primitive argument, checked for compatibility in
        // either direction, so the pair is accepted when either type converts to the other. It
        // never falls through to the ancestor walk.
        if (sourceItemName.IsPrimitive())
        {
            typesAreCompatible = targetItemName.IsPrimitive();
            if (!typesAreCompatible)
            {
                return false;
            }

            return targetItemName.IsCompatible(sourceItemName) || sourceItemName.IsCompatible(targetItemName);
        }

        // typesAreCompatible is always false here, so this reduces to the ancestor test. It is
        // tried both ways, so a base type and a derived type match whichever side holds which.
        return !typesAreCompatible && (IsDerivable(targetItem, sourceItemType) || IsDerivable(sourceItemType, targetItem));
    }
    /// <summary>
    /// Verifies that the actual parameter method is assignable to the formal parameter.
    /// This also returns true for polymorphic methods e.g. the method (person) can be assigned to the formal (employee).
    /// To call on method = sourceItemType, sourceMethod = targetItem
    /// </summary>
    /// <returns>True, if the parameters matches, false otherwise.</returns>
    private static bool IsAssignable(List<VEPowerBuilderItem> actualParameters1, List<VEPowerBuilderLink> parametersLinks1,
        List<VEPowerBuilderItem> actualParameters2, List<VEPowerBuilderLink> parametersLinks2)
    {
        // The first list's count drives the loop, so the other three lists must be at least as
        // long.
        for (var i = 0; i < actualParameters1.Count; i++)
        {
            if (!IsAssignable(actualParameters1[i], parametersLinks1[i].IsArray, actualParameters2[i], parametersLinks2[i].IsArray))
            {
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// Verifies that the actual parameter method is assignable to the formal parameter.
    /// This also returns true for polymorphic methods e.g. the method (person) can be assigned to the formal (employee).
    /// </summary>
    /// <param name="method1">The formal parameter.</param>
    /// <param name="isArray1">Whether the formal parameter is an array.</param>
    /// <param name="method2">The source method.</param>
    /// <param name="isArray2">Whether the source parameter is an array.</param>
    /// <returns>True, if the parameters matches, false otherwise.</returns>
    private static bool IsAssignable(VEPowerBuilderItem method1, bool? isArray1, VEPowerBuilderItem method2, bool? isArray2)
    {
        // For example PBVariableDeclarationItem

        VEPowerBuilderItem sourceItemType = method1;
        VEPowerBuilderItem targetItem = method2;
        if (sourceItemType == null || targetItem == null)
        {
            return false;
        }
        // The same item instance matches at once, before names or arrayness are looked at.
        if (sourceItemType == targetItem)
        {
            return true;
        }
        var sourceItemName = sourceItemType.Name.ToLowerInvariant();
        var targetItemName = targetItem.Name.ToLowerInvariant();

        // Test any.
        if (sourceItemName.IsAny() && targetItemName.IsAny())
        {
            // If both parameters are any and considered as arrays, then they are assignable.
            if (isArray1.GetValueOrDefault())
            {
                // This mirrors the single-list overload, except the formal's arrayness comes from
                // isArray1 rather than from the item itself.
                if (!isArray2.GetValueOrDefault())
                {
                    return false;
                }
            }
            // Otherwise, if both types are any but only one is considered as array, then they are not assignable.
            else
            {
                if (isArray2.GetValueOrDefault())
                {
                    return false;
                }
            }
        }

        if (sourceItemName.IsAny() || targetItemName.IsAny())
        {
            return true;
        }

        // Test arrays.
        if (isArray1.GetValueOrDefault())
        {
            if (!isArray2.GetValueOrDefault())
            {
                return false;
            }
        }
        else
        {
            if (isArray2.GetValueOrDefault())
            {
                return false;
            }
        }

        // Test objects.
        if (sourceItemName.Equals(targetItemName))
        {
            return true;
        }

        var typesAreCompatible = false;

        if (sourceItemName.IsPrimitive())
        {
            typesAreCompatible = targetItemName.IsPrimitive();
            if (!typesAreCompatible)
            {
                return false;
            }

            return targetItemName.IsCompatible(sourceItemName) || sourceItemName.IsCompatible(targetItemName);
        }

        // As above, typesAreCompatible is always false at this point, so only the two-way ancestor
        // walk decides.
        return !typesAreCompatible && (IsDerivable(targetItem, sourceItemType) || IsDerivable(sourceItemType, targetItem));
        
    }

    /// <summary>
    /// Checks whether the source item or one of its ancestors has the name of the target item.
    /// </summary>
    public static bool IsDerivable(VEPowerBuilderItem sourceItem, VEPowerBuilderItem targetItem)
    {
        // This walks the source item and then its ancestor chain up to the root, comparing names
        // without regard to case. A null targetItem throws on first use.
        for (var typeDefinition = sourceItem; typeDefinition != null; typeDefinition = typeDefinition.Ancestor)
        {
            if (typeDefinition.Name.Equals(targetItem.Name, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Checks whether the source item or one of its ancestors has the given type name.
    /// </summary>
    public static bool IsDerivable(VEPowerBuilderItem sourceItem, string typeName)
    {
        for (var typeDefinition = sourceItem; typeDefinition != null; typeDefinition = typeDefinition.Ancestor)
        {
            if (typeDefinition.Name.Equals(typeName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Gets the parameters of a method.
    /// </summary>
    /// <param name="method">The method.</param>
    /// <returns>The parameters of the method.</returns>
    public static List<VEPowerBuilderItem> GetParameters(VEPowerBuilderItem method)
    {
        List<VEPowerBuilderItem> parameters = new List<VEPowerBuilderItem>();
        // Parameters follow the enumeration order of Children. Callers pair them by index with
        // argument lists, so that order has to match declaration order.
        foreach (KeyValuePair<string, VEParserItemBase> pair in method.Children)
        {
            VEParserItemBase child = pair.Value;
            // The parameter's Ancestor, its declared type, is added rather than the declaration
            // symbol.
            if (child.Type == VEItemType.PBParameter)
                parameters.Add((child as VEPowerBuilderItem).Ancestor);
        }

        return parameters;
    }

    public static List<VEPowerBuilderItem> GetMethodParameters(VEPowerBuilderItem method)
    {
        List<VEPowerBuilderItem> parameters = new List<VEPowerBuilderItem>();
        foreach (KeyValuePair<string, VEParserItemBase> pair in method.Children)
        {
            VEParserItemBase child = pair.Value;
            if (child.Type == VEItemType.PBParameter)
                parameters.Add(child as VEPowerBuilderItem);
        }

        return parameters;
    }

    /// <summary>
    /// Returns a list of items, or objects from parameter links. Returns the item if it is not a variable, returns the type of the variable otherwise
    /// 
    /// Will assert type of db object
    /// 
    /// is used to populate actual parameters of reference list
    /// </summary>
    public static List<VEPowerBuilderItem> GetParameters(List<VEPowerBuilderLink> links)
    {
        var list = new List<VEPowerBuilderItem>();

        if (links == null)
        {
            return list;
        }

        foreach (VEPowerBuilderLink parameterLink in links)
        {
            var destinationLinkedItem = parameterLink.Destination as VEPowerBuilderItem;
            // Virtual items stand for their own type. A literal-array link yields the virtual
            // item's Ancestor instead.
            if (destinationLinkedItem.Type == VEItemType.Virtual)
            {
                if (parameterLink.TypeOfLink == VELinkType.PBLiteralItemArray)
                    list.Add(destinationLinkedItem.Ancestor);
                else
                    list.Add(destinationLinkedItem);
            }
            else
            {
                // This normalises IsArray once per link, since it mutates the link that later
                // calls read. A null flag becomes true when the destination is declared as an
                // array, and an explicit false becomes null, so from then on null means "not an
                // array".
                if (parameterLink.IsArraySetup == false)
                {
                    parameterLink.IsArraySetup = true;
                    if (parameterLink.IsArray == null)
                    {
                        if (destinationLinkedItem.IsArray)
                            parameterLink.IsArray = true;
                    }
                    else
                    {
                        if (parameterLink.IsArray == false)
                            parameterLink.IsArray = null;
                    }
                }

                // First we check variable usage is required or not
                if (parameterLink.IsArray == null)
                {
                    // Only a scalar variable whose type child records a database column type is
                    // mapped to a language type; every other case yields the declared Ancestor.
                    if (destinationLinkedItem.Type == VEItemType.PBVariableDeclarationContainerItem)
                    {
                        string typeItemId = destinationLinkedItem.ParserId.GenerateID("type");
                        VEParserItemBase typeItem;

                        if (destinationLinkedItem.Children.TryGetValue(typeItemId, out typeItem))
                        {
                            // variable declaration with db_type
                            VEParserAttributeBase dbTypeName = typeItem.Attributes.Where(a => a.AttributeType == VEAttributeType.LinkedParserItemFullName).FirstOrDefault();

                            if (dbTypeName != null)
                            {
                                // mapping type value
                                string mappingTypeName = GetMappingTypeName(dbTypeName.Value);

                                // add mapping type 
                                VEPowerBuilderObjectItem mappingTypeItem = VEPowerBuilderItem.CreateVirtualItem(
                                    typeItemId.GenerateID("typeName"),
                                    mappingTypeName);
                                list.Add(mappingTypeItem); // variable declaration with db_type

                            }
                            else
                            {
                                list.Add(destinationLinkedItem.Ancestor); // variable declaration without db_type
                            }
                        }
                        else
                        {
                            list.Add(destinationLinkedItem.Ancestor); // variable declaration without db_type
                        }
                    }
                    // If not
                    else
                    {
                        list.Add(destinationLinkedItem.Ancestor); // variable declaration without db_type
                    }
                }
                else
                {
                    // variable declaration without db_type
                    list.Add(destinationLinkedItem.Ancestor);
                }
            }
        }

        return list;
    }

    private static string GetMappingTypeName(string dbTypeName)
    {      
        var type = dbTypeName;
        // The size or precision suffix is dropped before matching, so "numeric(10,2)" is looked up
        // as "numeric".
        var index = dbTypeName.IndexOf('(');

        if (index != -1)
            type = dbTypeName.Substring(0, index);

        // Matching trims and ignores case. Any type not listed falls back to "any", which
        // IsAssignable accepts against every type.
        switch (type.ToLower().Trim())
        {
            // TEXT
            case "char":
            case "varchar":
            case "nchar":
            case "nvarchar":
            case "text":
            case "ntext":
            case "uniqueidentifierstr":
            case "long varchar":
            case "long nvarchar":
            case "xml":
                return "string";

            // NUMERIC
            case "numeric":
            case "money":
            case "smallmoney":
            case "decimal":
                return "decimal";

            // BOOLEAN
            case "bit":
                return "boolean";

            // INTEGER
            case "tinyint":
            case "smallint":
            case "integer":
            case "int":
                return "integer";

            // LONG
            case "bigint":
                return "long";

            // REAL
            case "float":
            case "real":
                return "real";

            // DOUBLE
            case "double":
                return "double";

            // BLOB
            case "varbinary":
            case "image":
            case "long varbit":
            case "varbit":
            case "binary":
            case "long binary":
            case "uniqueidentifier":
                return "blob";

            case "date":
                return "date";

            case "time":
                return "time";

            case "timestamp":
            case "datetime":
            case "smalldatetime":
                return "DateTime";

            default:
                return "any";
        }
    }

    /// <summary>
    /// Works with this method as if we work with a method signature  (identical method names)
    /// </summary>
    public static bool FindMethod(VEPowerBuilderItem method, List<VEPowerBuilderItem> actualParameters, List<VEPowerBuilderLink> parametersLinks)
    {
        // Checks wether the parameters are assignable or not.
        return IsAssignable(method, actualParameters, parametersLinks);
    }

    /// <summary>
    /// Each parameter is checked in relation to the parameter of a method
    /// </summary>
    public static bool FindMethod(List<VEPowerBuilderItem> actualParameters1, List<VEPowerBuilderLink> parametersLinks1, 
        List<VEPowerBuilderItem> actualParameters2, List<VEPowerBuilderLink> parametersLinks2)
    {
        // Checks wether the parameters are assignable or not.
        return IsAssignable(actualParameters1, parametersLinks1, actualParameters2, parametersLinks2);
    }
    /// <summary>
    /// Get distance from formal to actual 
    /// 
    /// for 2 identical types it is 0, for an actual of type any it is minus infinite
    /// and for a formal of type any it is infinite
    /// for 2 object alike parameter is 0
    /// and for distant object is distance between
    /// </summary>
    /// <param name="formal">the formal parameter</param>
    /// <param name="actual">the actual parameter</param>
    public static int GetRank(VEPowerBuilderItem formal, VEPowerBuilderItem actual)
    {
        var formalParameterTypeName = formal.Name.ToLowerInvariant();
        var actualParameterTyeName = actual.Name.ToLowerInvariant();

        // Lower ranks mean a closer match. An identical name ranks 0, an any-typed actual ranks
        // below everything, and an any-typed formal ranks above everything.
        if (formalParameterTypeName.Equals(actualParameterTyeName))
        {
            return 0;
        }

        if (actualParameterTyeName.IsAny())
        {
            return int.MinValue;
        }

        if (formalParameterTypeName.IsAny())
        {
            return int.MaxValue;
        }

        if (formalParameterTypeName.IsPrimitive())
        {
            // For a primitive formal, the rank comes entirely from the primitive table, with no
            // ancestor walk.
            return formalParameterTypeName.GetPrimitiveRank(actualParameterTyeName);
        }

        var rank = PBTypeExtensions.GetDerivableRank(formal, actual);

        // int.MaxValue from GetDerivableRank signals no relation from formal to actual, so the
        // relation is tried in the other direction.
        if (rank.Equals(int.MaxValue))
        {
            rank = PBTypeExtensions.GetDerivableRank(actual, formal);
        }

        return rank;
    }

    /// <summary>
    /// This function matches the parameters of two methods.
    /// 
    /// Does not use isArray, only compares the ancestors of the parameters
    /// </summary>
    public static bool MatchMethod(VEPowerBuilderItem sourceMethod, VEPowerBuilderItem targetMethod)
    {
        // Only the count of sourceMethod's parameters is checked; a target with fewer parameters
        // throws, and extra target parameters are ignored.
        var sourceParameters = sourceMethod.Children.Values.Where(v => v.Type == VEItemType.PBParameter).ToList();
        var targetParameters = targetMethod.Children.Values.Where(v => v.Type == VEItemType.PBParameter).ToList();

        for (var i = 0; i < sourceParameters.Count; i++)
        {
            var sourceParameter = sourceParameters[i] as VEPowerBuilderObjectItem;
            var targetParameter = targetParameters[i] as VEPowerBuilderObjectItem;

            // Declared types are compared by reference, so two distinct items with the same name
            // do not match.
            if (sourceParameter.Ancestor != targetParameter.Ancestor)
            {
                return false;

            }
        }

        return true;
    }
}
