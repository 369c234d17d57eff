using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;

namespace Talmerex.VisualExpert.ParserV2.DataRecorder
{
    /// <summary>
    /// Generic SQL data recorder
    /// </summary>
    public class GenericSQLDataRecorder
    {
        #region Methods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSQLDataRecorder"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="engine">The engine.</param>
        public GenericSQLDataRecorder(SqlServerParserGlobalData data, IVEProvider engine, AnalyzeSetup analyzeInfo)
        {
            Data = data;
            this.engine = engine;
            this.analyzeInfo = analyzeInfo;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Order matters: items are recorded before their links and attributes. The link and
        /// attribute steps may clear lists on the items, so they come last.
        /// </summary>
        public void Record()
        {
            // With no data, or an empty declaration map, nothing is written.
            if ((Data == null) || (Data.GlobalDeclarations == null) || (Data.GlobalDeclarations.Count == 0))
                return;

            // Retrieve all items recursively
            List<VEParserItemBase> allItems = new List<VEParserItemBase>();
            AddAllItemsTo(ref allItems);

            RecordItems(allItems);

            RecordLinks(allItems);

            RecordAttributes(allItems); 
        }

        #endregion Public methods

        #endregion Methods

        #region Private methods

        #region Recording

        /// <summary>
        /// Records the items.
        /// </summary>
        private void RecordItems(List<VEParserItemBase> allItems)
        {
            // Retrieve all DB items
            List<VEDBItem> dbItems = new List<VEDBItem>();
            foreach (VEParserItemBase item in allItems)
            {
                // Property items are never written as DB items, but the link and attribute steps
                // still go through them.
                if (item.Type == VEItemType.PbObjectProperty)
                {
                    // Ignore PbObjectProperty objects
                    continue;
                }
                
                // The IsRecorded flag stays on the item, so running Record again on the same data
                // skips items already written.
                if (item.IsRecorded)
                    continue;

                // Mark as recorded
                item.IsRecorded = true;

                VEDBItem dbItem = new VEDBItem();

                // Fill DB item from PB object
                dbItem.FillDBItem(item, analyzeInfo.CommonInfo.AppId);

                dbItems.Add(dbItem);
            }

            // The repository is called once with the whole batch, and only when the batch is not
            // empty.
            if (dbItems.Count > 0)
                engine.DB2.Record(dbItems);
        }

        /// <summary>
        /// Records the links.
        /// </summary>
        /// <param name="allItems">All items.</param>
        private void RecordLinks(List<VEParserItemBase> allItems)
        {
            // Retrieve all DB links
            List<VEDBLink> dbLinks = new List<VEDBLink>();
            foreach (VEParserItemBase item in allItems)
            {
                // This assumes Links is never null, unlike Attributes, which is checked for null
                // below.
                foreach (VEParserLinkBase link in item.Links)
                {
                    VEDBLink dbLink = new VEDBLink();

                    // Fill DB links from PB link
                    dbLink.FillDBLink(link);

                    dbLinks.Add(dbLink);
                }

                // When global code rules are off, the links are dropped after they are written to
                // save memory. When the rules are on, the links stay for them to use later.
                if (!analyzeInfo.IsEnabledGlobalCodeRules)
                {
                    item.Links = new List<VEParserLinkBase>();
                }
            }

            if (dbLinks.Count > 0)
                engine.DB2.Record(dbLinks);
        }

        /// <summary>
        /// Records the attributes.
        /// </summary>
        /// <param name="allItems">All items.</param>
        private void RecordAttributes(List<VEParserItemBase> allItems)
        {
            // Retrieve all DB attributes
            List<VEDBAttribute> dbAttributes = new List<VEDBAttribute>();
            foreach (VEParserItemBase item in allItems)
            {
                if (item.Attributes != null)
                {
                    foreach (VEParserAttributeBase attribute in item.Attributes)
                    {
                        VEDBAttribute dbAttribute = new VEDBAttribute();

                        // Fill DB attribute from PB attribute
                        dbAttribute.FillDBAttribute(attribute, item);

                        dbAttributes.Add(dbAttribute);
                    }

                    // Cleared for the same reason as the links; an item whose Attributes is null
                    // keeps it null.
                    if (!analyzeInfo.IsEnabledGlobalCodeRules)
                    {
                        item.Attributes = new List<VEParserAttributeBase>();
                    }
                }
            }

            // Insert new DB attributes
            if (dbAttributes.Count > 0)
                engine.DB2.Record(dbAttributes);
        }

        #endregion Recording

        /// <summary>
        /// Adds all items to a list
        /// </summary>
        /// <param name="allItems">The target list</param>
        public void AddAllItemsTo(ref List<VEParserItemBase> allItems)
        {
            // Global declarations
            AddItemsTo(ref allItems, Data.GlobalDeclarations);
        }

        /// <summary>
        /// Collects the DML statement items that have an hierarchy Id (as the T-SQL and PL/SQL
        /// recorders; the statements of a SQL file get theirs in the merged recording)
        /// </summary>
        /// <param name="allItems"></param>
        /// <param name="items"></param>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VESqlServerItem> items)
        {
            foreach (var item in items.Values)
            {
                if (string.IsNullOrEmpty(item.HierarchyId))
                    continue;
                if (!IsDMLStatementItem(item))    
                    continue;

                allItems.Add(item);
            }
        }

        /// <summary>
        /// Depth first, parent before children. A child that is not a VESqlServerItem is still
        /// added, but its own children are not visited.
        /// </summary>
        public static void AddAllChildrenTo(VESqlServerItem item, ref List<VEParserItemBase> allItems)
        {
            if (item == null)
                return;

            foreach (VEParserItemBase child in item.Children.Values)
            {
                allItems.Add(child);
                GenericSQLDataRecorder.AddAllChildrenTo(child as VESqlServerItem, ref allItems);
            }
        }

        /// <summary>
        /// Only items that already have a hierarchy id pass ids on to their children. An empty id
        /// is let through, unlike the checks elsewhere, which reject both null and empty.
        /// </summary>
        public static void GenerateHierarchyIdsAllLevels(VEParserItemBase item, int childIndex)
        {
            if (item.HierarchyId == null)
            {
                return;
            }

            item.CreateAllChildrenHierarchy(childIndex);
        }

        /// <summary>
        /// Generates the hierarchy ids.
        /// </summary>
        /// <param name="items"></param>
        private void GenerateHierarchyIds(List<VEParserItemBase> items)
        {
            foreach (var item in items)
            {
                EnsureParentHierarchyId(item as VESqlServerItem);
            }
        }

        /// <summary>
        /// Walks up to the closest ancestor that has an id, then gives ids top down to each item on
        /// the chain. This way every parent gets its id before its children.
        /// </summary>
        private void EnsureParentHierarchyId(VESqlServerItem item)
        {
            // Find closest parent that has an hierarchy Id already assigned
            List<VESqlServerItem> parentChain = new List<VESqlServerItem>();
            parentChain.Add(item);

            VESqlServerItem lastParent = item.Parent;
            while (lastParent != null)
            {
                if (!string.IsNullOrEmpty(lastParent.HierarchyId))
                {
                    break;
                }

                parentChain.Add(lastParent);

                // At the root the loop stops with lastParent still holding the root, which has no
                // id. The chain below is then built from that root's id.
                if (lastParent.Parent == null)
                    break;
                
                lastParent = lastParent.Parent;
            } 
            
            // This is reached only when the item has no parent at all, and then nothing is
            // assigned.
            if (lastParent == null)
                return;

            // The chain runs from the item up to its ancestors, so it is read backwards to go from
            // the top down.
            for (int i = parentChain.Count - 1; i >= 0; --i)
            { 
                VESqlServerItem child = parentChain[i];
                child.CreateHierarchyId(lastParent);
                
                lastParent = child;
            }
        }

        /// <summary>
        /// Sets the report title.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="totalCount">The total count.</param>
        private void SetReportTitle(string message, int totalCount)
        {
            analyzeInfo.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        /// <summary>
        /// Only the five generic SQL statement types count; any other item type is skipped.
        /// </summary>
        private bool IsDMLStatementItem(VESqlServerItem item)
        {
            switch (item.Type)
            {
                case VEItemType.SQL_Select:
                case VEItemType.SQL_Update:
                case VEItemType.SQL_Insert:
                case VEItemType.SQL_Delete:
                case VEItemType.GenericSqlMergeStatement:
                    return true;
                default:
                    return false;
            }
        }

        #region Private members

        private SqlServerParserGlobalData Data;
        private IVEProvider engine;
        private AnalyzeSetup analyzeInfo;
        
        #endregion Private members

        #endregion Private methods
    }
}
