/*
 * Works out which overloads of a PowerBuilder function a call, or another function, refers to.
 * Each public entry point first expands a function into its overload list through GetAllOverloads.
 * It then filters that list by parameter count and, through PBTypeSystem, by parameter types. When
 * a call's arguments fit several overloads, GetIndicesOfMostSpecificMethods narrows them one
 * parameter at a time using PBTypeSystem.GetRank. The class has no fields, so its methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class FunctionFinder
    {

        #region Public
        /// <summary>
        /// Returns each overload of targetFunction that IsMatch accepts against
        /// singleSourceFunction. The source is compared as a single item and its own overloads are
        /// not expanded. The list is empty when nothing fits.
        /// </summary>
        public List<VEPowerBuilderItem> Match(VEPowerBuilderItem singleSourceFunction, VEPowerBuilderItem targetFunction)
        {
            List<VEPowerBuilderItem> result = new List<VEPowerBuilderItem>();
            List<VEPowerBuilderItem> targetMethods = GetAllOverloads(targetFunction);

            foreach (var targetMethod in targetMethods) 
            {
                if (IsMatch(singleSourceFunction, targetMethod))
                    result.Add(targetMethod);
            }
            return result;
        }

        /// <summary>
        /// Takes the PBParameter children of both functions in the order the Children dictionary
        /// yields them and compares them by position. A pair is rejected when the array flags
        /// differ, or when the flags agree but the Ancestor values differ. A match therefore needs
        /// equal array flags and equal Ancestor at every position. Two functions with no parameters
        /// match.
        /// </summary>
        private bool IsMatch(VEPowerBuilderItem sourceFunction, VEPowerBuilderItem targetFunction)
        {
            var targetParameters = targetFunction.Children.Values.Where(p => p.Type == VEItemType.PBParameter).ToList();
            var sourceParameters = sourceFunction.Children.Values.Where(p => p.Type == VEItemType.PBParameter).ToList();

            if (sourceParameters.Count != targetParameters.Count)
                return false;

            for (var i = 0; i < sourceParameters.Count; i++)
            {
                var sourceParameter = sourceParameters[i] as VEPowerBuilderItem;
                var targetParameter = targetParameters[i] as VEPowerBuilderItem;

                if (sourceParameter.Ancestor != targetParameter.Ancestor && sourceParameter.IsArray == targetParameter.IsArray)
                    return false;

                if (sourceParameter.IsArray != targetParameter.IsArray)
                    return false;

            }
            return true;
        }

        /// <summary>
        /// Treats the link's Parameters as the actual arguments of a call and resolves them against
        /// the overloads of foundFunction.
        /// </summary>
        public List<VEPowerBuilderItem> Find(VEPowerBuilderItem foundFunction, VEPowerBuilderLink link)
        {
             List<VEPowerBuilderLink> parameters = link.Parameters;
             return this.Find(foundFunction, parameters);
        }

        /// <summary>
        /// True when both links carry the same number of arguments and PBTypeSystem.FindMethod
        /// accepts the two argument lists against each other.
        /// </summary>
        public bool Find(VEPowerBuilderLink sourceLink, VEPowerBuilderLink targetLink)
        {
            return this.VerifyMethod(sourceLink, targetLink);
        }

        /// <summary>
        /// Keeps each target overload that CompareMethod rejects against every source overload. For
        /// example, with source f(int) and target f(int), f(string), if only the two f(int) methods
        /// compare equal, the result is [f(string)].
        /// </summary>
        public List<VEPowerBuilderItem> GetFunctionOverloads(
            VEPowerBuilderObjectItem sourceFunction, VEPowerBuilderObjectItem targetFunction)
        {
            List<VEPowerBuilderItem> result = new List<VEPowerBuilderItem>();

            List<VEPowerBuilderItem> sourceMethods = this.GetAllOverloads(sourceFunction);
            List<VEPowerBuilderItem> targetMethods = this.GetAllOverloads(targetFunction);

            foreach (var targetMethod in targetMethods)
            {
                // Counts the source methods that compare equal to this target; only whether the
                // count is zero matters.
                var isOverload = 0;
                foreach (var sourceMethod in sourceMethods)
                {
                    if (this.CompareMethod(sourceMethod, targetMethod))
                        isOverload++;
                }

                if (isOverload == 0)
                    result.Add(targetMethod);
            }
            return result;
        }

        #endregion

        #region Private

        /// <summary>
        /// Filters the overloads with VerifyMethod. When more than one survives, the list is
        /// reduced to the most specific ones, and it can still hold several entries if ranks tie on
        /// every parameter. When none survives, HasVirtualParametersItem may add one fallback
        /// candidate.
        /// </summary>
        private List<VEPowerBuilderItem> Find(VEPowerBuilderItem function, List<VEPowerBuilderLink> parameters)
        {
            List<VEPowerBuilderItem> matchingMethods = new List<VEPowerBuilderItem>();

            List<VEPowerBuilderItem> overloadedMethods = this.GetAllOverloads(function);
            // Both the derived items and the raw links are passed on, because
            // PBTypeSystem.FindMethod takes both forms.
            List<VEPowerBuilderItem> actualParameters = PBTypeSystem.GetParameters(parameters);

            foreach (var overloadedMethod in overloadedMethods)
            {
                if (this.VerifyMethod(overloadedMethod, actualParameters, parameters))
                    matchingMethods.Add(overloadedMethod);
            }

            // If two or more methods match the actual parameters, the most specific method is found
            if (matchingMethods.Count > 1)
            {
                matchingMethods = this.GetMostSpecificMethod(matchingMethods, actualParameters);
            }

            if (matchingMethods.Count == 0)
            {
                // Adds to the empty matchingMethods list in place, so whatever it adds is what
                // gets returned.
                this.HasVirtualParametersItem(overloadedMethods, parameters, actualParameters, matchingMethods);
            }

            return matchingMethods;
        }

        /// <summary>
        /// Acts only when at least one argument link has a Destination whose Type is None. In that
        /// case it adds the first candidate whose parameter count equals the argument count. With
        /// null links, or no such link, the list is left unchanged.
        /// </summary>
        private void HasVirtualParametersItem(List<VEPowerBuilderItem> candidateMethods, List<VEPowerBuilderLink> parameters, List<VEPowerBuilderItem> actualParameters, List<VEPowerBuilderItem> matchingMethods)
        {
            if (parameters == null)
                return;

            var residualTemplatedList = false;

            foreach (var parameter in parameters)
            {
                if (parameter.Destination != null)
                {
                    if (parameter.Destination.Type == VEItemType.None)
                    {
                        residualTemplatedList = true;
                        break;
                    }
                }
            }

            if (residualTemplatedList == false)
                return;

            // Candidates keep GetAllOverloads order, so the first method itself is preferred over
            // its listed overloads.
            var residuFound = candidateMethods.Where(m => this.NumberOfParametersMatches(m, actualParameters)).ToList();

            if (residuFound.Count > 0)
                matchingMethods.Add(residuFound[0]);
        }

        /// <summary>
        /// Zero-parameter methods are accepted on the count check alone, without consulting
        /// PBTypeSystem.
        /// </summary>
        private bool VerifyMethod(VEPowerBuilderItem method, List<VEPowerBuilderItem> actualParameters, List<VEPowerBuilderLink> parametersLinks)
        {
            // If the number of parameters does not match, there is no need to go further.
            if (!this.NumberOfParametersMatches(method, actualParameters))
                return false;

            // If there are no parameters, the functions are equivalent : so no need for further checking
            if (actualParameters.Count == 0)
                return true;

            return PBTypeSystem.FindMethod(method, actualParameters, parametersLinks);
        }

        /// <summary>
        /// Compares two calls' argument lists rather than a method against a call. PBTypeSystem
        /// derives both item lists from the links.
        /// </summary>
        private bool VerifyMethod(VEPowerBuilderLink sourceLink, VEPowerBuilderLink targetLink)
        {
            List<VEPowerBuilderItem> sourceParameters = PBTypeSystem.GetParameters(sourceLink.Parameters);
            List<VEPowerBuilderItem> targetParameters = PBTypeSystem.GetParameters(targetLink.Parameters);

            // A null argument list counts as empty here, so a null list matches an empty one.
            if (!this.NumberOfParametersMatches(sourceParameters, targetParameters))
                return false;

            return PBTypeSystem.FindMethod(sourceParameters, sourceLink.Parameters, targetParameters, targetLink.Parameters);
        }

        /// <summary>
        /// Builds each candidate's formal parameter list in candidate order, so list positions line
        /// up with indices into matchingMethods.
        /// </summary>
        private List<VEPowerBuilderItem> GetMostSpecificMethod(List<VEPowerBuilderItem> matchingMethods, List<VEPowerBuilderItem> actualParameters)
        {
            List<VEPowerBuilderItem> result = new List<VEPowerBuilderItem>();

            Dictionary<int, List<VEPowerBuilderItem>> score = new Dictionary<int, List<VEPowerBuilderItem>>();

            List<List<VEPowerBuilderItem>> parametersList = new List<List<VEPowerBuilderItem>>();
            for (var i = 0; i < matchingMethods.Count; i++)
            {
                var method = matchingMethods[i];
                parametersList.Add(PBTypeSystem.GetParameters(method));
            }

            List<int> resultingMethods = this.GetIndicesOfMostSpecificMethods(parametersList, actualParameters);

            // Filtering by index keeps the surviving candidates in their original order.
            return matchingMethods.Where((l, index) => resultingMethods.Contains(index)).ToList();
        }

        /// <summary>
        /// A count of -1 means the counts differ and the methods are rejected. A count of 0 means
        /// both are parameterless and therefore equal. Otherwise PBTypeSystem.MatchMethod decides.
        /// </summary>
        private bool CompareMethod(VEPowerBuilderItem sourceMethod, VEPowerBuilderItem targetMethod)
        {
            var numberOfParametersMatch = this.NumberOfParametersMatches(sourceMethod, targetMethod);
            if (numberOfParametersMatch == -1)
            {
                return false;
            }

            if (numberOfParametersMatch == 0)
                return true;

            return PBTypeSystem.MatchMethod(sourceMethod, targetMethod);

        }

        /// <summary>
        /// Every candidate list has the length of the first, because each one passed the count
        /// check against the same actualParameters. The method walks parameters left to right and
        /// keeps the rank-0 group if one exists, or else the lowest-ranked group. It stops once
        /// fewer than two candidates remain. Example: ranks 2, 1, 1 at parameter 0 leave [1, 2];
        /// ranks 0 and 3 at parameter 1 leave [1], which is returned.
        /// </summary>
        private List<int> GetIndicesOfMostSpecificMethods(List<List<VEPowerBuilderItem>> formalParametersList, List<VEPowerBuilderItem> actualParameters)
        {
            var paramCount = formalParametersList[0].Count;
            var paramIndex = 0;
            // With zero parameters the loop never runs, and all candidate indices are returned.
            List<int> indices = Enumerable.Range(0, formalParametersList.Count).ToList();
            
            while(paramIndex < paramCount)
            {
                Dictionary<int, List<int>> rankMap = new Dictionary<int, List<int>>();
                int bestRank = Int32.MaxValue;

                foreach (var index in indices)
                {
                    var f = formalParametersList[index][paramIndex];
                    var a = actualParameters[paramIndex];
                    var r = this.GetRank(f, a);

                    this.UpdateRank(r, index, rankMap);
                    if (bestRank > r)
                        bestRank = r;
                }

                if(rankMap.TryGetValue(0, out List<int> exactMatch))
                {
                    indices = exactMatch;
                }
                else
                {
                    indices = rankMap[bestRank];
                }

                if (indices.Count < 2)
                {
                    return indices;
                }

                paramIndex++;
            }
            return indices;
        }

        private void UpdateRanks(List<List<VEPowerBuilderItem>> formalParametersList, List<int> indices, int paramIndex, Dictionary<int, List<int>> score)
        {
            int currentRank = indices[0];
            for (var i = 1; i < indices.Count; i++)
            {
                int index = indices[i];
                var formalParameter = formalParametersList[index][paramIndex];
                var currentParameter = formalParametersList[currentRank][paramIndex];
                var rank = GetRank(formalParameter, currentParameter);
            }
        }

        /// <summary>
        /// Callers treat a lower rank from PBTypeSystem as a closer fit of the formal parameter to
        /// the actual one.
        /// </summary>
        private int GetRank(VEPowerBuilderItem formal, VEPowerBuilderItem actual)
        {
            return PBTypeSystem.GetRank(formal, actual);
        }

        /// <summary>
        /// Groups method indices by rank; each group keeps the order in which indices were visited.
        /// </summary>
        private void UpdateRank(int rank, int methodIndex, Dictionary<int, List<int>> score)
        {
            if (!score.TryGetValue(rank, out List<int> currentRanks))
            {
                currentRanks = new List<int>();
                score.Add(rank, currentRanks);
            }
            currentRanks.Add(methodIndex);
        }

        /// <summary>
        /// For a system function, the first method and every overload are kept whatever their Type.
        /// For any other item, only entries typed Function are kept, the first method included.
        /// </summary>
        private List<VEPowerBuilderItem> GetAllOverloads(VEPowerBuilderItem firstMethod)
        {
            List<VEPowerBuilderItem> overloadedMethods = new List<VEPowerBuilderItem>();
            if (firstMethod as VEPowerBuilderSystemFunction != null)
            {
                overloadedMethods.Add(firstMethod);
                if (firstMethod.Overloads != null)
                {
                    firstMethod.Overloads.ForEach(o => overloadedMethods.Add(o as VEPowerBuilderItem));
                }
            }
            else
            {
                if (firstMethod.Type == VEItemType.Function)
                    overloadedMethods.Add(firstMethod);
                if (firstMethod.Overloads != null)
                {
                    firstMethod.Overloads.ForEach(o =>
                    {
                        if (o.Type == VEItemType.Function)
                            overloadedMethods.Add(o as VEPowerBuilderItem);
                    });
                }
            }
            

            return overloadedMethods;
        }

        /// <summary>
        /// Returns the shared parameter count, or -1 on a mismatch, so callers can tell
        /// parameterless methods (0) apart from a count mismatch.
        /// </summary>
        private int NumberOfParametersMatches(VEPowerBuilderItem sourceMethod, VEPowerBuilderItem targetMethod)
        {
            var sourceParametersCount =
                sourceMethod.Children.Count(c => c.Value.Type == VEItemType.PBParameter);

            var targetParametersCount =
                targetMethod.Children.Count(c => c.Value.Type == VEItemType.PBParameter);

            if (sourceParametersCount == targetParametersCount)
                return targetParametersCount;

            return -1;
        }

        private bool NumberOfParametersMatches(VEPowerBuilderItem method, List<VEPowerBuilderItem> actualParameters)
        {
            // Count the number of parameters
            var formalParametersCount =
                method.Children.Count(c => c.Value.Type == VEItemType.PBParameter);

            return actualParameters.Count == formalParametersCount;
        }

        /// <summary>
        /// A null list on either side is treated as an empty one.
        /// </summary>
        private bool NumberOfParametersMatches(List<VEPowerBuilderItem> sourceParameters, List<VEPowerBuilderItem> destinationParameters)
        {
            if (sourceParameters == null)
            {
                if (destinationParameters == null)
                    return true;

                return destinationParameters.Count == 0;
            }

            if (destinationParameters == null)
            {
                return sourceParameters.Count == 0;
            }

            return destinationParameters.Count == sourceParameters.Count;
        }
        #endregion

        #region Deprecated
        /// <summary>
        /// Passes both dependant links to the link-to-link Find.
        /// </summary>
        public bool IsSameOverload(VEDependantLink sourceLink, VEDependantLink levelLink)
        {
            return Find(sourceLink, levelLink);
        }

        /// <summary>
        /// A null or empty list counts as resolved; the method returns false at the first
        /// unresolved link.
        /// </summary>
        public bool IsResolved(List<VEPowerBuilderLink> list)
        {
            if (list == null)
                return true;

            foreach (var l in list)
            {
                if (!l.IsResolved)
                    return false;
            }
            return true;
        }
        #endregion
    }
}
