/*
 * Gathers DML statement items from a PL/SQL parse result, plus every source item child and its
 * descendants, and writes them to the database through engine.DB2 as items, then links, then
 * attributes. Record builds the item list once and passes the same list to each recording pass,
 * and each pass sends its whole batch in a single call. Items are flagged IsRecorded so they are
 * written only once. When global code rules are disabled, each item's links and (unless attributes
 * are persisted) its attributes are swapped for empty lists after being written.
 * RecordAttributesOnly records attributes for a list the caller supplies.
 */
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
    /// PL/SQL data recorder
    /// </summary>
    public class PLSQLDataRecorder
    {
        #region Methods

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PLSQLDataRecorder"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="engine">The engine.</param>
        public PLSQLDataRecorder(PlSqlParserGlobalData data, IVEProvider engine, AnalyzeSetup analyzeInfo)
        {
            Data = data;
            this.engine = engine;
            this.analyzeInfo = analyzeInfo;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// With persistAttributes false, attributes are cleared from the items after writing
        /// whenever global code rules are disabled; with true, they stay on the items whatever that
        /// setting is.
        /// </summary>
        public void Record(bool persistAttributes = false)
        {
            // With no global declarations nothing is recorded at all, not even the source item
            // children, because this return comes before they are collected.
            if ((Data == null) || (Data.GlobalDeclarations == null) || (Data.GlobalDeclarations.Count == 0))
                return;

            // Retrieve all items recursively
            List<VEParserItemBase> allItems = new List<VEParserItemBase>();
            // Filtered global declarations go into the list first and source item children follow.
            // The list is not deduplicated; RecordItems relies on IsRecorded to write each item
            // only once.
            AddAllItemsTo(ref allItems);
            AddAllSourceItemChildren(ref allItems);

            RecordItems(allItems);

            RecordLinks(allItems);

            // Both branches produce the same attribute rows; they differ only in whether
            // item.Attributes is emptied afterwards.
            if (persistAttributes)
                RecordAndPersistAttributes(allItems);
            else
                RecordAttributes(allItems);
        }

        /// <summary>
        /// Records only attributes for the given items.
        /// </summary>
        /// <param name="allItems">Items whose attributes to record</param>
        public void RecordAttributesOnly(List<VEParserItemBase> allItems, bool persistAttributes)
        {
            // Unlike Record, this does not check Data and writes neither items nor links; it works
            // only on the list it is given.
            if (persistAttributes)
                RecordAndPersistAttributes(allItems);
            else
                RecordAttributes(allItems);
        }

        #endregion Public methods

        #endregion Methods

        #region Private methods

        /// <summary>
        /// Adds all source item children to a list.
        /// </summary>
        private void AddAllSourceItemChildren(ref List<VEParserItemBase> allItems)
        {
            // A null or empty SourceItemChildren adds nothing.
            if (Data.SourceItemChildren == null || Data.SourceItemChildren.Count == 0)
                return;

            // The top-level children are added first and the loop then appends each one's
            // descendants. Example: top-level A and E, where A has child B and B has child C,
            // gives A, E, B, C.
            allItems.AddRange(Data.SourceItemChildren);
            foreach (var child in Data.SourceItemChildren)
                PLSQLDataRecorder.AddAllChildrenTo(child, ref allItems);
        }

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
                // PbObjectProperty items are skipped and not flagged as recorded, but RecordLinks
                // and RecordAttributes do not filter on type, so their links and attributes are
                // still written.
                if (item.Type == VEItemType.PbObjectProperty)
                {
                    // Ignore PbObjectProperty objects
                    continue;
                }
                
                // The flag lives on the item itself, so a repeated entry in the list, or a later
                // Record over the same objects, produces no second DB item.
                if (item.IsRecorded)
                    continue;

                // Mark as recorded
                item.IsRecorded = true;

                // Each DB item is stamped with the application id taken from
                // analyzeInfo.CommonInfo.
                VEDBItem dbItem = new VEDBItem();

                // Fill DB item from PB object
                dbItem.FillDBItem(item, analyzeInfo.CommonInfo.AppId);

                dbItems.Add(dbItem);
            }

            // The database is called once per batch, and not at all when every item was skipped.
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
                // Links is enumerated without a null check, so each item is expected to carry a
                // non-null list; the empty list assigned below keeps that true for the next pass.
                foreach (VEParserLinkBase link in item.Links)
                {
                    VEDBLink dbLink = new VEDBLink();

                    // Fill DB links from PB link
                    dbLink.FillDBLink(link);

                    dbLinks.Add(dbLink);
                }

                // When global code rules are disabled, the links are replaced after conversion, so
                // a later pass over the same item writes none of them again. When they are
                // enabled, the links stay on the item.
                if (!analyzeInfo.IsEnabledGlobalCodeRules)
                {
                    item.Links = new List<VEParserLinkBase>();
                }
            }

            if (dbLinks.Count > 0)
                engine.DB2.Record(dbLinks);
        }

        /// <summary>
        /// Same conversion as RecordAttributes, but item.Attributes is never cleared, so the
        /// attributes stay on the items whatever IsEnabledGlobalCodeRules is.
        /// </summary>
        private void RecordAndPersistAttributes(List<VEParserItemBase> allItems)
        {
            // Retrieve all DB attributes
            List<VEDBAttribute> dbAttributes = new List<VEDBAttribute>();
            foreach (VEParserItemBase item in allItems)
            {
                // Items whose Attributes is null add nothing.
                if (item.Attributes != null)
                {
                    foreach (VEParserAttributeBase attribute in item.Attributes)
                    {
                        // FillDBAttribute receives the owning item as well as the attribute.
                        VEDBAttribute dbAttribute = new VEDBAttribute();

                        // Fill DB attribute from PB attribute
                        dbAttribute.FillDBAttribute(attribute, item);

                        dbAttributes.Add(dbAttribute);
                    }
                }
            }

            // Insert new DB attributes
            if (dbAttributes.Count > 0)
                engine.DB2.Record(dbAttributes);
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

                    // Clearing happens only for items whose Attributes was non-null; a null list
                    // stays null.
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
        /// Collects the DML statement items that have an hierarchy Id
        /// </summary>
        /// <param name="allItems"></param>
        /// <param name="items"></param>
        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VESqlServerItem> items)
        {
            // Only the dictionary values are read; the keys play no part.
            foreach (var item in items.Values)
            {
                // Items whose hierarchy Id is null or empty are left out.
                if (string.IsNullOrEmpty(item.HierarchyId))
                    continue;
                if (!IsDMLStatementItem(item))    
                    continue;

                allItems.Add(item);
            }
        }

        /// <summary>
        /// Depth-first pre-order: each child is added before its own children. Example: an item
        /// with children B (which has child C) and D appends B, C, D. A null item adds nothing.
        /// </summary>
        public static void AddAllChildrenTo(VEParserItemBase item, ref List<VEParserItemBase> allItems)
        {
            if (item == null)
                return;

            foreach (VEParserItemBase child in item.Children.Values)
            {
                allItems.Add(child);
                PLSQLDataRecorder.AddAllChildrenTo(child, ref allItems);
            }
        }

        /// <summary>
        /// Only a null HierarchyId stops this call; an empty string still passes, unlike the
        /// IsNullOrEmpty checks elsewhere in this class.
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
                // Each item is cast with "as", so a non-VESqlServerItem arrives here as null.
                EnsureParentHierarchyId(item as VESqlServerItem);
            }
        }

        /// <summary>
        /// Walks up from the item and collects it together with each ancestor that lacks a
        /// hierarchy Id, stopping at the first ancestor that has one. It then assigns Ids top-down
        /// from that ancestor. Example: item X with parent P (no Id) and grandparent G (has Id)
        /// gives chain [X, P] and lastParent G; the loop calls P.CreateHierarchyId(G), then
        /// X.CreateHierarchyId(P).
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

                if (lastParent.Parent == null)
                    break;
                
                lastParent = lastParent.Parent;
            } 
            
            // lastParent is null here only when the item has no parent at all; such an item gets
            // no Id from this method.
            if (lastParent == null)
                return;

            // The chain is walked from its top entry down, so each parent has its Id before its
            // child's Id is built from it.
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
            // Resets the secondary progress bar to 0 out of totalCount and shows message as its
            // title.
            analyzeInfo.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        /// <summary>
        /// DML here means select, update, insert, delete and the PL/SQL merge statement; every
        /// other type is rejected.
        /// </summary>
        private bool IsDMLStatementItem(VESqlServerItem item)
        {
            switch (item.Type)
            {
                case VEItemType.SQL_Select:
                case VEItemType.SQL_Update:
                case VEItemType.SQL_Insert:
                case VEItemType.SQL_Delete:
                case VEItemType.PL_Merge:
                    return true;
                default:
                    return false;
            }
        }

        #region Private members

        /// <summary>
        /// Data is the parse result set in the constructor; engine supplies the DB2 writer;
        /// analyzeInfo supplies the app id, the global-code-rules switch and the progress reporter.
        /// </summary>
        private PlSqlParserGlobalData Data;
        private IVEProvider engine;
        private AnalyzeSetup analyzeInfo;
        
        #endregion Private members

        #endregion Private methods
    }
}
