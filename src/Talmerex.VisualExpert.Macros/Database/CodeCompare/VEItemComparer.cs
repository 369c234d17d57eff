using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /// <summary>
    /// Treats items as equal when their ParserId values match.
    /// </summary>
    internal class VEItemComparer : IEqualityComparer<VEItemUI>
    {
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            bool result = false;
            if (x.ParserId == y.ParserId)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Uses only ParserId, so items with the same ParserId hash alike
        /// and are matched by LINQ set operations.
        /// </summary>
        public int GetHashCode(VEItemUI obj)
        {
            return string.Format("{0}", obj.ParserId).GetHashCode();
        }
    }
}
