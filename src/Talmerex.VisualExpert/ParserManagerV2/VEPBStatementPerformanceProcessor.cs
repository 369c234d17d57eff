/*
 * Matches PowerBuilder global functions and events against loaded SQL performance data, then
 * stores the resulting attributes through a resolver. For each accepted item it builds a name from
 * the item's full name, the first parenthesized part of its description and, for events, the
 * ancestor's name. It hashes that name and looks up a performance source by the hash and the
 * enclosing component's name; a found source is passed to SetPerformanceAttributes. One entry
 * point takes a storage container directly; the other collects global functions with their
 * overloads and regroups them into one container per extracted source id before storing.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VEPBStatementPerformanceProcessor : VESQLStatementPerformanceProcessorBase
    {
        /// <summary>
        /// Starts false in the static constructor and is reset to false by CleanupPerformanceData.
        /// </summary>
        internal static bool IsPBPerformanceDataFound { get; set; }

        static VEPBStatementPerformanceProcessor()
        {
            VEPBStatementPerformanceProcessor.IsPBPerformanceDataFound = false;
        }

        /// <summary>
        /// Clears the manager's PowerBuilder data and the flag together, so a later run does not
        /// see data left from an earlier one.
        /// </summary>
        internal static void CleanupPerformanceData()
        {
            VEPBPerformanceManager.CleanupPBData();
            VEPBStatementPerformanceProcessor.IsPBPerformanceDataFound = false;
        }

        /// <summary>
        /// Make performance treatment
        /// and link them with PB Items
        /// </summary>
        internal static void ProcessPerformanceData(PBLinksGlobalResolverExtended resolver,
            PowerBuilderStorageDataContainer dataContainer)
        {
            // A missing container, a missing dictionary or an empty one returns at once, and the
            // resolver is not called.
            if (dataContainer == null || dataContainer.Items == null || dataContainer.Items.Values == null ||
                dataContainer.Items.Values.Count == 0)
                return;

            List<Talmerex.VisualExpert.ParserV2.Model.VEPowerBuilderObjectItem> globalFunctions =
                dataContainer.Items.Values.ToList();

            // Matching runs before the container is stored, so attributes applied during matching
            // are part of what the resolver stores.
            ProcessPerformanceDataInternal(globalFunctions);

            resolver.StorePerformanceAttributes(dataContainer);
        }

        /// <summary>
        /// Make performance treatment
        /// and link them with PB Items
        /// </summary>
        internal static void ProcessPerformanceDataInternal(List<VEPowerBuilderObjectItem> items)
        {
            if (items == null || items.Count == 0)
                return;

            foreach (VEPowerBuilderObjectItem item in items)
            {
                // Stays empty for global functions, which leaves their name with no suffix; only
                // events with an ancestor get one.
                string ancestorType = string.Empty;
                if (!VEPBStatementPerformanceProcessor.IsValidItem(item, out ancestorType))
                    continue;

                // preprocess: add prefix and suffix from the item
                string fullName = VEPBStatementPerformanceProcessor.PrepareItemFullName(
                    item.FullName, item.Description, ancestorType);

                // An empty name comes back when PrepareItemFullName caught an exception, and such
                // items are skipped instead of hashed.
                if (string.IsNullOrEmpty(fullName))
                    continue;

                // The name goes through the manager's PreparePBString before hashing, and the
                // lookup below compares this hash with the performance data.
                string hashValue = VEHashManager.Instance.Compute(VEPBPerformanceManager.PreparePBString(fullName));

                VEPBStatementPerformanceProcessor.FindSqlStatementFromPerformanceSqls(item, hashValue);
            }
        }

        /// <summary>
        /// Null global data does nothing; otherwise global functions and all their overloads are
        /// matched, then stored grouped by source.
        /// </summary>
        internal static void ProcessPerformanceData(PowerBuilderParserGlobalData pbGlobalData,
            AnalyzeSetup setup,
            PBLinksGlobalResolverExtended resolver)
        {
            List<VEPowerBuilderObjectItem> globalFunctions = new List<VEPowerBuilderObjectItem>();
            if (pbGlobalData != null)
            {
                globalFunctions = VEPBStatementPerformanceProcessor.GetPowerBuilderGlobalItems(pbGlobalData.GlobalFunctions);
                VEPBStatementPerformanceProcessor.ProcessPerformanceDataInternal(globalFunctions);

                StorePerformanceAttributes(setup, resolver, globalFunctions);
            }
        }

        private static void StorePerformanceAttributes(AnalyzeSetup setup,
            PBLinksGlobalResolverExtended resolver,List<VEPowerBuilderObjectItem> globalFunctions)
        {
            if (globalFunctions == null || globalFunctions.Count == 0)
                return;

            // Grouping by SourceCodeExtractedId gives one stored container per extracted source;
            // the group with key -1 is skipped below.
            var groups = globalFunctions.GroupBy(r => r.SourceCodeExtractedId);
            setup.ProgressReporter.Secondary.Title = "PowerBuilder Store Performance Attributes to File ...";
            int count = groups.Count();

            // The total counts every group, including the -1 group, and the increase comes before
            // the skip, so the bar still reaches the total.
            IVEProgressReporterHelper.SetProgress(setup.ProgressReporter.Secondary, 0, count);

            foreach (var group in groups)
            {
                IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);

                if (group.Key == -1)
                    continue;

                PowerBuilderStorageDataContainer storageDataConatiner = new PowerBuilderStorageDataContainer();
                storageDataConatiner.ComponentSourceCodeExtractedId = group.Key;
                List<VEPowerBuilderObjectItem> groupItems = group.ToList();
                if (groupItems.Count > 0)
                {
                    if (storageDataConatiner.Items == null)
                        storageDataConatiner.Items = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();

                    foreach (var item in groupItems)
                    {
                        // If a group holds two items with the same ParserId, only the first is
                        // added and the later one is left out of the stored container.
                        if (!storageDataConatiner.Items.ContainsKey(item.ParserId))
                            storageDataConatiner.Items.Add(item.ParserId, item);
                    }
                }

                resolver.StorePerformanceAttributes(storageDataConatiner);
                storageDataConatiner = null;
            }
        }

        /// <summary>
        /// Flattens the dictionary's values and each function's overloads into one list; null input
        /// or an empty dictionary gives an empty list.
        /// </summary>
        private static List<VEPowerBuilderObjectItem> GetPowerBuilderGlobalItems(Dictionary<string, VEPowerBuilderObjectItem> globalFunctions)
        {
            List<VEPowerBuilderObjectItem> globalItems = new List<VEPowerBuilderObjectItem>();

            if (globalFunctions == null || globalFunctions.Count == 0)
                return globalItems;

            foreach (var funcItem in globalFunctions.Values)
            {
                globalItems.Add(funcItem);
                // Add also overloaded items

                if (funcItem.Overloads != null)
                {
                    List<VEParserItemBase> overloads = funcItem.Overloads.ToList();
                   
                    foreach (var overloadItem in overloads)
                    {
                        if (overloadItem == null)
                            continue;

                        // Overloads that are not VEPowerBuilderObjectItem are dropped, so only
                        // PowerBuilder object items reach matching.
                        if (overloadItem is VEPowerBuilderObjectItem)
                            globalItems.Add(overloadItem as VEPowerBuilderObjectItem);
                    }
                }
            }

            return globalItems;
        }

        /// <summary>
        /// Only GlobalFunction and PBEvent items are accepted; an event with an Ancestor also
        /// returns that ancestor's name as the suffix.
        /// </summary>
        private static bool IsValidItem(VEPowerBuilderObjectItem item, out string ancestorType)
        {
            bool found = false;
            ancestorType = string.Empty;
            switch (item.Type)
            {
                case VEItemType.GlobalFunction:
                    found = true;
                    break;
                case VEItemType.PBEvent:
                    found = true;
                    if (item.Ancestor != null)
                        ancestorType = item.Ancestor.Name;
                    break;
            }
            return found;
        }
    

        /// <summary>
        /// Takes the text from the first "(" through the first ")" of the description. Example:
        /// "f_calc", "integer f_calc(long a)" and "w_base" give "f_calc(long a)w_base". A null
        /// description throws on Length, which is caught and traced, so the result is an empty
        /// string.
        /// </summary>
        public static string PrepareItemFullName(string fullName, string description, string ancestorType)
        {
            string result = string.Empty;

            try
            {
                // add data type for function
                string typeDescription = string.Empty;
                int descLength = description.Length;
                int openIndex = description.IndexOf("(");
                int closeIndex = description.IndexOf(")");
                if (openIndex < descLength && closeIndex < descLength && openIndex < closeIndex)
                {
                    typeDescription = description.Substring(openIndex, closeIndex - openIndex + 1);
                }

                result = fullName + typeDescription + ancestorType;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        private static void FindSqlStatementFromPerformanceSqls(VEPowerBuilderObjectItem item, string hash)
        {
            // The nearest component's name narrows the hash lookup; it is empty when no ancestor
            // has a component type.
            string className = VEPBStatementPerformanceProcessor.GetClassName(item);

            Source source = VEPBPerformanceManager.FindPBStatementFromPerformanceSqlsByHash(hash, className);

            if (source != null)
                SetPerformanceAttributes(item, source);
        }

        /// <summary>
        /// Walks up the Parent chain and returns the name of the first ancestor whose type
        /// IsComponentType accepts.
        /// </summary>
        private static string GetClassName(VEPowerBuilderObjectItem item)
        {
            VEPowerBuilderItem parent = item.Parent;
            while (parent != null)
            {
                if (VEPBStatementPerformanceProcessor.IsComponentType(parent.Type))
                    return parent.Name;

                parent = parent.Parent;
            }

            return string.Empty;
        }

        private static bool IsComponentType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.DataObject:
                case VEItemType.ClassDefinition:
                case VEItemType.PBMenu:
                case VEItemType.PBUserObject:
                case VEItemType.PBWindow:
                case VEItemType.PBDataWindow:
                case VEItemType.CustomVisualObject:
                case VEItemType.PBStructure:
                case VEItemType.Application:
                    return true;
            }
            return false;
        }
    }
}
