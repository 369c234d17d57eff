/*
 * Attaches T-SQL performance figures to parsed SQL Server items in two passes. While each file is
 * parsed, StoreSQLStatements saves the file's full text through the storage helper, provided
 * performance data is loaded and the file yields at least one statement-type item. Later,
 * ProcessSQLStatements groups statement items by extracted-file id and reads each stored text
 * back. It cuts out each item's text by index range, or uses the name for procedures, functions
 * and packages, then normalises and hashes it as the loaded data was and copies the matching
 * Source's figures onto the item. IsTSQLPerformanceDataFound gates both passes and is reset by
 * CleanupPerformanceData.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VETSQLStatementPerformanceProcessor: VESQLStatementPerformanceProcessorBase
    {
        #region Internal Methods

        /// <summary>
        /// Set by the performance manager's loaders; while it is false, both the store and the
        /// process passes return at once.
        /// </summary>
        internal static bool IsTSQLPerformanceDataFound { get; set; }
         
        /// <summary>
        /// Clears the manager's dictionary and load flags along with this flag, so the next run
        /// loads its data again.
        /// </summary>
        internal static void CleanupPerformanceData()
        {
            VETSQLPerformanceManager.CleanupTSQLData();
            IsTSQLPerformanceDataFound = false;
        }

        /// <summary>
        /// Stores the whole file text, not individual statements, under sourceCodeExtractedId. The
        /// later pass reads it back with the same id and slices it by item indexes, so contents
        /// must be the same text those indexes were computed on.
        /// </summary>
        internal static void StoreSQLStatements(AnalyzeSetup setup, Dictionary<string, VESqlServerItem> items, string contents, int sourceCodeExtractedId)
        {
            if (IsTSQLPerformanceDataFound == false)
            {
                return;
            }
            
            bool tsqlStatementFound = false;
            // A single statement-type item is enough for the whole file to be stored.
            foreach (VESqlServerItem item in items.Values)
            {
                if (IsTSQLStatement(item) == false)
                {
                    continue;
                }        
                tsqlStatementFound = true;
                break;
            }

            if (tsqlStatementFound == false)
            {
                return;
            }

            VESQLFileStatements data = new VESQLFileStatements();
            data.Contents = contents;
            VESQLPerformanceDataStorageHelper.WriteSQL(setup, sourceCodeExtractedId, data);
        }

        internal static void ProcessSQLStatements(AnalyzeSetup setup, Dictionary<string, VEParserItemBase> items)
        {
            if (IsTSQLPerformanceDataFound == false)
            {
                return;
            }

            Dictionary<int, VEDMLStatementGroup> fileIdItemGroup = GetDMLStatementsItemsGroupBySourceCodeExtractedID(items);
            int totalItems = GetTotalItems(fileIdItemGroup);

            setup.ProgressReporter.Secondary.Title = "Recording performance data ...";
            // Adds one step per group and one per item, matching the two increments in the loops
            // below.
            setup.ProgressReporter.Secondary.TotalStep += totalItems + fileIdItemGroup.Count;

            foreach (KeyValuePair<int, VEDMLStatementGroup> group in fileIdItemGroup)
            {
                IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                // Cancellation is checked per group and per item, and surfaces to the caller as an
                // OperationCanceledException.
                setup.TasksCancellationToken.ThrowIfCancellationRequested();
                VESQLFileStatements data = VESQLPerformanceDataStorageHelper.ReadSQL(setup, group.Key);
                // A group with no stored text is skipped, and its items get no figures.
                if (data == null || string.IsNullOrEmpty(data.Contents))
                {
                    continue;
                }

                foreach (VESqlServerItem item in group.Value.DMLStatementItems)
                {
                    IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    string itemText;
                    // Procedures, functions and packages are matched by their trimmed, upper-cased
                    // name rather than their body text, so they match only performance rows whose
                    // text is that name.
                    if (item.Type == VEItemType.TS_Procedure || item.Type == VEItemType.TS_Function || item.Type == VEItemType.PL_Package)
                        itemText = item.Name.Trim().ToUpper();
                    else
                        itemText = GetItemText(data.Contents, item.StartIndex, item.EndIndex);

                    if (string.IsNullOrEmpty(itemText))
                    {
                        continue;
                    }


                    // Same preparation as ReadRecords (upper-case, normalise, hash); any
                    // difference here would make every lookup miss.
                    string hash = VEHashManager.Instance.Compute(VETSQLPerformanceManager.PrepareTSSqlString(itemText));
                    FindSqlStatementFromPerformanceSqls(item, hash);
                }
            }
        }


        private static int GetTotalItems(Dictionary<int, VEDMLStatementGroup> items)
        {
            int totalItems = 0;

            foreach (KeyValuePair<int, VEDMLStatementGroup> dmlGroup in items)
            {
                totalItems += dmlGroup.Value.DMLStatementItems.Count;
            }

            return totalItems;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Collects source links from the item and from those descendants reached only through
        /// statement-type items. A non-statement child stops the descent on its branch, and a
        /// non-statement item yields an empty list.
        /// </summary>
        internal static List<VEParserLinkBase> GetAllSourceLinksFromNestedSQLItems(VESqlServerItem item)
        {
            List<VEParserItemBase> allItems = new List<VEParserItemBase>();
            GetAllNestedDMLItems(item, ref allItems);

            List<VEParserLinkBase> links = new List<VEParserLinkBase>();
            foreach (VEParserItemBase childItem in allItems)
            {
                if (childItem is VESqlServerItem == true)
                {
                    links.AddRange(((VESqlServerItem)childItem).SourceLinks);
                }
            }

            return links;
        }

        /// <summary>
        /// Depth-first, adding each parent before its children; allItems is appended to in place.
        /// </summary>
        internal static void GetAllNestedDMLItems(VEParserItemBase item, ref List<VEParserItemBase> allItems)
        {
            if (IsTSQLStatement(item) == false)
            {
                return;
            }

            allItems.Add(item);
            foreach (VEParserItemBase childItem in item.Children.Values)
            {
                GetAllNestedDMLItems(childItem, ref allItems);
            }
        }

        /// <summary>
        /// Only statement-type items are grouped. The first item for an id creates its group, and
        /// later items with that id are added to it.
        /// </summary>
        internal static Dictionary<int, VEDMLStatementGroup>
            GetDMLStatementsItemsGroupBySourceCodeExtractedID(Dictionary<string, VEParserItemBase> items)
        {
            Dictionary<int, VEDMLStatementGroup> fileIdItemGroup = new Dictionary<int, VEDMLStatementGroup>();
            foreach (VEParserItemBase item in items.Values)
            {
                if (IsTSQLStatement(item) == false)
                {
                    continue;
                }

                VEDMLStatementGroup group;
                if (fileIdItemGroup.TryGetValue(item.SourceCodeExtractedId, out group) == true)
                {
                    group.AddStatement(item as VESqlServerItem);
                }
                else
                {
                    group = new VEDMLStatementGroup(item as VESqlServerItem);
                    fileIdItemGroup.Add(item.SourceCodeExtractedId, group);
                }
            }

            return fileIdItemGroup;
        }

        /// <summary>
        /// These statement types are used by every pass here, and include whole procedures,
        /// functions, packages and the application item, not only DML.
        /// </summary>
        internal static bool IsTSQLStatement(VEParserItemBase item)
        {
            switch (item.Type)
            {
                case VEItemType.TS_Application:
                case VEItemType.PL_SQL:
                case VEItemType.TS_SQL_Delete:
                case VEItemType.TS_SQL_Merge:
                case VEItemType.TS_SQL_Insert:
                case VEItemType.TS_SQL_Select:
                case VEItemType.TS_SQL_Update:
                case VEItemType.TS_Procedure:
                case VEItemType.TS_Function:
                case VEItemType.PL_Package:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Leaves the item untouched when the hash is unknown.
        /// </summary>
        internal static void FindSqlStatementFromPerformanceSqls(VESqlServerItem item, string hash)
        {
            Source foundItemSource = VETSQLPerformanceManager.FindTSqlStatementFromPerformanceSqlsByHash(hash);
            if (foundItemSource != null)
                SetPerformanceAttributes(item, foundItemSource);
        }

        /// <summary>
        /// False when the link has no destination; otherwise true only for variable and parameter
        /// destinations.
        /// </summary>
        internal static bool IsVariableOrParameter(VEPlSqlServerLink link)
        {
            if (link.Destination == null) return false;
            switch (link.Destination.Type)
            {
                case VEItemType.Variable:
                case VEItemType.PL_Parameter:
                case VEItemType.PBParameter:
                    return true;
            }
            return false;
        }
        #endregion
    }
}
