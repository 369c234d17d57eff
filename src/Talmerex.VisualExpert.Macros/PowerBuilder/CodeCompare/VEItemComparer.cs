/*
 * Treats two VEItemUI objects as equal when their ParserId values match, for the set operations in
 * the code-compare macros.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    class VEItemComparer : IEqualityComparer<VEItemUI>
    {
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            bool toReturn = false;

           
            if (x.ParserId == y.ParserId)
            {
                toReturn = true;
            }

            return toReturn;
        }

        public int GetHashCode(VEItemUI obj)
        {
            // Hashes the ParserId's text, so equal ParserIds hash alike.
            return $"{obj.ParserId}".GetHashCode();
        }
    }
}
