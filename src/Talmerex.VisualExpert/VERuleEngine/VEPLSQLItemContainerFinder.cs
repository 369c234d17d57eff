/*
 * PLSQL finder that, unlike the base fill, sorts the items by StartIndex and links only valid
 * containers, so container lookups skip items that cannot contain others. It also adds a lookup
 * that takes raw start and end positions instead of a SearchMatch.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLItemContainerFinder : VECodeRuleContainerFinder
    {
        public VEPLSQLItemContainerFinder():base()
        {
        }

        public override bool IsFileBlock(VESqlServerItem item)
        {
            return (int)item.Type == (int)VEItemType.PL_Block
                && string.Equals(item.Name, "FILEBLOCK", System.StringComparison.OrdinalIgnoreCase);
        }

        public override bool IsValidContainer(VESqlServerItem item)
        {
            return PLSQLALLV1Parser.IsPlSqlContainer(item);
        }

        public override void FillIfEmpty(List<VESqlServerItem> foundItems)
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
            // Sorting keeps the binary search sound. OrderBy is stable, so items with equal starts
            // keep their input order.
            foundItems = foundItems.OrderBy(o => o.StartIndex).ToList();
            VECodeRuleResultLinkedItem previousItem = null;

            foreach (var item in foundItems)
            {
                // The file block is recorded before the container filter, so it serves as the
                // fallback even when it is not a valid container itself.
                if (IsFileBlock(item))
                    FileBlock = item;

                if (!IsValidContainer(item))
                {
                    continue;
                }

                var resultItem = new VECodeRuleResultLinkedItem
                {
                    StartIndex = item.StartIndex,
                    Item = item,
                    PreviousItem = previousItem
                };
                CodeRuleResultItems.Add(resultItem);
                previousItem = resultItem;
            }
        }

        /// <summary>
        /// Same search as the base GetContainerItem, on raw positions. With container starts 0 and
        /// 40, a span from 45 to 60 lands on start 40 and returns it if its EndIndex is at least
        /// 60. Otherwise it walks back to start 0, and finally returns FileBlock.
        /// </summary>
        public VEParserItemBase GetContainerItem(int startIndex, int endIndex)
        {
            var searched = new VECodeRuleResultLinkedItem();
            searched.StartIndex = startIndex;
            var searchIndex = CodeRuleResultItems.BinarySearch(searched, Comparer);
            if (searchIndex < 0)
            {
                searchIndex = System.Math.Abs(searchIndex) - 2;
                if (searchIndex < 0)
                    return FileBlock;
            }

            for (var item = CodeRuleResultItems[searchIndex];
                item != null;
                item = item.PreviousItem)
            {
                if (item.Item.EndIndex >= endIndex)
                    return item.Item;
            }
            return FileBlock;
        }
    }
}
