/*
 * Merges a locally parsed item tree into an existing global item tree, in two parallel variants,
 * one for SQL Server items and one for PowerBuilder items. For a matched pair, each local outgoing
 * link is copied through New and given the global item as Destination. Each incoming link is
 * copied with the global item as Source. Attributes are added only when the global item lacks that
 * attribute type, and the local attribute list is then cleared. Children are then matched by key
 * and merged recursively, and SqlMergeItems or PBMergeItems run the root merge before the child
 * walk.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2 {
    public class DataMerger {
        /// <summary>
        /// The first value of a type wins: if the global item already holds an attribute with the
        /// same AttributeType, the incoming value is dropped instead of overwriting it. A null
        /// Attributes list on the global item counts as having none.
        /// </summary>
        void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute) {
            if (globalItem.Attributes != null && globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType))
                return;

            globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
        }

        #region SQL-Merger

        void SqlMergeLinks(VEParserItemBase globalItem, VEParserLinkBase l) {
            // The link is copied rather than moved, and the copy is repointed at the global item
            // before being appended. The local item's own Links list is left as it was.
            VESqlServerLink link = VESqlServerLink.New(l as VESqlServerLink);
            link.Destination = globalItem;
            globalItem.Links.Add(link);
        }

        void SqlMergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l) {
            VESqlServerLink link = VESqlServerLink.New(l as VESqlServerLink);
            link.Source = globalItem;
            globalItem.SourceLinks.Add(link);
        }

        void SqlMergeItem(VEParserItemBase item, VEParserItemBase globalItem) {
            // The cast is done with as, so the item must be a VESqlServerItem; any other type
            // becomes null here.
            VESqlServerItem localItem = item as VESqlServerItem;
            localItem.Links.ForEach(l=>SqlMergeLinks(globalItem, l));
            localItem.SourceLinks.ForEach(l=>SqlMergeSourceLinks(globalItem as VESqlServerItem, l));
            if (localItem.Attributes != null) {
                localItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                // Clearing after the copy means that merging the same local item a second time
                // contributes no attributes.
                localItem.Attributes.Clear();
            }
        }

        void SqlMergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem) {
            foreach (var key in sourceItem.Children) {
                VEParserItemBase globalChild = null;
                if (globalItem.Children.TryGetValue(key.Key, out globalChild)) {
                    // Children that are the same object, or compare equal through Equals, are
                    // skipped. This also keeps the walk from merging a subtree into itself, for
                    // example one attached earlier by the else branch.
                    if (key.Value.Equals(globalChild))continue;
                    var localChild = key.Value as VESqlServerItem;
                    localChild.Links.ForEach(l=>SqlMergeLinks(globalChild, l));
                    localChild.SourceLinks.ForEach(l=>SqlMergeSourceLinks(globalChild as VESqlServerItem, l));
                    if (localChild.Attributes != null) {
                        localChild.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                        localChild.Attributes.Clear();
                    }
                    // Recursion carries the merge to every depth, so a grandchild is matched by
                    // key under its already matched parent.
                    SqlMergeChildrenToAllLevels(localChild, globalChild);
                } else
                    globalItem.Children.Add(key.Key, key.Value);
            }
        }

        /// <summary>
        /// SqlMergeItem handles only the root's links and attributes, so the child walk must follow
        /// it to cover the rest of the tree.
        /// </summary>
        public void SqlMergeItems(VEParserItemBase item, VEParserItemBase existingItem) {
            SqlMergeItem(item, existingItem);
            SqlMergeChildrenToAllLevels(item, existingItem);
        }
        #endregion SQL-Merger

        #region PowerBuilder-Merger

        void PBMergeLinks(VEParserItemBase globalItem, VEParserLinkBase l) {
            // This is the same scheme as the SQL variant, but the casts require VEPowerBuilderLink
            // and VEPowerBuilderItem objects on both sides.
            VEPowerBuilderLink link = VEPowerBuilderLink.New(l as VEPowerBuilderLink);
            link.Destination = globalItem;
            globalItem.Links.Add(link);
        }

        void PBMergeSourceLinks(VEPowerBuilderItem globalItem, VEParserLinkBase l) {
            VEPowerBuilderLink link = VEPowerBuilderLink.New(l as VEPowerBuilderLink);
            link.Source = globalItem;
            globalItem.SourceLinks.Add(link);
        }

        void PBMergeItem(VEParserItemBase item, VEParserItemBase globalItem) {
            VEPowerBuilderItem localItem = item as VEPowerBuilderItem;
            localItem.Links.ForEach(l=>PBMergeLinks(globalItem, l));
            localItem.SourceLinks.ForEach(l=>PBMergeSourceLinks(globalItem as VEPowerBuilderItem, l));
            if (localItem.Attributes != null) {
                localItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                localItem.Attributes.Clear();
            }
        }

        void PBMergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem) {
            foreach (var key in sourceItem.Children) {
                VEParserItemBase globalChild = null;
                if (globalItem.Children.TryGetValue(key.Key, out globalChild)) {
                    if (key.Value.Equals(globalChild))continue;
                    var localChild = key.Value as VEPowerBuilderItem;
                    localChild.Links.ForEach(l=>PBMergeLinks(globalChild, l));
                    localChild.SourceLinks.ForEach(l=>PBMergeSourceLinks(globalChild as VEPowerBuilderItem, l));
                    if (localChild.Attributes != null) {
                        localChild.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                        localChild.Attributes.Clear();
                    }
                    PBMergeChildrenToAllLevels(localChild, globalChild);
                } else
                    globalItem.Children.Add(key.Key, key.Value);
            }
        }

        /// <summary>
        /// The root is merged first and then its children, as in SqlMergeItems.
        /// </summary>
        public void PBMergeItems(VEParserItemBase item, VEParserItemBase existingItem) {
            PBMergeItem(item, existingItem);
            PBMergeChildrenToAllLevels(item, existingItem);
        }
        #endregion PowerBuilder-Merger
    }
}
