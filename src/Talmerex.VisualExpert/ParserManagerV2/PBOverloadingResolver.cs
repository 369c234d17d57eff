/*
 * Narrows a method and its overloads to those whose declared parameter count equals the number of
 * actual argument links, with no type checking. Formal parameters here are children typed
 * GLOBAL_VARIABLE_DECLARATION, unlike FunctionFinder, which counts PBParameter children. A null
 * argument list matches only methods with no such children. The shared instance is created lazily
 * under Lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Singleton class to find the overloads of a method matching a given number of parameters.
    /// </summary>
    public class PBOverloadingResolver
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static PBOverloadingResolver singleInstance;

        /// <summary>
        /// Gets an instance of this class.
        /// </summary>
        private static PBOverloadingResolver Instance
        {
            get
            {
                // The lock makes sure that concurrent first reads create only one instance.
                lock (Lock)
                {
                    if (singleInstance == null)
                        singleInstance = new PBOverloadingResolver();
                }
                return singleInstance;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        private PBOverloadingResolver()
        {
        }

        /// <summary>
        /// Returns the count-matching candidates in GetAllOverloads order: the first method, then
        /// its overloads.
        /// </summary>
        public List<VEPowerBuilderItem> FindMethod(VEPowerBuilderItem firstMethod, List<VEPowerBuilderLink> actualParameters)
        {
            List<VEPowerBuilderItem> matchingMethods = new List<VEPowerBuilderItem>();
            List<VEPowerBuilderItem> overloadedMethods = this.GetAllOverloads(firstMethod);

            foreach (var overloadedMethod in overloadedMethods)
            {
                if (this.NumberOfParametersMatches(overloadedMethod, actualParameters))
                    matchingMethods.Add(overloadedMethod);
            }

            return matchingMethods;

        }

        private bool NumberOfParametersMatches(VEPowerBuilderItem method, List<VEPowerBuilderLink> actualParameters)
        {
            // Count the number of parameters
            var formalParametersCount =
                method.Children.Count(c => c.Value.Type == VEItemType.GLOBAL_VARIABLE_DECLARATION);

            if (actualParameters == null)
                return formalParametersCount == 0;

            return actualParameters.Count == formalParametersCount;
        }

        /// <summary>
        /// Unlike FunctionFinder, this keeps every overload whatever its Type.
        /// </summary>
        private List<VEPowerBuilderItem> GetAllOverloads(VEPowerBuilderItem firstMethod)
        {
            List<VEPowerBuilderItem> overloadedMethods = new List<VEPowerBuilderItem>();
            overloadedMethods.Add(firstMethod);
            if (firstMethod.Overloads != null)
            {
                firstMethod.Overloads.ForEach(o => overloadedMethods.Add(o as VEPowerBuilderItem));
            }

            return overloadedMethods;
        }

        private static object Lock = new object();
    }
}
