/*
 * These extension methods order lists and collections of tree items by name, icon, type, hierarchy
 * id, description or name length. Each method picks one of the nested comparers and sorts in one
 * of two ways: with List.Sort, or, for Collection types, with SortBase, which refills the same
 * collection instance. Some methods then walk into every item's Children with the same comparer,
 * so the whole tree is sorted; the others touch only the top level. DisplayNameComparer compares
 * Name in both overloads. Every other nested comparer uses its VEItemUI rules only when both items
 * are VEItemUI, and otherwise falls back to comparing Name.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    static public partial class VEItemUIExtension
    {
        /// <summary>
        /// Created once by the static constructor and reused by every SortByName call, whereas the
        /// other sort methods build a new comparer per call. A failure while creating it is written
        /// to the trace and leaves the field null.
        /// </summary>
        static DisplayNameComparer nameCompare;
        static VEItemUIExtension()
        {
            try
            {
                nameCompare = new DisplayNameComparer();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }           
        }
        /// <summary>
        /// Sorts only the given list by Name; children keep their current order.
        /// </summary>
        static public void SortByName(this List<VEItemUI> list)
        {
            list.Sort(nameCompare);
        }

        /// <summary>
        /// Sorts by icon and then name, then passes the same comparer instance into each item's
        /// Children, so every level of the tree follows one ordering.
        /// </summary>
        static public void SortByDisplayIconAndName(this List<VEItemUI> list)
        {
            DisplayIconAndNameComparer compare = new DisplayIconAndNameComparer();
            list.Sort(compare);
            list.ForEach(X => Sort(X.Children, compare));
        }
        /// <summary>
        /// Orders only the top level by icon and then FullName; children are not visited.
        /// </summary>
        static public void SortByDisplayIconAndFullName(this Collection<VETreeviewItem> list)
        {
            list.SortBase(new DisplayIconAndFullNameComparer());
        }
        /// <summary>
        /// Orders only the top level by icon and then Name; unlike the List overload it does not
        /// recurse into children.
        /// </summary>
        static public void SortByDisplayIconAndName(this Collection<VETreeviewItem> list)
        {
            DisplayIconAndNameComparer compare = new DisplayIconAndNameComparer();
            list.SortBase(compare);
        }
        /// <summary>
        /// Type first, then Name, applied recursively as in SortByDisplayIconAndName.
        /// </summary>
        static public void SortByTypeAndName(this List<VEItemUI> list)
        {
            TypeAndNameComparer compare = new TypeAndNameComparer();
            list.Sort(compare);
            list.ForEach(X => Sort(X.Children, compare));
            
        }

        /// <summary>
        /// Recursive; the order comes from HierarchyId's own CompareTo.
        /// </summary>
        static public void SortByHierarchyId(this List<VEItemUI> list)
        {
            HierarchyIdComparer compare = new HierarchyIdComparer();
            list.Sort(compare);
            list.ForEach(X => Sort(X.Children, compare));
        }

        /// <summary>
        /// Top level only; see DescriptionComparer for how numeric and text descriptions are mixed.
        /// </summary>
        static public void SortByDescription(this List<VEItemUI> list)
        {
            var compare = new DescriptionComparer();
            list.Sort(compare);
        }

        /// <summary>
        /// Shortest names first, top level only; names of equal length compare as 0, and List.Sort
        /// is not stable, so their relative order is not guaranteed.
        /// </summary>
        static public void SortByNameLength(this List<VEItemUI> list)
        {
            var compare = new NameLengthComparer();
            list.Sort(compare);
        }

        /// <summary>
        /// Sorts this level in place through SortBase, then recurses into every child whose
        /// Children collection is not null.
        /// </summary>
        static public void Sort(this ObservableCollection<VETreeviewItem> list, VEICompare compare)
        {
            list.SortBase(compare);            
            // ToList provides a List to call ForEach on; its items are the ones SortBase just
            // re-added, already in sorted order.
            list.ToList().ForEach(X => 
            {
                if (X.Children != null)
                {
                    Sort(X.Children, compare);               
                }
            });            
        }

        /// <summary>
        /// Same as the VETreeviewItem overload, but calls Sort on each item's Children without a
        /// null check.
        /// </summary>
        static public void Sort(this ObservableCollection<VEItemUI> list, VEICompare compare)
        {
            list.SortBase(compare);
            list.ToList().ForEach(X => Sort(X.Children, compare));

        }

        /// <summary>
        /// Sorts a Collection in place: it copies the items to a List, sorts the copy, then clears
        /// the source and adds the items back in order.
        /// </summary>
        internal static void SortBase<TSource>(this Collection<TSource> source, IComparer<TSource> comparison)
        {
            var sorted = source.ToList(); // Sorted is new collection and reference is preserved
            sorted.Sort(comparison); // Sorting the collection
            // For an ObservableCollection, Clear and each following Add raise change
            // notifications, so bound views rebuild from the sorted order.
            source.Clear();
            sorted.ForEach(X => source.Add(X));
        }

        class DisplayIconAndFullNameComparer : VEICompare
        {
            /// <summary>
            /// When either item is not a VEItemUI, plain Name comparison is used, so trees that mix
            /// item kinds still get an order.
            /// </summary>
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                if (x is VEItemUI && y is VEItemUI)
                {
                    return Compare(((VEItemUI)x), ((VEItemUI)y));
                }
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                // Icons compare by the difference of their integer values: icons 2 and 5 give -3,
                // so the lower icon value comes first, and FullName only breaks ties.
                if (x.DisplayIcon != y.DisplayIcon)
                    return ((int)x.DisplayIcon) - ((int)y.DisplayIcon);

                return string.Compare(x.FullName, y.FullName);
            }
        }
        class DisplayNameComparer : VEICompare
        {
            /// <summary>
            /// string.Compare uses the current culture and is case-sensitive; a null Name sorts
            /// before any non-null one.
            /// </summary>
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                return string.Compare(x.Name, y.Name);
            }
        }
        /// <summary>
        /// Like DisplayIconAndFullNameComparer, except that icon ties are broken by Name instead of
        /// FullName.
        /// </summary>
        class DisplayIconAndNameComparer : VEICompare
        {
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                if (x is VEItemUI && y is VEItemUI)
                {
                    return Compare(((VEItemUI)x), ((VEItemUI)y));
                }
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                if (x.DisplayIcon != y.DisplayIcon)
                    return ((int)x.DisplayIcon) - ((int)y.DisplayIcon);

                return string.Compare(x.Name, y.Name);
            }
        }
        class TypeAndNameComparer : VEICompare
        {
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                if (x is VEItemUI && y is VEItemUI)
                {
                    return Compare(((VEItemUI)x), ((VEItemUI)y));
                }
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                // Types compare by the difference of their integer values, e.g. 1 and 4 give -3;
                // Name decides only when the types are equal.
                if (x.Type != y.Type)
                    return ((int)x.Type) - ((int)y.Type);

                return string.Compare(x.Name, y.Name);
            }
        }

        class HierarchyIdComparer : VEICompare
        {
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                if (x is VEItemUI && y is VEItemUI)
                {
                    return Compare(((VEItemUI)x), ((VEItemUI)y));
                }
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                // No Name tiebreak: items with equal HierarchyId compare as 0.
                return x.HierarchyId.CompareTo(y.HierarchyId);
            }
        }

        /// <summary>
        /// Orders by Description as numbers when both descriptions parse as doubles, as strings when
        /// neither does, and places numeric descriptions before non-numeric ones.
        /// </summary>
        class DescriptionComparer : VEICompare
        {
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                if (x is VEItemUI && y is VEItemUI)
                {
                    return Compare(((VEItemUI)x), ((VEItemUI)y));
                }
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                double xValue = 0;
                double yValue = 0;
                // TryParse uses the current culture and returns false for null or non-numeric
                // text, so such descriptions fall into the non-numeric group. For example, "9" and
                // "10" both parse, so 9 sorts before 10.
                bool xIsNumber = double.TryParse(x.Description, out xValue);
                bool yIsNumber = double.TryParse(y.Description, out yValue);
                if (xIsNumber && yIsNumber)
                {
                    return xValue.CompareTo(yValue);
                }
                else if (xIsNumber != yIsNumber)
                {
                    // Mixed case: the numeric side comes first, e.g. x = "5" against y = "abc"
                    // returns -1.
                    return xIsNumber ? -1 : 1;
                }
                else
                {
                    // Neither description parses, so ordinary culture-aware string order applies,
                    // e.g. "abc" before "abd".
                    return string.Compare(x.Description, y.Description);
                }
            }
        }

        class NameLengthComparer : VEICompare
        {
            public int Compare(VETreeviewItem x, VETreeviewItem y)
            {
                if (x is VEItemUI && y is VEItemUI)
                {
                    return Compare(((VEItemUI)x), ((VEItemUI)y));
                }
                return string.Compare(x.Name, y.Name);
            }

            public int Compare(VEItemUI x, VEItemUI y)
            {
                // Only the lengths are compared, e.g. "ab" against "abc" gives -1; a null Name
                // throws NullReferenceException.
                return x.Name.Length.CompareTo(y.Name.Length);
            }
        }
    }
}
