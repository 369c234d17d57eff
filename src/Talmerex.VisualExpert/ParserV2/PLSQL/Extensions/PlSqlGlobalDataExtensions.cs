/*
 * Maintains the SourceLinks lists of VESqlServerItem nodes by walking the item tree from a root
 * through Children. The Set methods add each link of an item, and recursively of all its
 * descendants, to the SourceLinks of that link's Source. The Reset and Clear methods empty those
 * lists. ResetSourceLinks starts at GlobalApplication, so running it before a Set pass makes that
 * pass rebuild the lists from empty rather than adding to what an earlier pass left.
 */
using Talmerex.VisualExpert.Common.Model;
using static Talmerex.VisualExpert.Common.Model.OracleSetup;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.PLSQL.Extensions
{
    public static class PlSqlGlobalDataExtensions
    {
        public static void ResetSourceLinks(this PlSqlParserGlobalData data)
        {
            ResetItemSourceLinksAllLevels(data.GlobalApplication);
        }

        public static void ResetItemSourceLinksAllLevels(this VEParserItemBase item)
        {
            ResetItemSourceLinks(item);
            foreach (VEParserItemBase child in item.Children.Values)
            {
                ResetItemSourceLinksAllLevels(child);
            }
        }

        /// <summary>
        /// Clears the SourceLinks of each link's source, not of the item itself; a source shared by
        /// links on several items is simply cleared more than once.
        /// </summary>
        public static void ResetItemSourceLinks(this VEParserItemBase item)
        {
            // Links whose source is null or of another type than VESqlServerItem are skipped.
            item.Links.ForEach(l => (l.Source as VESqlServerItem)?.SourceLinks.Clear());
        }

        /// <summary>
        /// Clears the item's own SourceLinks and then recurses through
        /// ClearSourceItemsNestedHierchical; the two methods call each other until they reach items
        /// with no children.
        /// </summary>
        public static void ClearSourceItemsNested(this VESqlServerItem item)
        {
            item.SourceLinks.Clear();
            ClearSourceItemsNestedHierchical(item);
        }

        public static void ClearSourceItemsNestedHierchical(this VESqlServerItem item)
        {
            foreach (VEParserItemBase child in item.Children.Values)
            {
                // Children of another type than VESqlServerItem are skipped.
                (child as VESqlServerItem)?.ClearSourceItemsNested();
            }
        }

        public static void SetSourceLinkOnItemNested(this VEParserItemBase item)
        {
            foreach (VEParserLinkBase link in item.Links)
            {
                VESqlServerItem SourceItem = link.Source as VESqlServerItem;
                if (SourceItem != null)
                    SourceItem.SourceLinks.Add(link);
            }

            SetSourceLinkOnItemsHierarchical(item);
        }

        /// <summary>
        /// Links whose source is not a VESqlServerItem, null sources included, get
        /// defaultSourceItem as their Source but are added to no SourceLinks list. The same default
        /// is passed down to every descendant.
        /// </summary>
        public static void SetSourceLinkOnItemNested(this VEParserItemBase item, VEParserItemBase defaultSourceItem)
        {
            foreach (VEParserLinkBase link in item.Links)
            {
                VESqlServerItem SourceItem = link.Source as VESqlServerItem;
                if (SourceItem != null)
                    SourceItem.SourceLinks.Add(link);
                else
                    link.Source = defaultSourceItem;
            }

            SetSourceLinkOnItemsHierarchical(item, defaultSourceItem);
        }

        public static void SetSourceLinkOnItemsHierarchical(this VEParserItemBase item, VEParserItemBase defaultSourceItem)
        {
            foreach (VEParserItemBase child in item.Children.Values)
            {
                child.SetSourceLinkOnItemNested(defaultSourceItem);
            }
        }

        public static void SetSourceLinkOnItemsHierarchical(this VEParserItemBase item)
        {
            foreach (VEParserItemBase child in item.Children.Values)
            {
                child.SetSourceLinkOnItemNested();
            }
        }
    }
}
