/*
 * Returns the parent path of a hierarchy id string, or null for null, blank or root input.
 */
namespace Talmerex.VisualExpert.Macros.Extensions
{
    public static class HierarchyIdExtensions
    {
        public static string GetParentHierarchyId(this string itemHierarchyId)
        {
            if (string.IsNullOrWhiteSpace(itemHierarchyId)) return null;
            if (itemHierarchyId.Equals("/")) return null;
            // Starting two characters before the end skips the trailing slash: for /1/3/ the
            // search starts at index 3, finds the slash at 2 and returns /1/; /1/ gives /.
            var idx = itemHierarchyId.Length - 2;
            if (idx < 0) return null;
            var lastslash = itemHierarchyId.LastIndexOf("/", idx);
            if (lastslash == -1) return null;
            return itemHierarchyId.Substring(0, lastslash + 1);
        }
    }
}
