/*
 * Flattens a PL/SQL system type into numbered Children entries: children first, then its
 * attributes with their nested sub-attributes and overloads. One counter is shared across all
 * nodes filled during a call, so keys keep rising instead of restarting. For example, two children
 * get "1" and "2" on the item. An attribute after them gets "3", and its first sub-attribute gets
 * "4" under that attribute. Only items whose Type is PL_Variable are expanded further into their
 * own attributes and overloads. When Overloads is null, that step is skipped.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.RulesV2
{
    #region Extension
    public static class MyPLSQLExtensions
    {
        public static void FillDatas(this VEPLSQLSystemType veItem)
        {
            VEParserItemBase node = veItem;
            int level = 0;

            foreach (VEPLSQLSystemType child in veItem.Children.Values)
            {
                level++;
                node.Children.Add(level.ToString(), child);
            }

            foreach (VEPLSQLSystemType attribute in veItem.SystemAttributes.Values)
            {
                level++;
                node.Children.Add(level.ToString(), attribute);

                VEParserItemBase attributeNode = attribute;


                // Sub-attributes are added under the attribute itself, not under the top item.
                foreach (VEPLSQLSystemType attributeOfAttribute in attribute.SystemAttributes.Values)
                {
                    level++;
                    attributeNode.Children.Add(level.ToString(), attributeOfAttribute);

                    if (attributeOfAttribute.Type != VEItemType.PL_Variable)
                    {
                        continue;
                    }
                    else
                    {

                        VEParserItemBase attributeOfAttributeNode = attributeOfAttribute;
                        foreach (VEPLSQLSystemType attributeOfAttributeOfAttribute in attributeOfAttribute.SystemAttributes.Values)
                        {
                            level++;
                            attributeOfAttributeNode.Children.Add(level.ToString(), attributeOfAttributeOfAttribute);
                        }

                        // Overloads of a PL_Variable sub-attribute are added to the attribute's
                        // node, not to the sub-attribute. Each overload's attributes go under that
                        // overload. Overloads that are not VEPLSQLSystemType are added but not
                        // expanded.
                        if (attributeOfAttribute.Overloads == null)
                            continue;
                        else
                            foreach (VEParserItemBase overload in attributeOfAttribute.Overloads)
                            {
                                level++;
                                attributeNode.Children.Add(level.ToString(), overload);

                                VEPLSQLSystemType overloadNode = overload as VEPLSQLSystemType;
                                if (overloadNode != null)
                                {
                                    VEParserItemBase overloadAttributeNode = overloadNode;

                                    foreach (VEPLSQLSystemType overloadAttribute in overloadNode.SystemAttributes.Values)
                                    {
                                        level++;
                                        overloadAttributeNode.Children.Add(level.ToString(), overloadAttribute);
                                    }
                                }
                            }
                    }
                }

                // For a top-level PL_Variable attribute, its overloads are added directly to the
                // item, and each overload's attributes go under the overload.
                if (attribute.Type != VEItemType.PL_Variable)
                {
                    continue;
                }
                else
                {
                    if (attribute.Overloads == null)
                        continue;
                    else
                        foreach (VEParserItemBase overload in attribute.Overloads)
                        {
                            level++;
                            node.Children.Add(level.ToString(), overload);

                            VEPLSQLSystemType overloadNode = overload as VEPLSQLSystemType;

                            if (overloadNode != null)
                            {
                                foreach (VEPLSQLSystemType overloadAttribute in overloadNode.SystemAttributes.Values)
                                {
                                    level++;
                                    overload.Children.Add(level.ToString(), overloadAttribute);
                                }
                            }
                        }
                }
            }

        }
    }
    #endregion
}
