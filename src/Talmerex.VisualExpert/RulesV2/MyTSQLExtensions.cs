/*
 * Flattens a loaded built-in T-SQL type tree into the generic Children collections of
 * VEParserItemBase. Each item, member, parameter and overload is attached under a numeric string
 * key. One counter runs through the whole walk, so keys never repeat within a single call.
 * TSQLRulesReader calls FillDatas on each top-level type only after ancestors are resolved, so by
 * then every node's SystemAttributes and Overloads are complete.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.TSQL.Extensions;
using System;

namespace Talmerex.VisualExpert.RulesV2
{
    public static class MyTSQLExtensions
    {
        public static void FillDatas(this VETSQLSystemType veItem)
        {
            // Casting to the base type makes the Add calls below go to the base-class Children,
            // which accepts any VEParserItemBase, and not to the typed Children that the derived
            // type exposes.
            VEParserItemBase item = veItem;
            // Keys start at "1" because the counter is incremented before each use. For two
            // existing children, then one member holding one parameter, the keys are "1", "2", "3"
            // and "4".
            var index = 0;
            foreach (var sub in veItem.Children.Values)
            {
                index++;
                item.Children.Add(index.ToString(), sub);
            }

            foreach (VETSQLSystemType systemtype in veItem.SystemAttributes.Values)
            {
                index++;
                item.Children.Add(index.ToString(), systemtype);
                // Parameters and members of this member are attached under the member itself, not
                // under the root item.
                var ms = systemtype as VEParserItemBase;
                foreach (var param in systemtype.SystemAttributes.Values)
                {
                    index++;
                    ms.Children.Add(index.ToString(), param);
                    if (param.Type == VEItemType.TS_Function)
                    {
                        var ma = param as VEParserItemBase;
                        foreach (var member in param.SystemAttributes.Values)
                        {
                            index++;
                            ma.Children.Add(index.ToString(), member);
                        }
                        // Overloads of a nested function are attached beside it under the same
                        // member (ms), and not under the function. Each overload's own parameters
                        // then go under that overload.
                        if (param.Overloads != null)
                        {
                            foreach (var overload in param.Overloads)
                            {
                                index++;
                                ms.Children.Add(index.ToString(), overload);
                                var func = overload as VETSQLSystemType;
                                if (func != null)
                                {
                                    var tf = func as VEParserItemBase;
                                    foreach (var member in func.SystemAttributes.Values)
                                    {
                                        index++;
                                        tf.Children.Add(index.ToString(), member);
                                    }
                                }
                            }
                        }
                    }

                }

                // When a top-level member is itself a function, its overloads are hoisted to the
                // root item's Children, and their parameters go under each overload.
                if (systemtype.Type == VEItemType.TS_Function)
                {
                    if (systemtype.Overloads != null)
                    {
                        foreach (var overload in systemtype.Overloads)
                        {
                            index++;
                            item.Children.Add(index.ToString(), overload);
                            var func = overload as VETSQLSystemType;
                            if (func != null)
                            {
                                foreach (var member in func.SystemAttributes.Values)
                                {
                                    index++;
                                    overload.Children.Add(index.ToString(), member);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
