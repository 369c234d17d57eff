/*
 * Writes the DML statement items found in TSqlParserGlobalData to the engine's DB2 store in three
 * batches: items, then links, then attributes. Only top-level global declarations that have a
 * hierarchy id and a DML type are gathered. Items already marked as recorded are skipped. Unless
 * global code rules are enabled or the caller asks to persist, each item's links and attributes
 * are emptied once written. Hierarchy helpers fill missing ids by walking up to an ancestor that
 * already has one.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;

namespace Talmerex.VisualExpert.ParserV2.Recorder
{
    public class TSQLDataRecorder
    {
        private TSqlParserGlobalData Data;
        private IVEProvider engine;
        private AnalyzeSetup analyzeInfo;
        private bool keepLinks;

        public TSQLDataRecorder(TSqlParserGlobalData data, IVEProvider engine, AnalyzeSetup analyzeInfo)
        {
            this.Data = data;
            this.engine = engine;
            this.analyzeInfo = analyzeInfo;
        }

        /// <summary>
        /// Returns early when there are no global declarations. Links and attributes are written
        /// for every gathered item, including ones whose item row was skipped as already recorded.
        /// </summary>
        public void Record(bool persistAttributes = false)
        {
            if (Data?.GlobalDeclarations == null || Data.GlobalDeclarations.Count == 0) return;

            List<VEParserItemBase> allItems = new List<VEParserItemBase>();
            AddAllItemsTo(ref allItems);

            RecordItems(allItems);
            // keepLinks must be set before RecordLinks, which reads it to decide whether to empty
            // each item's link list.
            keepLinks = persistAttributes;
            RecordLinks(allItems);

            if (persistAttributes) RecordAndPersistAttributes(allItems);
            else RecordAttributes(allItems);
        }

        private void RecordItems(List<VEParserItemBase> allItems)
        {
            List<VEDBItem> dbItems = new List<VEDBItem>();
            foreach (VEParserItemBase item in allItems)
            {
                // Source items are never written. IsRecorded is set before the item is added to
                // the batch, so a later Record call on the same items skips it instead of writing
                // it twice.
                if (item.Type == VEItemType.Source) continue;
                if (item.IsRecorded) continue;

                item.IsRecorded = true;

                VEDBItem dbItem = new VEDBItem();

                dbItem.FillDBItem(item, analyzeInfo.CommonInfo.AppId);
                dbItems.Add(dbItem);
            }

            if (dbItems.Count > 0) engine.DB2.Record(dbItems);
        }

        private void RecordLinks(List<VEParserItemBase> allItems)
        {
            List<VEDBLink> dbLinks = new List<VEDBLink>();

            foreach (var item in allItems)
            {
                foreach (var link in item.Links)
                {
                    VEDBLink dbLink = new VEDBLink();

                    dbLink.FillDBLink(link);
                    dbLinks.Add(dbLink);
                }

                // With global code rules off and persistence not requested, the written links are
                // dropped from the item. After that, a second pass has no links to write again.
                if (!analyzeInfo.IsEnabledGlobalCodeRules && !keepLinks)
                {
                    item.Links = new List<VEParserLinkBase>();
                }
            }

            if (dbLinks.Count > 0) engine.DB2.Record(dbLinks);
        }

        private void RecordAttributes(List<VEParserItemBase> allItems)
        {
            List<VEDBAttribute> dbAttributes = new List<VEDBAttribute>();

            foreach (var item in allItems)
            {
                if (item.Attributes != null)
                {
                    foreach (var attribute in item.Attributes)
                    {
                        VEDBAttribute dbAttribute = new VEDBAttribute();

                        dbAttribute.FillDBAttribute(attribute, item);
                        dbAttributes.Add(dbAttribute);
                    }

                    // Here only the global code rules setting decides whether attributes are kept;
                    // the persistence flag plays no part in this method.
                    if (!analyzeInfo.IsEnabledGlobalCodeRules)
                    {
                        item.Attributes = new List<VEParserAttributeBase>();
                    }
                }
            }

            if (dbAttributes.Count > 0) engine.DB2.Record(dbAttributes);
        }

        /// <summary>
        /// When we record and keep items we always keep links and attributes
        /// </summary>
        private void RecordAndPersistAttributes(List<VEParserItemBase> allItems)
        {
            List<VEDBAttribute> dbAttributes = new List<VEDBAttribute>();

            foreach (var item in allItems)
            {
                if (item.Attributes != null)
                {
                    foreach (var attribute in item.Attributes)
                    {
                        VEDBAttribute dbAttribute = new VEDBAttribute();

                        dbAttribute.FillDBAttribute(attribute, item);
                        dbAttributes.Add(dbAttribute);
                    }
                }
            }

            if (dbAttributes.Count > 0) engine.DB2.Record(dbAttributes);
        }

        public void AddAllItemsTo(ref List<VEParserItemBase> allItems)
        {
            AddItemsTo(ref allItems, this.Data.GlobalDeclarations);
        }

        /// <summary>
        /// Only the dictionary's direct values are examined; their children are not added here.
        /// Items with an empty hierarchy id, or with a type that is not a DML statement, are left
        /// out.
        /// </summary>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VESqlServerItem> items)
        {
            foreach (var item in items.Values)
            {
                if (string.IsNullOrEmpty(item.HierarchyId) || !IsDMLStatementItem(item)) continue;

                allItems.Add(item);
            }
        }

        /// <summary>
        /// Adds depth-first: each child is added before its own descendants. Any child that is not
        /// a VESqlServerItem ends the descent on that branch.
        /// </summary>
        public static void AddAllChildrenTo(VESqlServerItem item, ref List<VEParserItemBase> allItems)
        {
            if (item == null) return;

            foreach (var child in item.Children.Values)
            {
                allItems.Add(child);
                AddAllChildrenTo(child as VESqlServerItem, ref allItems);
            }
        }

        /// <summary>
        /// Items without a hierarchy id are skipped, since the ids of their children are derived
        /// from it.
        /// </summary>
        public static void GenerateHierarchyIdsAllLevels(VEParserItemBase item, int childIndex)
        {
            if (item.HierarchyId == null) return;

            ItemRecorder.VEPowerBuilderItemExtensions.CreateAllChildrenHierarchy(item, childIndex);
        }

        private void GenerateHierarchyIds(List<VEParserItemBase> items)
        {
            foreach (var item in items)
            {
                EnsureParentHierarchyId(item as VESqlServerItem);
            }
        }

        /// <summary>
        /// Collects the item and each ancestor lacking an id up to the first ancestor that has one,
        /// then assigns ids top-down. For example, with C under B under A, and only A holding an
        /// id, the list is [C, B]. B gets an id from A, then C gets one from B. An item with no
        /// parent is left unchanged.
        /// </summary>
        private void EnsureParentHierarchyId(VESqlServerItem item)
        {
            List<VESqlServerItem> items = new List<VESqlServerItem>();
            items.Add(item);

            VESqlServerItem parent = item.Parent;
            while (parent != null)
            {
                if (!string.IsNullOrEmpty(parent.HierarchyId)) break;

                items.Add(parent);

                if (parent.Parent != null) parent = parent.Parent;
                else break;
            }

            if (parent == null) return;

            for (int i = items.Count - 1; i >= 0; i--)
            {
                VESqlServerItem subItem = items[i];

                subItem.CreateHierarchyId(parent);
                parent = subItem;
            }
        }

        private void SetReportTitle(string message, int totalCount)
        {
            // Resets the secondary progress bar to zero out of totalCount with the given message.
            analyzeInfo.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        /// <summary>
        /// Seven statement types count as DML: insert, delete, update, and the four select
        /// variants.
        /// </summary>
        private bool IsDMLStatementItem(VESqlServerItem item)
        {
            switch (item.Type)
            {
                case VEItemType.TS_SQL_Insert:
                case VEItemType.TS_SQL_Delete:
                case VEItemType.TS_SQL_Update:
                case VEItemType.SqlStatementSelect:
                case VEItemType.TS_SQL_Select:
                case VEItemType.SqlWithStatementSelectNoLock:
                case VEItemType.SqlStatementSelectNoLock:
                    return true;
            }
            return false;
        }
    }
}
