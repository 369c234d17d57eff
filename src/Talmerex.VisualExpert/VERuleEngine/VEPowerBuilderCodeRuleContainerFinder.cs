/*
 * PowerBuilder finder in which every item counts as a container and none as a file block, so
 * FileBlock stays null unless it is set from outside. Its own FillIfEmpty builds the chain from
 * component items and from the global declarations of one source, sorted by StartIndex.
 * GetContainerIncludingTypeAndComponent first looks for an item whose span encloses the match, and
 * otherwise falls back to the nearest preceding type or component.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPowerBuilderCodeRuleContainerFinder : VECodeRuleContainerFinder
    {

        public VEPowerBuilderCodeRuleContainerFinder() : base()
        {
        }

        public override bool IsFileBlock(VESqlServerItem item)
        {
            return false;
        }

        public override bool IsValidContainer(VESqlServerItem item)
        {
            return true;
        }

        /// <summary>
        /// GetContainerItem yields FileBlock when nothing encloses the match, and with FileBlock
        /// null that makes the type-or-component search run.
        /// </summary>
        public override VEParserItemBase GetContainerIncludingTypeAndComponent(SearchMatch failResult)
        {
            var containerScript = GetContainerItem(failResult);
            if (containerScript != null)
                return containerScript;
            return GetContainerIfIsTypeAndComponent(failResult);
        }

        /// <summary>
        /// Walks back from the last item starting at or before the match and ignores end positions.
        /// It returns the first type or component found, or FileBlock.
        /// </summary>
        public VEParserItemBase GetContainerIfIsTypeAndComponent(SearchMatch failResult)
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

            for (var item = CodeRuleResultItems[searchIndex];
                item != null;
                item = item.PreviousItem)
            {
                if (IsTypeOrComponent(item.Item))
                    return item.Item;
            }
            return FileBlock;
        }

        public static bool IsTypeOrComponent(VEParserItemBase item)
        {
            // Type PBContent, or any PowerBuilder item with no parent, counts as a type or component.
            return ((int)item.Type == (int)VEItemType.PBContent || (item is VEPowerBuilderItem powerBuilderItem && powerBuilderItem.Parent == null));
        }

        /// <summary>
        /// An overload, not an override, that shares the isEmtpy flag with the base fill, so only
        /// the fill that runs first takes effect. All non-null component items are taken, but only
        /// global declarations whose SourceCodeExtractedId equals the given id.
        /// </summary>
        public void FillIfEmpty(
            Dictionary<string, VEPowerBuilderObjectItem> globalDeclarations,
            VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> componentItems,
            int sourceCodeExractedId)
        {
            if (!isEmtpy)
            {
                return;
            }

            var foundItems = new List<VEParserItemBase>(); ;

            isEmtpy = false;
            if (componentItems != null && componentItems.Count > 0)
            {
                var componentItemsList = componentItems.ToList();
                foreach (var comp in componentItemsList)
                {
                    if (comp.Value is null) { continue; }
                    foundItems.Add(comp.Value);
                }
            }
            if (globalDeclarations != null && globalDeclarations.Count > 0)
            {
                var globalDeclarationsList = globalDeclarations
                    .Where(r => r.Value != null && r.Value.SourceCodeExtractedId == sourceCodeExractedId)
                    .ToList();

                foreach (var decl in globalDeclarationsList)
                {
                    if (decl.Value is null) { continue; }
                    foundItems.Add(decl.Value);
                }
            }

            if (foundItems.Count > 0)
            {
                // Sorted so the binary search in the lookups works; items with equal starts keep
                // the order of component items first, then declarations.
                foundItems = foundItems.OrderBy(o => o.StartIndex).ToList();
                VECodeRuleResultLinkedItem previousItem = null;

                foreach (var item in foundItems)
                {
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
        }
    }
}
