namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    using Talmerex.VisualExpert.Engine.API.Common;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This class is an IEquality comparer
    /// </summary>
    internal class VEItemHidComparer : IEqualityComparer<VEItemUI>
    {
        /// <summary>Determines the equality of two VEItemUI.</summary>
        /// <param name="x">VEItem x to compare</param>
        /// <param name="y">VEItem y to compare</param>
        /// <returns>Returns Equality</returns>
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            var result = false;

            if (x.HierarchyId == y.HierarchyId && x.Name.Equals(y.Name, StringComparison.InvariantCultureIgnoreCase))
            {
                result = true;
            }

            return result;
        }

        /// <summary>Returns the hashcode of the VEItemUI</summary>
        /// <param name="obj">VeItem to get hashcode from</param>
        /// <returns>A hash code for the current object</returns>
        public int GetHashCode(VEItemUI obj)
        {
            return string.Format("{0}_{1}", obj.HierarchyId, StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.Name)).GetHashCode();
        }
    }
}
