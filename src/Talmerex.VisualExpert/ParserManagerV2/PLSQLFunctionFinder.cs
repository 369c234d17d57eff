/*
 * Resolves which PL/SQL function, procedure or type constructor a call refers to by picking among
 * overloads. A public Find takes the called item and the call's link, turns a type item into its
 * constructor, derives one argument type per parameter link, gathers the callable overloads and
 * asks PLSQLTypeSystem.FindMethod to rank each one. When several overloads match, MethodRank
 * compares their ranks argument by argument and keeps the lowest. The generic Oracle object type
 * chosen in the constructor serves as the fallback type for arguments that cannot be typed, and it
 * is passed into each match together with IsApproximateResolutionEnabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PLSQLFunctionFinder
    {
        /// <summary>
        /// Fallback argument type, and it is handed to PLSQLTypeSystem.FindMethod. It stays null
        /// when the dictionary is null or has no "oracleobject" entry, and then untyped arguments
        /// become null.
        /// </summary>
        public VEPLSQLSystemType PLSQLOracleObject { get; set; }

        /// <summary>
        /// Passed unchanged to PLSQLTypeSystem.FindMethod for every overload checked. The
        /// constructor sets it to false, so callers must switch it on themselves.
        /// </summary>
        public bool IsApproximateResolutionEnabled { get; set; }

        public PLSQLFunctionFinder(Dictionary<string, VEPLSQLSystemType> SystemTypes)
        {
            IsApproximateResolutionEnabled = false;

            if (SystemTypes == null)
            {
                return;
            }

            VEPLSQLSystemType type;

            if (SystemTypes.TryGetValue("oracleobject", out type))
            {
                PLSQLOracleObject = type;
            }
        }

        /// <summary>
        /// Universal and JooqFactory items are swapped for their constructor first. If no
        /// constructor child exists, or the item is not a function item, the result is null rather
        /// than an empty list.
        /// </summary>
        public List<VESqlServerItem> Find(VESqlServerItem foundFunction, VEPlSqlServerLink link)
        {
            if (foundFunction.Type == VEItemType.PLSQLUniversal || foundFunction.Type == VEItemType.JooqFactory)
            {
                foundFunction = GetConstructorFromType(foundFunction);

                if (foundFunction == null)
                {
                    return null;
                }
            }

            if (foundFunction.IsNonFunctionItem())
            {
                return null;
            }

            List<VEPlSqlServerLink> parameters = link.Parameters;

            return Find(foundFunction, parameters);
        }

        /// <summary>
        /// Differs from Find in one way: when a type item has children but no constructor child,
        /// the type itself comes back as the only match instead of null.
        /// </summary>
        public List<VESqlServerItem> FindTypeConstructor(VESqlServerItem foundFunction, VEPlSqlServerLink link)
        {
            if (foundFunction.Type.IsTypeItem())
            {
                VESqlServerItem type = foundFunction;

                foundFunction = GetConstructorFromType(foundFunction);

                if (foundFunction == null)
                {
                    return new List<VESqlServerItem>() { type };
                }
            }

            if (foundFunction.IsNonFunctionItem())
            {
                return null;
            }

            List<VEPlSqlServerLink> parameters = link.Parameters;

            return Find(foundFunction, parameters);
        }

        /// <summary>
        /// The constructor is the child whose ID is generated from the type's own parser ID and
        /// name, meaning a child that shares the type's name. A childless item is returned
        /// unchanged. A missing child, or one that is not a VESqlServerItem, gives null.
        /// </summary>
        public VESqlServerItem GetConstructorFromType(VESqlServerItem foundFunction)
        {
            if (foundFunction.Children == null || foundFunction.Children.Count == 0)

                return foundFunction;

            VEParserItemBase constructor = null;

            string id = ParserExtensions.GenerateID(foundFunction.ParserId, foundFunction.Name);

            foundFunction.Children.TryGetValue(id, out constructor);

            return constructor as VESqlServerItem;
        }

        /// <summary>
        /// Returns every overload that FindMethod accepts, then narrows the list only when there is
        /// more than one. With zero or several matches, a system type short-circuits to itself,
        /// even when nothing matched. With zero matches, any other item gives an empty list.
        /// </summary>
        private List<VESqlServerItem> Find(VESqlServerItem function, List<VEPlSqlServerLink> parameters)
        {
            List<VESqlServerItem> methodsMatching = new List<VESqlServerItem>();

            List<VESqlServerItem> actualParameters = GetParameters(parameters);

            List<VESqlServerItem> overloads = GetAllOverloads(function);

            List<MethodRank> methodRanks = new List<MethodRank>();


            foreach (VESqlServerItem method in overloads)
            {
                // A null rank list means the overload cannot take these arguments. Otherwise the
                // list holds one rank per argument position.
                List<int> methodRank = VerifyMethod(method, actualParameters, parameters);

                if (methodRank == null)
                {
                    continue;
                }

                methodRanks.Add(new MethodRank(method, methodRank));
                methodsMatching.Add(method);
            }

            if (methodRanks.Count != 1)
            {
                if (function is VEPLSQLSystemType)
                {
                    return new List<VESqlServerItem>() { function };
                }

                if (methodRanks.Count > 1)
                {
                    List<VESqlServerItem> specificMethodsMatching =
                        MethodRank.GetMostSpecificMethod(methodRanks,
                            parameters == null ? 0 : parameters.Count);

                    // Null means the ranks never separated the candidates, so every accepted
                    // overload is returned and the caller sees an ambiguous result.
                    if (specificMethodsMatching != null)

                        methodsMatching = specificMethodsMatching;
                }
            }

            return methodsMatching;
        }

        /// <summary>
        /// Matches by parameter count only, with no type ranking. For example, a generic call with
        /// two parameters keeps every overload that declares exactly two.
        /// </summary>
        public List<VESqlServerItem> Find(VESqlServerItem genericSqlItem, VESqlServerItem plsqlItem)
        {
            List<VESqlServerItem> methodsMatching = new List<VESqlServerItem>();

            List<VESqlServerItem> actualParameters = PLSQLTypeSystem.GetGSQLItemMethodParameters(genericSqlItem);

            List<VESqlServerItem> overloads = GetAllOverloads(plsqlItem);

            foreach (VESqlServerItem method in overloads)
            {
                List<VESqlServerItem> expectedParameters = PLSQLTypeSystem.GetMethodParameters(method);

                if (actualParameters.Count == expectedParameters.Count)
                {
                    methodsMatching.Add(method);
                }
            }

            return methodsMatching;
        }

        private List<int> VerifyMethod(VESqlServerItem method,
                                       List<VESqlServerItem> actualParameters,
                                       List<VEPlSqlServerLink> parametersLinks)
        {
            return PLSQLTypeSystem.FindMethod(method,
                                              actualParameters,
                                              parametersLinks,
                                              PLSQLOracleObject,
                                              IsApproximateResolutionEnabled);
        }

        private bool NumberOfParametersMatches(VESqlServerItem method,
                                               List<VESqlServerItem> actualParameters)
        {
            int parametersCount;
            if (method is VEPLSQLSystemType)
            {
                VEPLSQLSystemType plSqlsystemType = method as VEPLSQLSystemType;
                parametersCount = plSqlsystemType.SystemAttributes.Values.ToList().Count;
            }
            else
                parametersCount = method.Children.Count(c => c.Value.Type == VEItemType.PL_Parameter);

            return actualParameters.Count == parametersCount;
        }

        /// <summary>
        /// Produces one type per link in the same order, so position i lines up with parameter i in
        /// FindMethod. A null list gives an empty list, which reads as a call with no arguments.
        /// </summary>
        public List<VESqlServerItem> GetParameters(List<VEPlSqlServerLink> links)
        {
            List<VESqlServerItem> parameters = new List<VESqlServerItem>();

            if (links == null)
            {
                return parameters;
            }

            foreach (VEPlSqlServerLink link in links)
            {
                parameters.Add(GetParameterType(link));
            }

            return parameters;
        }

        public VESqlServerItem GetParameterTypeOLD(VEPlSqlServerLink link)
        {
            VESqlServerItem item = link.Destination as VESqlServerItem;

            if (item != null)
            {
                if (link.TypeOfLink == VELinkType.In)
                {
                    return item;
                }

                if (item.Ancestor == null)
                {
                    return PLSQLOracleObject;
                }

                return item.Ancestor;
            }

            return PLSQLOracleObject;
        }

        /// <summary>
        /// Any argument whose type is unknown is typed as PLSQLOracleObject. This covers a
        /// destination that is missing or not a VESqlServerItem, a virtual or unextracted resolved
        /// item, and a column.
        /// </summary>
        public VESqlServerItem GetParameterType(VEPlSqlServerLink link)
        {
            VESqlServerItem item = link.Destination as VESqlServerItem;

            VESqlServerItem type = GetParameterAncestor(item);

            if (type == null || IsVirtualItem(type) || IsColumnWithNoAncestor(type))
            {
                return PLSQLOracleObject;
            }

            return type;
        }

        /// <summary>
        /// Every column counts here, whatever it resolves from, so column arguments always fall
        /// back to the generic Oracle object type.
        /// </summary>
        private bool IsColumnWithNoAncestor(VESqlServerItem item)
        {
            bool result = item.Type == VEItemType.Column;

            // we don't know the column ancestors!

            return result;
        }

        private bool IsVirtualItem(VESqlServerItem item)
        {
            return
                // item has not been extracted.
                item.Type == VEItemType.Virtual ||

                // item was not extracted from any source code.

                (item.SourceCodeExtractedId == -1 &&

                // item is not the specific Oracle object type.

                !(item is VEPLSQLSystemType));
        }

        /// <summary>
        /// Walks up the Ancestor chain and stops at the first record type. For example, in a chain
        /// a, b, c where b is a record type, the result is b. With no record type in the chain the
        /// result is c, the topmost item. A null input returns null.
        /// </summary>
        private VESqlServerItem GetParameterAncestor(VESqlServerItem item)
        {
            VESqlServerItem ancestor = item;

            while (ancestor != null)
            {
                if (ancestor.Type == VEItemType.PL_RecordType)
                {
                    break;
                }

                item = ancestor;
                ancestor = ancestor.Ancestor;
            }

            return ancestor ?? item;
        }

        // returns the function and all its overloads.

        private List<VESqlServerItem> GetAllOverloads(VESqlServerItem firstMethod)
        {
            List<VESqlServerItem> overloads = new List<VESqlServerItem>();

            overloads.Add(firstMethod);

            if (firstMethod.Overloads != null)
            {
                foreach (VEParserItemBase item in firstMethod.Overloads)
                {
                    // item has not been extracted.

                    if (item.SourceCodeExtractedId == -1 &&

                        // item is not the specific Oracle object type.

                        !(item is VEPLSQLSystemType))
                    {
                        continue;
                    }

                    overloads.Add(item as VESqlServerItem);
                }
            }


            return overloads;
        }

        private List<VESqlServerItem> GetAllOverloadsAndDuplicates(VESqlServerItem firstMethod)
        {
            List<VESqlServerItem> overloads = new List<VESqlServerItem>();

            overloads.Add(firstMethod);

            if (firstMethod.Overloads != null)
            {
                foreach (VEParserItemBase item in firstMethod.Overloads)
                {
                    // item has not been extracted.

                    if (item.SourceCodeExtractedId == -1 &&

                        // item is not the specific Oracle object type.

                        !(item is VEPLSQLSystemType))
                    {
                        continue;
                    }

                    overloads.Add(item as VESqlServerItem);
                }
            }

            if (firstMethod.Duplicates != null)
            {
                List<VESqlServerItem> duplicates = firstMethod.Duplicates.Values.ToList();

                foreach (VESqlServerItem method in duplicates)
                {
                    // item has not been extracted.

                    if (method.SourceCodeExtractedId == -1 &&

                        // item is not the specific Oracle object type.

                        !(method is VEPLSQLSystemType))
                    {
                        continue;
                    }

                    overloads.AddRange(GetAllOverloadsAndDuplicates(method));
                }

            }


            return overloads;
        }

        /// <summary>
        /// Pairs an overload with the rank list FindMethod produced for it. For each argument
        /// position, the lower value wins when overloads are compared.
        /// </summary>
        public class MethodRank
        {
            public VESqlServerItem Method { get; set; }

            public List<int> Ranks { get; set; }

            public MethodRank(VESqlServerItem method, List<int> ranks)
            {
                Method = method;
                Ranks = ranks;
            }

            /// <summary>
            /// Uses the first entry's rank count for every entry. Candidates are filtered position
            /// by position until one remains, and null is returned when ranks are empty or ties
            /// remain at the end.
            /// </summary>
            public static List<VESqlServerItem> GetMostSpecificMethod(List<MethodRank> methods)
            {
                int parametersCount = methods[0].Ranks.Count;

                // Case of constructor ()

                if (parametersCount == 0)
                {
                    return null;
                }

                for (int i = 0; i < parametersCount; i++)
                {
                    List<MethodRank> lowest = GetLowestRanks(methods, i);

                    if (lowest.Count == 1)
                    {
                        return new List<VESqlServerItem>() { lowest[0].Method };
                    }

                    methods = lowest;
                }

                return null;
            }

            /// <summary>
            /// Any candidate with no ranks, such as a parameterless constructor, stops the
            /// comparison with null. The same happens when no arguments were passed, because then
            /// there is no position left to compare.
            /// </summary>
            public static List<VESqlServerItem> GetMostSpecificMethod(List<MethodRank> methods, int passedParametersCount)
            {
                int parametersCount;

                // Case of constructor ()

                if (methods.Any(x => x.Ranks.Count == 0))
                {
                    return null;
                }

                parametersCount = Math.Min(passedParametersCount, methods.Min(x => x.Ranks.Count));
                // Only the positions of the passed arguments are compared, capped at the shortest
                // rank list, so indexing up to parametersCount never runs past a rank list. Every
                // entry survives this filter, so the list is never empty.
                methods = methods.Where(x => x.Ranks.Count >= parametersCount).ToList();

                // Example: ranks A=[0,2] and B=[0,1] with two arguments. At position 0 both have 0
                // and both survive. At position 1, B's 1 is lowest, so B alone is returned.
                for (int i = 0; i < parametersCount; i++)
                {
                    List<MethodRank> lowest = GetLowestRanks(methods, i);

                    if (lowest.Count == 1)
                    {
                        return new List<VESqlServerItem>() { lowest[0].Method };
                    }

                    methods = lowest;
                }

                return null;
            }

            /// <summary>
            /// Keeps every candidate that ties on the smallest rank at this position, so ties carry
            /// forward to the next position.
            /// </summary>
            private static List<MethodRank> GetLowestRanks(List<MethodRank> methods, int parameterIndex)
            {
                int lowest = methods.Min(m => m.Ranks[parameterIndex]);

                return methods.Where(m => m.Ranks[parameterIndex] == lowest).ToList();
            }
        }
    }
}
