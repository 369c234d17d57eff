using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Comparer used to sort owner filters by owner
    /// </summary>
    public class VEDatabaseFilterOwnerComparer : IComparer<VEDatabaseFilterOwner>
    {
        /// <summary>
        /// Ordinal-culture CompareTo is case-sensitive here, unlike the matching in
        /// VEDatabaseFilterOwner.
        /// </summary>
        public int Compare(VEDatabaseFilterOwner x, VEDatabaseFilterOwner y)
        {
            return x.Owner.CompareTo(y.Owner);
        }
    }
}
