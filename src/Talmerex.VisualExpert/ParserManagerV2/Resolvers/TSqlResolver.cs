#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
    public class TSqlResolver
    {
        #region Members

        public TSqlParserGlobalData Data { get; set; }

        /// <summary>
        /// We reuse the same item for all unresolved table/column reference
        /// </summary>
        public VESqlServerItem VirtualTableItem { get; set; }

        public AnalyzeSetup AnalyzeInfo { get; set; }

        #endregion

        #region Constructors

        public TSqlResolver(AnalyzeSetup analyzeInfo)
            : base()
        {
            this.AnalyzeInfo = analyzeInfo;
        }

        #endregion
        #region Public methods

        public void AccumulateResult(TSqlParserGlobalData[] results, TSqlParserGlobalData GlobalData)
        {
            if (results == null)
                return;

            // aggregate all results
            foreach (var result in results)
            {
                if (result == null)
                {
                    continue;
                }

                // The GlobalApplication tree is merged first, so children already present in the
                // global tree absorb the partial ones before the declaration dictionaries are
                // merged.
                MergeItemToGeneric(result.GlobalApplication, GlobalData.GlobalApplication);
                MergeChildrenToGenericToAllLevels(result.GlobalApplication, GlobalData.GlobalApplication);

                // 1.1 GlobalDeclarations
                foreach (var item in result.GlobalDeclarations)
                {
                    // When a key already exists, the partial item's links, source links and
                    // attributes move onto the existing global item, and the global item stays the
                    // one that is kept.
                    VESqlServerItem value = null;
                    if (GlobalData.GlobalDeclarations.TryGetValue(item.Key, out value))
                    {
                        MergeItem(item.Value, value);
                        MergeChildrenToAllLevels(item.Value, value);
                    }
                    else
                        GlobalData.GlobalDeclarations.Add(item.Key, item.Value);
                }

                // 1.2 GlobalUnresolvedDeclarations
                List<VESqlServerItem> unresolvedDeclarationItems = null;
                foreach (var item in result.GlobalUnresolvedDeclarations)
                {
                    // When a key repeats, the partial list is appended to the global list.
                    // Otherwise the partial list object itself is stored, so later appends for
                    // that key change that list.
                    if (!GlobalData.GlobalUnresolvedDeclarations.TryGetValue(item.Key, out unresolvedDeclarationItems))
                        GlobalData.GlobalUnresolvedDeclarations.Add(item.Key, item.Value);
                    else
                        unresolvedDeclarationItems.AddRange(item.Value);
                }

                // 1.3 GlobalTSqlUnResolvedReferences
                List<VETSqlServerLink> globalTSqlUnResolvedReferences = null;
                foreach (var item in result.GlobalTSqlUnResolvedReferences)
                {
                    if (!GlobalData.GlobalTSqlUnResolvedReferences.TryGetValue(item.Key, out globalTSqlUnResolvedReferences))
                        GlobalData.GlobalTSqlUnResolvedReferences.Add(item.Key, item.Value);
                    else
                        globalTSqlUnResolvedReferences.AddRange(item.Value);
                }

                // 1.4 GlobalTSqlUnResolvedAncestors
                List<VETSqlServerLink> globalTSqlUnResolvedAncestors = null;
                foreach (var item in result.GlobalTSqlUnResolvedAncestors)
                {
                    if (!GlobalData.GlobalTSqlUnResolvedAncestors.TryGetValue(item.Key, out globalTSqlUnResolvedAncestors))
                        GlobalData.GlobalTSqlUnResolvedAncestors.Add(item.Key, item.Value);
                    else
                        globalTSqlUnResolvedAncestors.AddRange(item.Value);
                }

                // 1.5 GlobalTSqlUnResolvedDependantReferences
                List < VETSqlServerLink > globalTSqlUnResolvedDependantReferences = null;
                foreach (KeyValuePair<string, List<VETSqlServerLink>> item in result.GlobalTSqlUnResolvedDependantReferences)
                {
                    if (!GlobalData.GlobalTSqlUnResolvedDependantReferences.TryGetValue(item.Key, out globalTSqlUnResolvedDependantReferences))
                    {
                        GlobalData.GlobalTSqlUnResolvedDependantReferences.Add(item.Key, item.Value);
                    }
                    else
                    {
                        globalTSqlUnResolvedDependantReferences.AddRange(item.Value);
                    }
                }

                // 1.6 GlobalTSqlUnResolvedColumnReferences
                List<VETSqlServerColumnLink> globalTSqlUnResolvedColumnReferences = null;
                foreach (var item in result.GlobalTSqlUnResolvedColumnReferences)
                {
                    if (!GlobalData.GlobalTSqlUnResolvedColumnReferences.TryGetValue(item.Key, out globalTSqlUnResolvedColumnReferences))
                        GlobalData.GlobalTSqlUnResolvedColumnReferences.Add(item.Key, item.Value);
                    else
                        globalTSqlUnResolvedColumnReferences.AddRange(item.Value);
                }

                // 1.7 GlobalUnresolvedReferences
                List<VESqlServerLink> globalUnresolvedReferences = null;
                foreach (var item in result.GlobalUnresolvedReferences)
                {
                    if (!GlobalData.GlobalUnresolvedReferences.TryGetValue(item.Key, out globalUnresolvedReferences))
                        GlobalData.GlobalUnresolvedReferences.Add(item.Key, item.Value);
                    else
                        globalUnresolvedReferences.AddRange(item.Value);
                }

                // 1.8 GlobalUnresolvedColumnReferences
                List<VESqlServerColumnLink> globalUnresolvedColumnReferences = null;
                foreach (var item in result.GlobalUnresolvedColumnReferences)
                {
                    if (!GlobalData.GlobalUnresolvedColumnReferences.TryGetValue(item.Key, out globalUnresolvedColumnReferences))
                        GlobalData.GlobalUnresolvedColumnReferences.Add(item.Key, item.Value);
                    else
                        globalUnresolvedColumnReferences.AddRange(item.Value);
                }
            }
        }

        /// <summary>
        /// The link is re-pointed before it is added, so the global item never holds a link whose
        /// Destination is still the partial item.
        /// </summary>
        private void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
        {
            l.Destination = globalItem;
            globalItem.Links.Add(l);
        }

        private void MergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l)
        {
            globalItem.SourceLinks.Add(l);
            l.Source = globalItem;
        }

        private void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
        {
            // The first value of an attribute type wins: an attribute type already on the global
            // item is not overwritten by a later partial result.
            if (globalItem.Attributes != null && globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType))
            {
                return;
            }

            if (SkipAttribute(attribute.AttributeType))
            {
                return;
            }
            else
            {
                globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
            }
        }

        /// <summary>
        /// Position attributes are never copied, because the global item keeps its own source
        /// positions; copying them would mix up the positions of items from different partial
        /// results.
        /// </summary>
        private bool SkipAttribute(VEAttributeType type)
        {
            switch (type)
            {
                // every item in tSql parser has a end index attribute set from parserV1 
                case VEAttributeType.Attribute_EndIndex:
                case VEAttributeType.Attribute_StartIndex:

                // every item in tSql parser has a line number attribute set from parserV1 
                case VEAttributeType.Attribute_Line:
                    return true;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Merges the item to the existing "global" variables.
        /// The generic factory still uses some global data variables, global application, global database, that are part of the TSqlGlobalData.
        /// it is the reason for this method.
        /// GlobalApplication, GlobalDatabase will use the same references and identity conditions as the other dictionaries.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="globalItem"></param>
        private void MergeItem(VEParserItemBase item, VEParserItemBase globalItem)
        {
            VESqlServerItem curentItem = item as VESqlServerItem;
            // 1.1.1 Links;
            curentItem.Links.ForEach(l => MergeLinks(globalItem, l));
            // The partial item's lists are cleared after the move, so each link is owned by one
            // item only and a second merge of the same partial item copies nothing twice.
            curentItem.Links.Clear();
            // 1.1.2 SourceLinks;
            curentItem.SourceLinks.ForEach(l => MergeSourceLinks(globalItem as VESqlServerItem, l));
            curentItem.SourceLinks.Clear();
            // 1.1.3 Attributes;
            if (curentItem.Attributes != null)
            {
                curentItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                curentItem.Attributes.Clear();
            }
        }

        /// <summary>
        /// Merges the children to all levels - recursive.
        /// The generic factory still uses some global data variables, global application, global database, that are part of the TSqlGlobalData.
        /// it is the reason for this method.
        /// GlobalApplication, GlobalDatabase will use the same references and identity conditions as the other dictionaries.
        /// </summary>
        /// <param name="sourceItem"></param>
        /// <param name="globalItem"></param>
        private void MergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
        {
            // Children are matched by dictionary key. A key missing from the global tree means the
            // whole partial subtree is attached as is, without being merged level by level.
            foreach (var item in sourceItem.Children)
            {
                VEParserItemBase globalChild = null;

                if (globalItem.Children.TryGetValue(item.Key, out globalChild))
                {
                    // The same object may already be present in both trees, for example when it
                    // was added by an earlier merge. Merging it into itself would clear its own
                    // links, so it is skipped.
                    if (item.Value.Equals(globalChild))
                    {
                        continue;
                    }

                    VESqlServerItem curentItem = item.Value as VESqlServerItem;
                    // 1.1.1 Links;
                    curentItem.Links.ForEach(l => MergeLinks(globalChild, l));
                    curentItem.Links.Clear();
                    // 1.1.2 SourceLinks;
                    curentItem.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VESqlServerItem, l));
                    curentItem.SourceLinks.Clear();
                    // 1.1.3 Attributes;
                    if (curentItem.Attributes != null)
                    {
                        curentItem.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                        curentItem.Attributes.Clear();
                    }
                    // Recursion runs after the links are moved, so each level of the subtree is
                    // merged into the matching global child.
                    MergeChildrenToAllLevels(curentItem, globalChild);
                }
                else
                {
                    globalItem.Children.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Merges the item to the existing "global" variables.
        /// The generic factory still uses some global data variables, global application, global database, that are part of the TSqlGlobalData.
        /// it is the reason for this method.
        /// GlobalApplication, GlobalDatabase will use the same references.
        /// </summary>
        /// <param name="item"></param>
        /// <param name="globalItem"></param>
        private void MergeItemToGeneric(VEParserItemBase item, VEParserItemBase globalItem)
        {
            VESqlServerItem curentItem = item as VESqlServerItem;
            // 1.1.1 Links;
            curentItem.Links.ForEach(l => MergeLinks(globalItem, l));
            curentItem.Links.Clear();
            // 1.1.2 SourceLinks;
            curentItem.SourceLinks.ForEach(l => MergeSourceLinks(globalItem as VESqlServerItem, l));
            curentItem.SourceLinks.Clear();
            // 1.1.3 Attributes;
            if (curentItem.Attributes != null)
            {
                curentItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                curentItem.Attributes.Clear();
            }
        }

        /// <summary>
        /// Merges the children to all levels - recursive.
        /// The generic factory still uses some global data variables, global application, global database, that are part of the TSqlGlobalData.
        /// it is the reason for this method.
        /// GlobalApplication, GlobalDatabase will use the same references.
        /// </summary>
        /// <param name="sourceItem"></param>
        /// <param name="globalItem"></param>
        private void MergeChildrenToGenericToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
        {
            //1.1.4 Children;
            foreach (var item in sourceItem.Children)
            {
                VEParserItemBase globalChild = null;

                if (globalItem.Children.TryGetValue(item.Key, out globalChild))
                {
                    if (item.Value.Equals(globalChild))
                    {
                        continue;
                    }

                    VESqlServerItem curentItem = item.Value as VESqlServerItem;
                    // 1.1.1 Links;
                    curentItem.Links.ForEach(l => MergeLinks(globalChild, l));
                    curentItem.Links.Clear();
                    // 1.1.2 SourceLinks;
                    curentItem.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VESqlServerItem, l));
                    curentItem.SourceLinks.Clear();
                    // 1.1.3 Attributes;
                    if (curentItem.Attributes != null)
                    {
                        curentItem.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                        curentItem.Attributes.Clear();
                    }
                    // children;
                    MergeChildrenToGenericToAllLevels(curentItem, globalChild);
                }
                else
                {
                    globalItem.Children.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Resolve method for the object using a singe item
        /// </summary>
        /// <param name="GlobalData"></param>
        /// <param name="setup"></param>
        public void Resolve(TSqlParserGlobalData GlobalData, AnalyzeSetup setup)
        {
            this.Data = GlobalData;
            Resolve(setup);
        }

        /// <summary>
        ///     Resolve the object's structure
        /// </summary>
        /// <param name="setup"></param>
        private void Resolve(AnalyzeSetup setup)
        {
            // Resolving with no data set does nothing. The public overload sets Data before it
            // calls this one.
            if (this.Data == null)
                return;

            // Order matters: schemas for unresolved declarations are created first, then the link
            // resolver runs, then placeholder items are created for whatever is still unresolved.
            // Each later pass skips links that are already marked IsResolved.
            foreach (KeyValuePair<string, List<VESqlServerItem>> urItem in Data.GlobalUnresolvedDeclarations)
            {
                ProcessUnresolvedDeclarations(urItem);

                setup.ProgressReporter.Secondary.SetIncrease();
                setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

            // This is where the secondary progress range is set; the progress increases in the
            // loops before and after count against it.
            ResolveSQLLinks(setup);

            foreach (KeyValuePair<string, List<VETSqlServerLink>> ancestorsLinks in Data.GlobalTSqlUnResolvedAncestors)
            {
                ProcessAncestors(ancestorsLinks);

                setup.ProgressReporter.Secondary.SetIncrease();
                setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

            foreach (KeyValuePair<string, List<VETSqlServerLink>> links in Data.GlobalTSqlUnResolvedReferences)
            {
                CreateVirtualItems(links);

                setup.ProgressReporter.Secondary.SetIncrease();
                setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

            foreach (KeyValuePair<string, List<VETSqlServerLink>> dependanceLinks in Data.GlobalTSqlUnResolvedDependantReferences)
            {
                ProcessDependantReferences(dependanceLinks);

                setup.ProgressReporter.Secondary.SetIncrease();
                setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

            foreach (KeyValuePair<string, List<VETSqlServerColumnLink>> columnLinks in Data.GlobalTSqlUnResolvedColumnReferences)
            {
                ProcessColumnReferences(columnLinks);

                setup.ProgressReporter.Secondary.SetIncrease();
                setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }
            PostProcessing(setup, Data);
        }

        /// <summary>
        /// used to make any required updates to the data after resolving (i.e create position-independant links)
        /// used mainly to add references to triggers INSERTED, DELETED - which are transparent entities
        /// instead they should reference a table or view that exists in the application
        /// done after actual resolving to assure the resolving has been finished
        /// </summary>
        private void PostProcessing(AnalyzeSetup setup, TSqlParserGlobalData GlobalData)
        {
            // Keys compare case-insensitively, so two items whose ParserIds differ only in letter
            // case count once; GetAllItems keeps whichever it reaches first.
            Dictionary<string, VEParserItemBase> items = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            GetAllItems(GlobalData.GlobalApplication, ref items);
                      
            // Trigger redirection runs only after every resolving pass, so the target-table link
            // and the columns of the target table are already in place when it looks them up.
            IEnumerable<VEParserItemBase> triggers = items.Values.Where(x => x.Type == VEItemType.Trigger);
            ProcessTriggerInsertedDeletedLinks(triggers);

            setup.ProgressReporter.Secondary.SetIncrease() ;
            setup.TasksCancellationToken.ThrowIfCancellationRequested();

            setup.ProgressReporter.Secondary.SetProgress(0, items.Count);
            // The performance checks get the flat item dictionary built above, not the tree, and
            // the secondary progress range is reset to its count just before.
            VETSQLStatementPerformanceProcessor.ProcessSQLStatements(setup, items);

            VETSQLStatementPerformanceProcessor.CleanupPerformanceData();
            setup.TasksCancellationToken.ThrowIfCancellationRequested();

            // Rules start last, after trigger links point at real tables, so they see the target
            // table and not the inserted/deleted pseudo-tables.
            VERuleManager.Start(Data, setup, false);

            setup.ProgressReporter.Secondary.SetIncrease();
            setup.TasksCancellationToken.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// some triggers can reference inserted and deleted virtual tables rather than actual real tables
        /// xDependencies uses virtual tables unless in source code visualisation mode and rules will also encounter the same problem
        /// here we replace the virtual tables with the destination tables 
        /// so later xDependencies can better resolve the dependencies
        /// </summary>
        private void ProcessTriggerInsertedDeletedLinks(IEnumerable<VEParserItemBase> triggers)
        {
            // The cast assumes every Trigger-typed item is a VESqlServerItem; an item of another
            // class would throw at this line, outside the try block.
            foreach (VESqlServerItem trigger in triggers)
            {
                // A failure on one trigger is swallowed, so the remaining triggers are still
                // processed.
                try
                {
                    if (trigger.SourceLinks.Count > 0)
                    {
                        // Only the first link of this type is used; it gives the table the trigger
                        // is defined on.
                        VEParserLinkBase linkToDestinationTargetTable = trigger.SourceLinks.FirstOrDefault(x => x.TypeOfLink == VELinkType.Reference_FromTSqlTriggerTargetDummy);
                        if (linkToDestinationTargetTable != null)
                        {
                            VEParserItemBase targetTableItem = linkToDestinationTargetTable.Destination;

                            if (targetTableItem != null)
                                ProcessDummyLink(trigger, targetTableItem);
                        }
                    }
                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// finds dummy Inserted / Deleted virtual tables and substitutes with target table references
        /// </summary>
        public void ProcessDummyLink(VEParserItemBase item, VEParserItemBase targetTableItem)
        {
            // The cast assumes a VESqlServerItem; any other item type makes sportLinks null and
            // the Where call throws.
            var sportLinks = (item as VESqlServerItem).SourceLinks;
            //get any link that is to or from an inserted or deleted table 
            var dummyLinks = sportLinks.Where(x => (x.Destination != null && ( x.Destination.ParserId.ToLower().Contains("|inserted") || x.Destination.ParserId.ToLower().Contains("|deleted"))) ||
            ((x.Name.ToLower() == "inserted" || x.Name.ToLower() == "deleted")));
            foreach (VEParserLinkBase link in dummyLinks)
            {
                /* table referenced in consts , virtual table */
                if (link.TypeOfLink == VELinkType.Reference_FromSchemaToDatabase && (link.Name.ToLower() == "inserted" || link.Name.ToLower() == "deleted"))
                {
                    // The old destination is retyped Unknown before the link is moved, so the
                    // pseudo-table no longer shows as a table in dependency views.
                    link.Destination.Type = VEItemType.Unknown;  //remove the virtual table label from the xDependencies
                    link.Destination = targetTableItem; //use the ParserId of the target table instead of the ParserId of inseted or delted 
                }
                else
                {
                    /* table columns reference inserted and deleted tables 
                     * we just check here if a column actually exists in the target table
                     * if so remove the virtual table ref and replace with target table ref*/

                    //see if there exists a column the inserted/ deleted virtual table that has the same parserId as a child in the target table
                    KeyValuePair<string, VEParserItemBase> result = targetTableItem.Children.FirstOrDefault(x => x.Value.Name.ToLower() == link.Name.ToLower());
                    // Without a matching column the link keeps its pseudo-table destination.
                    if (result.Value != null)
                    {
                        link.Destination.Type = VEItemType.Unknown;
                        link.Destination = result.Value;       //use the term from the target table rather than the term from the dummy VESqlServerColumnLink
                    }
                }
            }

            // Recurses through all children, so links from nested statements and blocks of the
            // trigger are redirected as well; every level uses the same target table.
            foreach (VEParserItemBase i in item.Children.Values)
            {
                ProcessDummyLink(i, targetTableItem);
            }
        }

        /// <summary>
        /// gather all items for a more effecient approach to post processing 
        /// </summary>
        private void PreProcessing(TSqlParserGlobalData GlobalData)
        {
            Dictionary<string, VEParserItemBase> items = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            GetAllItems(GlobalData.GlobalApplication, ref items);
        }

        /// <summary>
        /// recursive method to gather all items into dictionary list
        /// </summary>
        private void GetAllItems(VEParserItemBase applicationItem, ref Dictionary<string, VEParserItemBase> items)
        {
            // for extra melted item wich are similare, but with different parserid, just remove the later.
            if (! items.ContainsKey(applicationItem.ParserId))
            {
                items.Add(applicationItem.ParserId, applicationItem);
            }

            foreach (VEParserItemBase subItem in applicationItem.Children.Values)
            {
                GetAllItems(subItem, ref items);
            }
        }

        /// <summary>
        /// set the proper item ancestor (parent)
        /// </summary>
        private void SetItemAncestor(VEParserItemBase item, VEParserItemBase ancestor)
        {
            VESqlServerItem tSqlServerItem = item as VESqlServerItem;

            if (tSqlServerItem == null)
                return;

            tSqlServerItem.Ancestor = ancestor as VESqlServerItem;
        }

        private void SetItemDisplayIcon(Dictionary<string, VEParserItemBase> items)
        {
            foreach (KeyValuePair<string, VEParserItemBase> item in items)
                SetDisplayIcon(item.Value);
        }

        private void SetDisplayIcon(VEParserItemBase item)
        {
            int icon = -1;

            switch (item.Type)
            {
                case Talmerex.VisualExpert.Common.Model.VEItemType.Schema:
                    icon = 7003;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.Table:
                    icon = 7006;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.TableValuedFunction:
                    icon = 7018;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.ScalarValuedFunction:
                    icon = 7020;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.InlineTableValuedFunction:
                    icon = 7019;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Function:
                    icon = 7021;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.DB_Procedure:
                    icon = 7023;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.DB_Trigger:
                    icon = 7024;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.View:
                    icon = 7025;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.Column_Table:
                    // the column is defined in the code
                    icon = item.SourceCodeExtractedId == -1 ? 7030 : 7027;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.SQLRequestColumn:
                    icon = item.SourceCodeExtractedId == -1 ? 7030 : 7010;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.Variable:
                    icon = 7028;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.PBParameter:
                    icon = 7029;
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.TS_View:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.UnknownTableOrViewColumn:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Column:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Column_Calculated:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.Trigger:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.Column_VirtualViewColumn:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.TS_Alias_Table:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.Database:
                    break;
                case Talmerex.VisualExpert.Common.Model.VEItemType.LastAttribute:
                    break;
                default:
                    break;
            }

            if (icon != -1)
                item.SetAttribute(VEAttributeType.DisplayIcon, icon.ToString());
        }
        #endregion

        #region Resolving

        /// <summary>
        /// Resolve all SQL links
        /// </summary>
        /// <param name="setup"></param>
        private void ResolveSQLLinks(AnalyzeSetup setup)
        {
            // The progress total counts dictionary keys, not links. For example, 3 ancestor keys,
            // 2 column keys, 4 dependant keys and 5 reference keys give a range of 14.
            var sum = Data.GlobalTSqlUnResolvedAncestors.Count + Data.GlobalTSqlUnResolvedColumnReferences.Count +
                      Data.GlobalTSqlUnResolvedDependantReferences.Count + Data.GlobalTSqlUnResolvedReferences.Count;

            setup.ProgressReporter.Secondary.SetProgress(0, sum);
            setup.TasksCancellationToken.ThrowIfCancellationRequested();

            // 1. Resolve all references
            TSQLLinksResolver tSQLLinksResolver = new TSQLLinksResolver(Data);

            tSQLLinksResolver.Setup = setup;
            tSQLLinksResolver.Resolve();
        }

        /// <summary>
        /// Process Unresolved declarations
        /// </summary>
        /// <param name="urItem"></param>
        private void ProcessUnresolvedDeclarations(KeyValuePair<string, List<VESqlServerItem>> urItem)
        {
            foreach (VESqlServerItem currentItem in urItem.Value)
            {
                VESqlServerItem createdItem;

                // When the parent schema of a declaration is unknown, a placeholder schema is
                // created under the global database. Later declarations with the same ParentId
                // find it in GlobalDeclarations, because CreateVirtualItem registers it there.
                if (!Data.GlobalDeclarations.TryGetValue(currentItem.ParentId, out createdItem))
                {
                    string unsolvedReferenceName = ParserExtensions.GetLastPartInID(currentItem.ParentId);

                    // HandleQuotes changes unsolvedReferenceName, so the placeholder gets the name
                    // without quotes or in upper case, matching its id.
                    string itemID = HandleQuotes(Data.GlobalDatabase, ref unsolvedReferenceName);
                    createdItem = CreateVirtualItem(itemID, unsolvedReferenceName, VEItemType.Unknown);
                    // UpdateDisplayIcon must run after the type is set to Schema, because it
                    // writes the numeric type value as the icon.
                    createdItem.Type = VEItemType.Schema;
                    UpdateDisplayIcon(createdItem);
                    createdItem.Description = "Schema defined in database \"" + Data.GlobalDatabase.Name + "\"";

                    VEParserItemBase item = createdItem;
                    // If the database already has a child with this id, AddToParent replaces item
                    // with the existing child, and createdItem takes that child so it receives
                    // the declaration below.
                    AddToParent(Data.GlobalDatabase, ref item);
                    createdItem = item as VESqlServerItem;
                }

                VEParserItemBase currentItem1 = currentItem;
                AddToParent(createdItem, ref currentItem1);
            }
        }

        /// <summary>
        /// Update the display icon when we receive a resolution information about an item.
        /// </summary>
        /// <param name="item"></param>
        private void UpdateDisplayIcon(VESqlServerItem item)
        {
            // if the item has his attribute already set then we update it
            // else we create the attribute with the proper information
            VEParserAttributeBase icon = item.Attributes.Where(x => x.AttributeType == VEAttributeType.DisplayIcon).FirstOrDefault();

            if (icon != null)
            {
                // The icon value here is the numeric value of item.Type, not one of the fixed
                // codes that SetDisplayIcon(VEParserItemBase) uses.
                icon.Value = ((int) item.Type).ToString();
            }
            else
            {
                item.SetAttribute(VEAttributeType.DisplayIcon, ((int) item.Type).ToString());
            }
        }

        /// <summary>
        /// PRocess references to columns
        /// </summary>
        /// <param name="columnLinks"></param>
        private void ProcessColumnReferences(KeyValuePair<string, List<VETSqlServerColumnLink>> columnLinks)
        {
            foreach (VETSqlServerColumnLink item in columnLinks.Value)
            {
                // Links that are already resolved are skipped. The first link that already has a
                // destination ends processing of the whole list for this key.
                if (item.Link.IsResolved)
                    continue;

                if (item.Link.Destination != null)
                    break;

                CreateVirtualColumnTo(Data.GlobalApplication, item.Link);
            }
        }

        /// <summary>
        /// Process references to references to parents
        /// </summary>
        /// <param name="dependantLinks"></param>
        private void ProcessDependantReferences(KeyValuePair<string, List<VETSqlServerLink>> dependantLinks)
        {
            foreach (VETSqlServerLink dependantLink in dependantLinks.Value)
            {
                if (dependantLink.IsResolved)
                    continue;

                if (dependantLink.Destination != null)
                    break;

                VETSqlServerLink currentLink = dependantLink;

                // Resolved links at the front of the chain are skipped, so placeholder items are
                // made only from the first unresolved element onwards.
                while (currentLink != null && currentLink.IsResolved)
                {
                    // do nothing, we do not want to duplicate the already resolved items
                    currentLink = currentLink.Next;
                }

                if (currentLink == null)
                {
                    // no more item in the chain
                    continue;
                }

                // find the parent of currentLink in the already existing items
                VEParserItemBase parent = FindParent(currentLink);

                if (parent == null)
                {
                    // FindParentByType resolves the previous link (or the current one when there
                    // is none), so if it created the current link's item, CreateItemChainTo skips
                    // that link as already resolved.
                    parent = FindParentByType(currentLink);
                }

                CreateItemChainTo(parent as VESqlServerItem, currentLink);
            }
        }

        /// <summary>
        /// Process references to ancestors
        /// </summary>
        /// <param name="ancestorsLinks"></param>
        private void ProcessAncestors(KeyValuePair<string, List<VETSqlServerLink>> ancestorsLinks)
        {
            foreach (VETSqlServerLink ancestorLink in ancestorsLinks.Value)
            {
                if (ancestorLink.IsResolved)
                    continue;

                // find the first "invalid" link in the chain
                VETSqlServerLink ancestorLinkTemp = ancestorLink;
                // Ancestor chains are handled from their head, whichever link is stored in the
                // list.
                VETSqlServerLink firstLink = FindFirstLink(ancestorLink);
                VEParserItemBase destinationItem = FindDestination(firstLink);

                if (destinationItem == null)
                {
                    // virtual item must be created here (link does not have any destination)
                    CreateVirtualItem(firstLink);
                    destinationItem = firstLink.Destination;
                    firstLink = firstLink.Next;
                }
                else
                    firstLink = firstLink.Next;

                CreateItemChainToAncestor(destinationItem as VESqlServerItem, firstLink, ancestorLinkTemp);
            }
        }

        /// <summary>
        /// Finds the destination
        /// </summary>
        /// <param name="link"></param>
        private VEParserItemBase FindDestination(VETSqlServerLink link)
        {
            return link.Destination;
        }

        /// <summary>
        /// Find the first link int the chained links
        /// </summary>
        /// <param name="link"></param>
        private VETSqlServerLink FindFirstLink(VETSqlServerLink link)
        {

            while (link.Previous != null)
            {
                link = link.Previous;
            }

            return link;
        }

        /// <summary>
        /// Finds the parent by type
        /// </summary>
        /// <param name="currentLink"></param>
        private VEParserItemBase FindParentByType(VETSqlServerLink currentLink)
        {
            // The parent is created from the previous link when there is one, because that link
            // names the container of the current element.
            VETSqlServerLink link = currentLink.Previous != null ? currentLink.Previous : currentLink;

            switch (link.TypeOfLink)
            {
                case VELinkType.Declaration_FromSchema:
                    CreateItemTo(Data.GlobalSchema, link);
                    break;
                case VELinkType.Declaration_FromSchemaToDatabase:
                    CreateItemTo(Data.GlobalDatabase, link);
                    break;
                case VELinkType.Reference_FromSchemaToDatabase:
                    CreateItemTo(Data.GlobalSchema, link);
                    break;
                case VELinkType.Reference_FromTSqlColumn:
                    CreateVirtualColumnTo(Data.GlobalApplication, link);
                    break;
                case VELinkType.Reference_FromTSqlItem:
                case VELinkType.Reference_FromTSqlProcedure:
                case VELinkType.Reference_FromTSqlTable:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                default:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
            }

            return link.Destination;
        }

        /// <summary>
        /// Create the item chain
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="link"></param>
        private void CreateItemChainTo(VESqlServerItem parentItem, VETSqlServerLink link)
        {
            VETSqlServerLink currentLink = link;

            while (currentLink != null)
            {
                if (currentLink.IsResolved)
                {
                    currentLink = currentLink.Next;
                    continue;
                }

                // Each created item becomes the parent of the next link, so a chain such as
                // schema.table.column builds nested placeholders.
                CreateItemTo(parentItem, currentLink);

                parentItem = currentLink.Destination as VESqlServerItem;
                currentLink = currentLink.Next;
            }
        }

        /// <summary>
        /// Create the item chain. Like the links, but with an additional link between the end and the ancestor link to allow definition
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="link"></param>
        private void CreateItemChainToAncestor(VESqlServerItem parentItem, VETSqlServerLink link, VETSqlServerLink ancestorLink)
        {
            VETSqlServerLink currentLink = link;

            while (currentLink != null)
            {
                // The last link of the chain is replaced by the ancestor link, so the chain ends
                // with an item defined under the placeholder path. The ancestor link's own Next
                // then decides whether the loop goes on.
                if (currentLink.Next == null)
                    currentLink = ancestorLink;

                if (currentLink.IsResolved)
                {
                    // A resolved link still moves the parent forward to its destination, so the
                    // next created item is placed under the real item.
                    parentItem = currentLink.Destination as VESqlServerItem;
                    currentLink = currentLink.Next;
                    continue;
                }

                CreateItemTo(parentItem, currentLink);

                parentItem = currentLink.Destination as VESqlServerItem;
                currentLink = currentLink.Next;
            }
        }

        /// <summary>
        /// Finds the parent for the current link
        /// </summary>
        /// <param name="link"></param>
        private VEParserItemBase FindParent(VETSqlServerLink link)
        {
            if (link.Previous == null || link.Previous.Destination == null)
                return null;

            return link.Previous.Destination;
        }

        /// <summary>
        /// Create all virtual items
        /// </summary>
        /// <param name="links"></param>
        private void CreateVirtualItems(KeyValuePair<string, List<VETSqlServerLink>> links)
        {
            foreach (VETSqlServerLink link in links.Value)
            {
                if (link.IsResolved)
                    continue;

                CreateVirtualItem(link);
            }
        }

        /// <summary>
        /// Create the virtual item for the current link
        /// </summary>
        /// <param name="link"></param>
        private void CreateVirtualItem(VETSqlServerLink link)
        {
            switch (link.TypeOfLink)
            {
                case VELinkType.Declaration_FromSchema:
                case VELinkType.Declaration_FromServerToInstance:
                    CreateItemTo(Data.GlobalServer, link);
                    break;
                case VELinkType.Declaration_FromDatabaseToSchema:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                case VELinkType.Declaration_FromSchemaToDatabase:
                    {
                        VESqlServerItem sitem = CreateItemTo(Data.GlobalDatabase, link);
                        sitem.Type = VEItemType.Schema;
                        sitem.Description = "Schema defined in database \"" + Data.GlobalDatabase.Name + "\"";
                        UpdateDisplayIcon(sitem);
                        break;
                    }
                case VELinkType.Reference_FromSchemaToDatabase:
                    {
                        VESqlServerItem item = CreateItemTo(Data.GlobalSchema, link);
                        if (link.DestinationType == VEItemType.Column)
                        {
                            item.Type = VEItemType.Column;
                            UpdateDisplayIcon(item);
                        }
                        else
                        {
                            item.Type = VEItemType.Table;
                            item.Description = "Table";
                            TSQLLinksResolver.SetTableDisplayIcon(item);
                        }

                        break;
                    }
                case VELinkType.Reference_FromTSqlColumn:
                    {
                        VESqlServerItem item = CreateVirtualColumnTo(Data.GlobalApplication, link);

                        // The type is only set when its string form is empty; an enum value almost
                        // always has a non-empty string form, so this assignment rarely runs.
                        if (string.IsNullOrEmpty(item.Type.ToString()))
                            item.Type = VEItemType.TS_Column;

                        item.Description = "Virtual column";
                        UpdateDisplayIcon(item);
                        break;
                    }
                case VELinkType.Reference_FromTSqlFunctionColumnType:
                case VELinkType.Reference_FromTSqlTableType:
                case VELinkType.Reference_FromTSqlVariableColumnType:
                case VELinkType.Reference_FromTSqlParameterColumnType:
                case VELinkType.Reference_TSqlTableConstraint:
                case VELinkType.Reference_TSqlKeyConstraint:
                case VELinkType.Reference_FromTSqlTableFunctionColumnType: //these 2 link will not used for rules but for compatibility with inputs
                case VELinkType.Reference_FromTSqlTableFunctionTableType:  //these 2 link will not used for rules but for compatibility with inputs
                    CreateItemTo(Data.GlobalSchema, link);
                    break;
                case VELinkType.Reference_FromTSqlViewToTable:
                    {
                        if (link.DestinationType == VEItemType.Table || link.DestinationType == VEItemType.TS_View || link.DestinationType == VEItemType.Column)
                        {
                            VESqlServerItem item = CreateItemTo(Data.GlobalSchema, link);

                            if (link.DestinationType == VEItemType.Column)
                            {
                                item.Type = VEItemType.Column;
                                UpdateDisplayIcon(item);
                            }
                            else
                            {
                                item.Type = VEItemType.Table;
                                item.Description = "Table";
                                TSQLLinksResolver.SetTableDisplayIcon(item);
                            }
                        }
                        else
                        {
                            CreateItemTo(Data.GlobalApplication, link);
                        }

                        break;
                    }
                case VELinkType.Reference_FromTSqlItem:
                case VELinkType.Reference_FromTSqlProcedure:
                case VELinkType.Reference_FromTSqlTable:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                case VELinkType.Reference_FromTSqlTableValuedFunction:
                case VELinkType.Reference_FromTSqlFunction:
                case VELinkType.Reference_FromTSqlColumnToTable:
                case VELinkType.Reference_FromTSqlTrigger:
                case VELinkType.Reference_FromTSqlTriggerServer:
                case VELinkType.Special_ColumnSetAliasReference:
                case VELinkType.Reference_TSqlForeignKeyConstraint:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                default:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
            }
        }

        /// <summary>
        /// Create a virtual column item
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="link"></param>
        private VESqlServerItem CreateVirtualColumnTo(VEParserItemBase parentItem, VETSqlServerLink link)
        {
            // we use the same item for all unresolved table/ columns references
            if (VirtualTableItem == null)
            {
                // One shared "VirtualTable" item under the application holds every unresolved
                // column, so columns with the same name share one placeholder.
                VirtualTableItem = CreateItemTo(Data.GlobalApplication, "VirtualTable");
            }

            // The id comes from the link name only, so equal column names from different tables
            // map to the same placeholder.
            string id = ParserExtensions.GenerateID(VirtualTableItem.ParserId, link.Name);
            VEParserItemBase item = FindItem(VirtualTableItem, id);

            // we do not maintain a valid hierachical structure, but this allow creating links
            if (item == null)
            {
                item = CreateVirtualItem(link, id, link.Name);
                AddToParent(VirtualTableItem, ref item);
            }

            SetLinkItem(link, item as VESqlServerItem);

            return item as VESqlServerItem;
        }

        /// <summary>
        /// Create an item to the parent item
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="itemName"></param>
        private VESqlServerItem CreateItemTo(VESqlServerItem parentItem, string itemName)
        {
            
            // Brackets and double quotes are removed only to build the id; the item is still
            // created with the original itemName, and RemoveBracketsFromTheName cleans the name
            // afterwards.
            string originalName = itemName.Replace("[","").Replace("]","").Replace("\"","").Replace("\"", "");

            string id = ParserExtensions.GenerateID(parentItem.ParserId, originalName);

            VEParserItemBase item = FindItem(parentItem, id);

            // we do not maintain a valid hierachical structure, but this allows creating links
            if (item == null)
            {
                item = CreateVirtualItem(id, itemName, VEItemType.Unknown);
                AddToParent(parentItem, ref item);
            }

            return item as VESqlServerItem;
        }

        private VESqlServerItem CreateItemTo(VESqlServerItem parentItem, VETSqlServerLink link)
        {
            // The id is built from the raw link name, brackets included, while
            // RemoveBracketsFromTheName strips them from the created item's ParserId. A later
            // lookup with the same bracketed name therefore does not find it by id.
            string id = ParserExtensions.GenerateID(parentItem.ParserId, link.Name);

            VEParserItemBase item = FindItem(parentItem, id);

            // we do not maintain a valid hierachical structure, but this allows creating links
            if (item == null)
            {
                item = CreateVirtualItem(link, id, link.Name);
                AddToParent(parentItem, ref item);
            }

             // The link is always marked resolved and bound to the item, whether the item was
             // found or created.
             SetLinkItem(link, item as VESqlServerItem);

            return item as VESqlServerItem;
        }

        /// <summary>
        /// removes delimiters from names - quotes or brackets
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="itemName"></param>
        public static string HandleQuotes(VEParserItemBase parentItem, ref string itemName)
        {
            //parentItem.ParserId should have quotes or brackets removed when they exist
            string globalDBName = parentItem.ParserId;

            //if the item name is surrounded by double quotes (delimiters), then remove them and keep original case
            if (itemName.StartsWith("\"") && itemName.EndsWith("\""))
            {
                string originalNameId = ParserExtensions.GenerateID(globalDBName, itemName);
                itemName = itemName.Substring(1, itemName.Length - 2);

                return originalNameId;
            }
            else
            {
                //else (no item delimiters) make the name all uppercase
                itemName = itemName.ToUpper();
                return ParserExtensions.GenerateID(globalDBName, itemName);
            }
        }

        /// <summary>
        /// Add the given item to the parent item children list
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="item"></param>
        private void AddToParent(VESqlServerItem parentItem, ref VEParserItemBase item)
        {
            VEParserItemBase tempItem = null;

            // When an item with this id is already a child, the caller's reference is replaced by
            // the existing item, and the new one is dropped from the tree.
            if (!parentItem.Children.TryGetValue(item.ParserId, out tempItem))
            {
                parentItem.Children.Add(item.ParserId, item);

                (item as VESqlServerItem).Parent = parentItem;
            }
            else
                item = tempItem;  //use existing definition
        }

        /// <summary>
        /// Add the given item to the global declaration list
        /// </summary>
        /// <param name="item"></param>
        private void AddToGlobalDeclaration(ref VESqlServerItem item)
        {
            if (item == null)
                return;

            VESqlServerItem tempItem = null;

            // The first item registered under an id stays the global declaration; a duplicate is
            // replaced by the existing item through the ref parameter.
            if (!Data.GlobalDeclarations.TryGetValue(item.ParserId, out tempItem))
                Data.GlobalDeclarations.Add(item.ParserId, item);
            else
                item = tempItem;
        }

        /// <summary>
        /// Create a virtual item using information extracted from the link
        /// </summary>
        /// <param name="link"></param>
        private VESqlServerItem CreateVirtualItem(VETSqlServerLink link, string id, string itemName)
        {
            VESqlServerItem resultItem = VESqlServerItem.CreateVirtualItem(link, id, itemName);

            // update the "display type" attribute & "global declaration"
            SetDisplayIcon(resultItem);
            VESqlServerItem item = resultItem;
            // The placeholder is registered by its ParserId before brackets are stripped from the
            // id, so the GlobalDeclarations key keeps any brackets.
            AddToGlobalDeclaration(ref item);

            // Remove brackets from the name, if it has this kind of caracters
            RemoveBracketsFromTheName(resultItem);

            return resultItem;
        }

        /// <summary>
        /// Create a virtual item using the specified information
        /// </summary>
        /// <param name="id"></param>
        /// <param name="itemName"></param>
        /// <param name="type"></param>
        private VESqlServerItem CreateVirtualItem(string id, string itemName, VEItemType type)
        {
            VESqlServerItem resultItem = VESqlServerItem.CreateVirtualItem(itemName, id, type);

            // update the "display type" attribute & "global declaration"
            SetDisplayIcon(resultItem);
            VESqlServerItem item = resultItem;
            AddToGlobalDeclaration(ref item);

            // Remove brackets from the name, if it has this kind of caracters
            RemoveBracketsFromTheName(resultItem);

            return resultItem;
        }

        /// <summary>
        /// Finds an item by his ID
        /// </summary>
        /// <param name="parentItem"></param>
        /// <param name="itemId"></param>
        private VEParserItemBase FindItem(VESqlServerItem parentItem, string itemId)
        {
            VEParserItemBase result;
            parentItem.Children.TryGetValue(itemId, out result);
            return result;
        }

        /// <summary>
        /// Set the link destination
        /// </summary>
        /// <param name="link"></param>
        /// <param name="columnItem"></param>
        private void SetLinkItem(VETSqlServerLink link, VESqlServerItem columnItem)
        {
            link.IsResolved = true;
            link.Destination = columnItem;
            columnItem.Links.Add(link);
        }

        /// <summary>
        /// Sets the display icon
        /// </summary>
        /// <param name="item"></param>
        private void SetDisplayIcon(VESqlServerItem item)
        {
            if (item.Type == VEItemType.Table)
            {
                TSQLLinksResolver.SetTableDisplayIcon(item);
            }
            else
            {
                item.SetAttribute(VEAttributeType.DisplayIcon, ((int) item.Type).ToString());
            }
        }

        private static void RemoveBracketsFromTheName(VEParserItemBase resultItem)
        {
            if (resultItem.Name.StartsWith("["))
            {
                string itemName = resultItem.Name.Replace("[", string.Empty);
                itemName = itemName.Replace("]", string.Empty);
                resultItem.Name = itemName;
                // The positions move inward by one at each end so they span the name without its
                // delimiters; EndIndex is only reduced when it is above 1.
                resultItem.StartIndex = resultItem.StartIndex + 1;
                if (resultItem.EndIndex > 1)
                    resultItem.EndIndex = resultItem.EndIndex - 1;
                resultItem.ParserId = resultItem.ParserId.Replace("[", string.Empty);
                resultItem.ParserId = resultItem.ParserId.Replace("]", string.Empty);
            }
            if (resultItem.Name.StartsWith("\""))
            {
                string itemName = resultItem.Name.Replace("\"", string.Empty);
                itemName = itemName.Replace("\"", string.Empty);
                resultItem.Name = itemName;
                resultItem.StartIndex = resultItem.StartIndex + 1;
                // Unlike the bracket case, EndIndex is reduced here with no lower bound, so an
                // EndIndex of 0 becomes -1.
                resultItem.EndIndex = resultItem.EndIndex - 1;
                resultItem.ParserId = resultItem.ParserId.Replace("\"", string.Empty);
                resultItem.ParserId = resultItem.ParserId.Replace("\"", string.Empty);
            }
        }
        #endregion
    }
}
