/*
 * Treats two VEItemUI items as equal when their HierarchyId values match, ignoring every other
 * member, and hashes on HierarchyId alone so equal items hash alike.
 */
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Engine.Macro;

internal class VEItemSorter : IEqualityComparer<VEItemUI>
{
    public bool Equals(VEItemUI? x, VEItemUI? y)
    {
        // Both null also counts as equal here.
        if (ReferenceEquals(x, y))
        {
            return true;
        }
        if (x == null || y == null)
        {
            return false;
        }
        return x.HierarchyId.Equals(y.HierarchyId);
    }

    public int GetHashCode(VEItemUI obj)
    {
        return obj.HierarchyId.GetHashCode();
    }
}
