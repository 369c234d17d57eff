/*
 * Treats parser items as equal when they share a non-null HierarchyId and hashes them by that id
 * alone, so hashed collections merge items with the same id.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEParserItemBaseComparer : IEqualityComparer<VEParserItemBase>
    {
		private int hashProductName;
		public bool Equals(VEParserItemBase x, VEParserItemBase y)
		{
			if (ReferenceEquals(x, y))
			{ return true; }

			if (x is null || y is null)
			{ return false; }

			// An item without a HierarchyId equals only itself; all such items hash to 0 and land
			// in one bucket.
			if (x.HierarchyId is null || y.HierarchyId is null)
			{ return false; }

			return x.HierarchyId == y.HierarchyId;
		}

		public int GetHashCode(VEParserItemBase item)
		{
			if (item is null)
			{ return 0; }

			if (item.HierarchyId is not null)
			{ return item.HierarchyId.GetHashCode();}

			return 0;
		}
	}
}
