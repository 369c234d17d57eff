/*
 * Maps a rule failure's text span to the parsed item that encloses it. FillIfEmpty loads the items
 * once into CodeRuleResultItems, and each node links back to the one added before it. Later
 * lookups binary-search that list by StartIndex for the last item starting at or before the span.
 * They then follow PreviousItem links until an item's EndIndex reaches the span's end. When
 * nothing encloses the span, the lookup returns FileBlock, the item that the subclass's
 * IsFileBlock picked.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VECodeRuleResultLinkedItem
    {
        public int StartIndex { get; set; }
        public VEParserItemBase Item { get; set; }
        public VECodeRuleResultLinkedItem PreviousItem { get; set; }
    }

    /// <summary>
    /// Compares by StartIndex only. Items with equal starts compare equal, so BinarySearch may land
    /// on any one of them.
    /// </summary>
    public class VECodeRuleContainerComparer : IComparer<VECodeRuleResultLinkedItem>
    {
        public int Compare(VECodeRuleResultLinkedItem x, VECodeRuleResultLinkedItem y)
        {
            return x.StartIndex.CompareTo(y.StartIndex);
        }
    }

    public abstract class VECodeRuleContainerFinder
    {
        /// <summary>
        /// True until the first FillIfEmpty call, which clears it even when no items are given, so
        /// any later fill is ignored.
        /// </summary>
        public bool isEmtpy;
        public abstract bool IsValidContainer(VESqlServerItem item);

        public abstract bool IsFileBlock(VESqlServerItem item);
        public VEParserItemBase FileBlock { get; set; }
        public List<VECodeRuleResultLinkedItem> CodeRuleResultItems { get; set; }
        public Dictionary<int, List<VESqlServerItem>> CodeRuleResultItemsNonContainers { get; set; }
        public VECodeRuleContainerComparer Comparer { get; set; }

        public VECodeRuleContainerFinder()
        {
            isEmtpy = true;
            CodeRuleResultItems = new List<VECodeRuleResultLinkedItem>();
            CodeRuleResultItemsNonContainers = new Dictionary<int, List<VESqlServerItem>>();
            Comparer = new VECodeRuleContainerComparer();
        }

        /// <summary>
        /// Adds every item, file blocks included, in the given order without sorting, so the binary
        /// search is only meaningful if the items arrive ordered by StartIndex. If several items
        /// are file blocks, the last one wins.
        /// </summary>
        public virtual void FillIfEmpty(List<VESqlServerItem> foundItems)
        {
            if (!isEmtpy)
            {
                return;
            }
            isEmtpy = false;
            if (foundItems == null || foundItems.Count == 0)
            {
                return;
            }
            VECodeRuleResultLinkedItem previousItem = null;
            foreach (var item in foundItems)
            {
                if (IsFileBlock(item))
                    FileBlock = item;


                var resultItem = new VECodeRuleResultLinkedItem { StartIndex = item.StartIndex, Item = item, PreviousItem = previousItem };
                CodeRuleResultItems.Add(resultItem);
                previousItem = resultItem;
            }
        }

        public virtual VEParserItemBase GetContainerIncludingTypeAndComponent(SearchMatch failResult)
        {
            return null;
        }

        /// <summary>
        /// A miss from BinarySearch is the complement of the insertion point, so Abs(result) - 2 is
        /// the index of the last item starting before the span. With starts 0, 10 and 50 and a span
        /// starting at 30, the search returns -3 and the index becomes 1 (start 10). A span before
        /// every item, or an empty list, gives -1 and returns FileBlock.
        /// </summary>
        public virtual VEParserItemBase GetContainerItem(SearchMatch failResult)
        {
            var searched = new VECodeRuleResultLinkedItem();
            searched.StartIndex = failResult.StartIndex;
            var searchIndex = CodeRuleResultItems.BinarySearch(searched, Comparer);
            if (searchIndex < 0)
            {
                searchIndex = Math.Abs(searchIndex) - 2;
                if (searchIndex < 0)
                    return FileBlock;
            }

            // Walking back checks only EndIndex, because every earlier node starts no later. The
            // first node reaching the span end is the nearest-starting enclosing item.
            for (VECodeRuleResultLinkedItem item = CodeRuleResultItems[searchIndex];
                item != null;
                item = item.PreviousItem)
            {
                if (item.Item.EndIndex >= failResult.EndIndex)
                    return item.Item;
            }
            return FileBlock;
        }

        /// <summary>
        /// Returns an item only when its start and end equal the span exactly. On a search miss the
        /// landed item starts earlier, so the result is null, and with duplicate starts only the
        /// one entry the search lands on is checked.
        /// </summary>
        public VEParserItemBase FindItem(SearchMatch failResult)
        {
            var searched = new VECodeRuleResultLinkedItem();
            searched.StartIndex = failResult.StartIndex;
            var searchIndex = CodeRuleResultItems.BinarySearch(searched, Comparer);
            if (searchIndex < 0)
            {
                searchIndex = Math.Abs(searchIndex) - 2;
                if (searchIndex < 0)
                    return null;
            }

            var item = CodeRuleResultItems[searchIndex];
            if (item != null)
            {
                if (item.Item.StartIndex == failResult.StartIndex && item.Item.EndIndex == failResult.EndIndex)
                    return item.Item;
            }

            return null;
        }

        public virtual VEParserItemBase FindItem(int startIndex, int endIndex)
        {
            var searched = new VECodeRuleResultLinkedItem();
            searched.StartIndex = startIndex;
            var searchIndex = CodeRuleResultItems.BinarySearch(searched, Comparer);
            if (searchIndex < 0)
            {
                searchIndex = Math.Abs(searchIndex) - 2;
                if (searchIndex < 0)
                    return null;
            }

            var item = CodeRuleResultItems[searchIndex];
            if (item != null)
            {
                if (item.Item.StartIndex == startIndex && item.Item.EndIndex == endIndex)
                    return item.Item;
            }

            return null;
        }

        /// <summary>
        /// Looks up the items stored under the exact start index and returns the first, in list
        /// order, whose end reaches the span end.
        /// </summary>
        private VEParserItemBase GetContainerItemFromNonContainers(SearchMatch failResult)
        {

            if (!CodeRuleResultItemsNonContainers.TryGetValue(failResult.StartIndex, out var item))
            {
                return null;
            }
            foreach (VESqlServerItem sqlServerItem in item)
            {
                if (sqlServerItem.EndIndex >= failResult.EndIndex)
                    return sqlServerItem;
            }
            return null;
        }

    }
}
