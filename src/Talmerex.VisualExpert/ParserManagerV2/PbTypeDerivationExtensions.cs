using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// PowerBuilder type derivation: the resolvers ask whether an item (a type or a variable's type)
    /// is, or inherits from, a named system or user type.
    /// </summary>
    public static class PbTypeDerivationExtensions
    {
        /// <summary>
        /// True when the item itself or one of its ancestors is named typeName (names compare
        /// without regard to case, as PowerBuilder does). A null item is derivable from nothing.
        /// </summary>
        public static bool IsDerivable(this VEPowerBuilderItem item, string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
                return false;
            var visited = new HashSet<VEPowerBuilderItem>();
            for (VEPowerBuilderItem current = item; current != null && visited.Add(current); current = current.Ancestor)
            {
                if (string.Equals(current.Name, typeName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
