/*
 * Turns the PowerBuilder analysis results held by the resolver into database rows and writes them
 * through DB2 in separate passes. Those passes cover system types, components with their direct
 * children, global variables, global functions with overloads, and virtual and DLL items. They
 * also cover per-component items, attributes, comments and links that the resolver reads back from
 * storage, plus system-type link files and code-rule files. Each public Record method sets the
 * title and total of the secondary progress bar, then advances it one step per unit of work. Every
 * item row is stamped with the analysis AppId. Each component pass skips components flagged
 * IsRecorded, while the virtual and DLL passes set that flag themselves.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.DataRecorder
{
    /// <summary>
    /// Keeps no analysis data of its own apart from tempTypes; everything it records is read from
    /// Resolver, and every write goes to DB2.
    /// </summary>
    public class PowerBuilderDataRecorder
    {
        /// <summary>
        /// Registers a type under its HierarchyId. Because tempTypes compares keys ignoring case,
        /// ids that differ only in case count as duplicates and raise an exception instead of
        /// replacing the stored entry.
        /// </summary>
        private void AddToTempTypes(VEDBItem dbType)
        {
            if (tempTypes.ContainsKey(dbType.HierarchyId))
                throw new Exception("Item-Hierarchy exists");
            tempTypes.Add(dbType.HierarchyId, dbType);
        }

        public PBLinksGlobalResolverExtended Resolver { get; set; }

        public IVEDBManagerV2 DB2 { get; set; }

        /// <summary>
        /// Keyed by HierarchyId with a case-insensitive comparer, so "A.B" and "a.b" share one
        /// slot.
        /// </summary>
        Dictionary<string, VEDBItem> tempTypes = new Dictionary<string, VEDBItem>(StringComparer.OrdinalIgnoreCase);

        public PowerBuilderDataRecorder(PBLinksGlobalResolverExtended resolver)
        {
            Resolver = resolver;
            // The resolver must be non-null and already attached to a parser with an engine, since
            // DB2 is read through that chain here; DB2 is a public setter, so reassigning it
            // redirects every later write.
            DB2 = resolver.Parser.Engine.DB2;
        }

        /// <summary>
        /// Returns the system type first, followed by one row per direct child; grandchildren are
        /// not walked, so only two levels reach the database.
        /// </summary>
        List<VEDBItem> GetSystemTypeItems(VEParserItemBase systemType)
        {
            var items = new List<VEDBItem>();
            var dbItem = FillDBItem(systemType);
            items.Add(dbItem);

            foreach (var child in systemType.Children.Values)
            {
                var childDBItem = FillDBItem(child);
                items.Add(childDBItem);
            }

            return items;
        }

        /// <summary>
        /// Same shape as GetSystemTypeItems: the component row first, then its direct children in
        /// dictionary enumeration order.
        /// </summary>
        List<VEDBItem> GetComponentAndTypes(VEPowerBuilderObjectItem component)
        {
            var items = new List<VEDBItem>();
            var dbItem = FillDBItem(component);
            items.Add(dbItem);

            foreach (var child in component.Children.Values)
            {
                var childDBItem = FillDBItem(child);
                items.Add(childDBItem);
            }

            return items;
        }

        /// <summary>
        /// Shared by the global variable, global function, virtual item and DLL passes: one row for
        /// the item and one per direct child. For example, a variable with two children yields
        /// three rows.
        /// </summary>
        List<VEDBItem> GetItemsWithChildren(VEParserItemBase variable)
        {
            var items = new List<VEDBItem>();
            var variableDBItem = FillDBItem(variable);
            items.Add(variableDBItem);

            foreach (var child in variable.Children.Values)
            {
                var childDBItem = FillDBItem(child);
                items.Add(childDBItem);
            }

            return items;
        }

        /// <summary>
        /// Adds every overload and each overload's direct children to the parent-plus-children
        /// list, whatever the overload's type. A function with two parameters and one overload
        /// taking one parameter gives 1 + 2 + 1 + 1 = 5 rows, and a null Overloads counts as none.
        /// </summary>
        List<VEDBItem> GetFunctionWithOverloadsAndParameters(VEPowerBuilderObjectItem function)
        {
            var items = new List<VEDBItem>();
            var dbItem = FillDBItem(function);
            items.Add(dbItem);

            foreach (var child in function.Children.Values)
            {
                var childDBItem = FillDBItem(child);
                items.Add(childDBItem);
            }

            if (function.Overloads != null)
            {
                foreach (var overload in function.Overloads)
                {
                    var overloadDBItem = FillDBItem(overload);
                    items.Add(overloadDBItem);

                    foreach (var child in overload.Children.Values)
                    {
                        var childDBItem = FillDBItem(child);
                        items.Add(childDBItem);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Each row is a new VEDBItem filled from the parser item together with the AppId taken
        /// from the resolver's common analysis info.
        /// </summary>
        VEDBItem FillDBItem(VEParserItemBase item)
        {
            VEDBItem d = new VEDBItem();
            d.FillDBItem(item, Resolver.AnalyzeInfo.CommonInfo.AppId);
            return d;
        }

        void SetReportTitle(string message, int totalCount)
        {
            // Resets the secondary bar to 0 of totalCount under the given message; each later
            // ReportProgress call moves it forward by one.
            Resolver.AnalyzeInfo.ProgressReporter.Secondary.SetProgress(0, totalCount, message);
        }

        void ReportProgress()
        {
            Resolver.AnalyzeInfo.ProgressReporter.Secondary.SetIncrease();
        }

        public void RecordSystemTypes()
        {
            // The flag lives on the shared PowerBuilder analysis info, so system types are written
            // once per analysis info, however many recorders call this.
            if (Resolver.AnalyzeInfo.PowerBuilderInfo.IsSystemTypesRecorded)
                return;

            // Set before any row is written, so a later call still returns early even if this
            // recording stops partway.
            Resolver.AnalyzeInfo.PowerBuilderInfo.IsSystemTypesRecorded = true;

            SetReportTitle("Recording PowerBuilder System Types", Resolver.SystemTypes.Count);

            // Unlike the global passes, each system type goes to the database in its own Record
            // call together with its children.
            foreach (var systemType in Resolver.SystemTypes.Values)
            {
                List<VEDBItem> list = GetSystemTypeItems(systemType);
                DB2.Record(list);
                ReportProgress();
            }
        }

        public void RecordAllComponentsAndTypes()
        {
            SetReportTitle("Recording PowerBuilder Components and Types", Resolver.Data.Components.Count);

            foreach (var component in Resolver.Data.Components.Values)
            {
                // This pass reads IsRecorded but does not set it itself, and skipped components do
                // not advance progress.
                if (component.IsRecorded)
                    continue;

                List<VEDBItem> list = GetComponentAndTypes(component);
                DB2.Record(list);
                ReportProgress();
            }
        }

        public void RecordGlobalVariables()
        {
            // A null collection returns before the title is set, so the bar keeps whatever the
            // previous pass left on it.
            if (Resolver.Data.GlobalVariables == null)
                return;

            SetReportTitle("Recording PowerBuilder Global Variables", Resolver.Data.GlobalVariables.Count);

            // Rows from all global variables are gathered first and written in a single Record
            // call after the loop, so progress reaches its total before anything is stored.
            var all = new List<VEDBItem>();
            foreach (var globalVariable in Resolver.Data.GlobalVariables.Values)
            {
                var list = GetItemsWithChildren(globalVariable);
                all.AddRange(list);
                ReportProgress();
            }
            DB2.Record(all);
        }

        public void RecordGlobalFunctionsAndParameters()
        {
            if (Resolver.Data.GlobalFunctions == null)
                return;

            SetReportTitle("Recording PowerBuilder Global Functions", Resolver.Data.GlobalFunctions.Count);

            var all = new List<VEDBItem>();

            foreach (var function in Resolver.Data.GlobalFunctions.Values)
            {
                var list = GetItemsWithChildren(function);
                all.AddRange(list);

                if (function.Overloads != null)
                {
                    foreach (var overload in function.Overloads)
                    {
                        // Only overloads whose Type is Function are added, each with its direct
                        // children; other overload entries are left out.
                        if (overload.Type == VEItemType.Function)
                            all.AddRange(GetItemsWithChildren(overload));
                    }
                }

                ReportProgress();
            }

            DB2.Record(all);
        }

        public void RecordVirtualItems()
        {
            SetReportTitle("Recording Virtual Items", Resolver.AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children.Count);

            var all = new List<VEDBItem>();
            foreach (var virtualItem in Resolver.AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children.Values)
            {
                if (virtualItem.IsRecorded)
                    continue;
                // Marking the item before collecting it means repeated calls write each virtual
                // item once; already-marked items do not advance progress.
                virtualItem.IsRecorded = true;
                var list = GetItemsWithChildren(virtualItem);
                all.AddRange(list);
                ReportProgress();
            }
            DB2.Record(all);
        }

        public void RecordDLLItems()
        {
            SetReportTitle("Recording PowerBuilder DLL Items", Resolver.AnalyzeInfo.DLLRootNode.Children.Count);

            var all = new List<VEDBItem>();
            foreach (var dllItem in Resolver.AnalyzeInfo.DLLRootNode.Children.Values)
            {
                if (dllItem.IsRecorded)
                    continue;
                // DLL items follow the virtual-item pattern: flagged on first visit and written
                // together in one Record call. These same children are looked up later by
                // GetDLLItem when component links are recorded.
                dllItem.IsRecorded = true;
                var list = GetItemsWithChildren(dllItem);
                all.AddRange(list);
                ReportProgress();
            }
            DB2.Record(all);
        }

        public void RecordItems()
        {
            SetReportTitle("Recording PowerBuilder Items", Resolver.Data.Components.Count);

            // Like the attribute, comment and link passes, this loop skips components already
            // flagged IsRecorded.
            foreach (VEPowerBuilderObjectItem component in Resolver.Data.Components.Values)
            {
                if (component.IsRecorded)
                    continue;

                // Only components whose storage info reports saved items are read; a null
                // StorageInfo means there is nothing to read back.
                if (component.StorageInfo == null || !component.StorageInfo.HasItems)
                    continue;

                // A null list means the resolver returned no container or no items; nothing is
                // written, but progress still moves one step.
                List<VEDBItem> list = ReadComponentItemsFromFile(component);

                if (list != null)
                {
                    DB2.Record(list);
                }
                ReportProgress();
            }
        }

        public void RecordDBAttributes()
        {
            // Writes the resolver's collected DB attributes in one call, with no conversion and no
            // progress reporting.
            DB2.Record(Resolver.DBAttributes);
        }

        public void RecordAttributes()
        {
            SetReportTitle("Recording PowerBuilder Attributes", Resolver.Data.Components.Count);

            foreach (VEPowerBuilderObjectItem component in Resolver.Data.Components.Values)
            {
                if (component.IsRecorded)
                    continue;

                // Attributes are read back only for components whose storage info says some were
                // saved.
                if (component.StorageInfo == null || !component.StorageInfo.HasAttributes)
                    continue;

                List<VEDBAttribute> list = ReadComponentAttributesFromFile(component);

                if (list != null)
                {
                    DB2.Record(list);
                }
                ReportProgress();
            }
        }

        public void RecordComments()
        {
            SetReportTitle("Recording PowerBuilder Comments", Resolver.Data.Components.Count);
        
            foreach (VEPowerBuilderObjectItem component in Resolver.Data.Components.Values)
            {
                if (component.IsRecorded)
                    continue;

                // Comments are read back only when the storage info says the component has some.
                if (component.StorageInfo == null || !component.StorageInfo.HasComments)
                    continue;

                List<VEDBItem> list = ReadComponentCommentsFromFile(component);

                if (list != null)
                {
                    DB2.Record(list);
                }
                ReportProgress();
            }
        }

        public void RecordLinks()
        {
            SetReportTitle("Recording PowerBuilder Links", Resolver.Data.Components.Count);

            foreach (VEPowerBuilderObjectItem component in Resolver.Data.Components.Values)
            {
                if (component.IsRecorded)
                    continue;

                // Links are read back only when the storage info says the component has some.
                if (component.StorageInfo == null || !component.StorageInfo.HasLinks)
                    continue;

                List<VEDBLink> list = ReadComponentLinksFromFile(component);

                if (list != null)
                {
                    DB2.Record(list);
                }
                ReportProgress();
            }
        }

        public void RecordSystemTypesLinks()
        {
            // The resolver supplies the list of system-type link files; each file is written in
            // its own Record call, and a file that yields no list still advances progress.
            List<string> files = GetSystemTypesLinksFiles();

            SetReportTitle("Recording PowerBuilder System Types Links", files.Count);
            foreach (string file in files)
            {
                List<VEDBLink> list = ReadSystemTypesLinksFromFile(file);

                if (list != null)
                {
                    DB2.Record(list);
                }
                ReportProgress();
            }
        }

        public void RecordRulesData(VEPBCodeRuleRequest codeRuleRequest)
        {
            // Creates the unused-global-variable rule links through VECodeRuleHelper first, then
            // records whatever rule files the resolver lists.
            VECodeRuleHelper.CreateAndStoreUnUsedGlobalVariableCodeRuleLinks(codeRuleRequest);
            RecordRulesDataFromFile();
        }

        /// <summary>
        /// Reads the component's stored items back through the resolver and turns each into a row
        /// stamped with the AppId. It returns null rather than an empty list when the container or
        /// its Items is missing.
        /// </summary>
        List<VEDBItem> ReadComponentItemsFromFile(VEPowerBuilderObjectItem component)
        {
            var container = Resolver.ReadComponentItems(component);

            if (container == null || container.Items == null)
                return null;

            List<VEDBItem> list = new List<VEDBItem>();

            // Each stored value is cast to VEPowerBuilderObjectItem by the foreach, so a value of
            // another type would throw InvalidCastException.
            foreach (ParserV2.Model.VEPowerBuilderObjectItem item in container.Items.Values)
            {
                VEDBItem dbItem = new VEDBItem();
                dbItem.FillDBItem(item, Resolver.AnalyzeInfo.CommonInfo.AppId);
                list.Add(dbItem);
            }

            return list;
        }

        /// <summary>
        /// Attribute rows are filled from the DataAttribute alone, without the AppId that item rows
        /// receive.
        /// </summary>
        List<VEDBAttribute> ReadComponentAttributesFromFile(VEPowerBuilderObjectItem component)
        {
            PowerBuilderStorageDataContainer container = Resolver.ReadComponentAttributes(component);

            if (container == null || container.DataAttributes == null)
                return null;

            List<VEDBAttribute> list = new List<VEDBAttribute>();

            foreach (DataAttribute item in container.DataAttributes)
            {
                VEDBAttribute dbAttribute = new VEDBAttribute();
                dbAttribute.FillDBAttribute(item);
                list.Add(dbAttribute);
            }

            return list;
        }

        /// <summary>
        /// Stored comments are parser items, so they become ordinary VEDBItem rows stamped with the
        /// AppId.
        /// </summary>
        List<VEDBItem> ReadComponentCommentsFromFile(VEPowerBuilderObjectItem component)
        {
            PowerBuilderStorageDataContainer container = Resolver.ReadComponentComments(component);

            if (container == null || container.Comments == null)
                return null;

            List<VEDBItem> list = new List<VEDBItem>();

            foreach (VEPowerBuilderObjectItem item in container.Comments)
            {
                var dbItem = new VEDBItem();
                dbItem.FillDBItem(item, Resolver.AnalyzeInfo.CommonInfo.AppId);
                list.Add(dbItem);
            }

            return list;
        }

        /// <summary>
        /// Converts a component's stored links into rows, leaving out links whose DLL function is
        /// no longer a child of DLLRootNode.
        /// </summary>
        List<VEDBLink> ReadComponentLinksFromFile(VEPowerBuilderObjectItem component)
        {
            var container = Resolver.ReadComponentLinks(component);

            if (container == null || container.Links == null)
                return null;

            List<VEDBLink> list = new List<VEDBLink>();

            foreach (VEParserLinkBase link in container.Links)
            {
                // If a link of type ItemToDLL refers to a DLL item that does not exist anymore
                // then we ignore this link. The goal is to prevent storing the ItemToDLL links for no reason.
                if (link.TypeOfLink == VELinkType.PBDLLFunction)
                {
                    VEParserItemBase item = GetDLLItem(link.DestinationItemId);

                    if (item == null)
                        continue;

                    // The link object itself is changed so that its destination carries the
                    // current DLL item's HierarchyId before the row is built from it.
                    link.DestinationHierarchyId = item.HierarchyId;
                }

                VEDBLink dbLink = new VEDBLink();
                dbLink.FillDBLinkFromFileLink(link);
                list.Add(dbLink);
            }

            return list;
        }

        VEParserItemBase GetDLLItem(string key)
        {
            VEParserItemBase result;
            // Searches only the direct children of DLLRootNode; TryGetValue leaves result null
            // when the key is missing, which is what the caller tests.
            Resolver.AnalyzeInfo.DLLRootNode.Children.TryGetValue(key, out result);
            return result;
        }

        /// <summary>
        /// System-type links are copied as they are, without the DLL lookup applied to component
        /// links.
        /// </summary>
        List<VEDBLink> ReadSystemTypesLinksFromFile(string file)
        {
            var container = Resolver.ReadSystemTypesLinks(file);
            if (container == null || container.Links == null)
                return null;

            List<VEDBLink> list = new List<VEDBLink>();

            foreach (var linkItem in container.Links)
            {
                VEDBLink dbLink = new VEDBLink();
                dbLink.FillDBLinkFromFileLink(linkItem);
                list.Add(dbLink);
            }

            return list;
        }

        List<string> GetSystemTypesLinksFiles()
        {
            return Resolver.ReadSystemTypesLinksFiles();
        }

        List<string> GetRulesFiles()
        {
            return Resolver.ReadRulesFiles();
        }

        void RecordRulesDataFromFile()
        {
            List<string> files = GetRulesFiles();

            // With no rule files the method returns before touching the progress bar.
            if (files.Count == 0)
                return;

            // The total is one more than the file count. RecordRulesLinks and RecordRulesItems
            // each reset the secondary bar with their own title and total, so while a file is
            // processed the bar shows those passes.
            SetReportTitle("Recording Code Rules Analysis Data", files.Count + 1);
            foreach (string file in files)
            {
                PowerBuilderStorageDataContainer dataContainer = Resolver.ReadRulesData(file);
                // A file that cannot be read is skipped, and any rule files after it are still
                // recorded.
                if (dataContainer == null)
                {
                    ReportProgress();
                    continue;
                }

                // For every file, its links are recorded before its items.
                RecordRulesLinks(dataContainer);
                RecordRulesItems(dataContainer);
                ReportProgress();
            }
        }

        void RecordRulesItems(PowerBuilderStorageDataContainer container)
        {
            if (container.Items == null)
                return;

            // The total is the item count plus one: one step per item and a final step after the
            // Record call. For example, three items give a total of 4, reached by 3 + 1
            // increments.
            SetReportTitle("Recording PowerBuilder Items", container.Items.Count + 1);

            var list = new List<VEDBItem>();

            foreach (VEPowerBuilderObjectItem item in container.Items.Values)
            {
                VEDBItem dbItem = new VEDBItem();
                dbItem.FillDBItem(item, Resolver.AnalyzeInfo.CommonInfo.AppId);
                list.Add(dbItem);
                ReportProgress();
            }

            if (list != null)
            {
                DB2.Record(list);
            }
            ReportProgress();
        }

        /// <summary>
        /// Unlike the other rule helpers this is public; links from rule files are copied without
        /// the DLL check applied to component links. A container with null Links returns without
        /// touching progress.
        /// </summary>
        public void RecordRulesLinks(PowerBuilderStorageDataContainer container)
        {
            if (container.Links == null)
                return;

            // Same counting as RecordRulesItems: one step per link plus one after the write.
            SetReportTitle("Recording PowerBuilder Links", container.Links.Count + 1);

            List<VEDBLink> list = new List<VEDBLink>();

            foreach (VEParserLinkBase link in container.Links)
            {
                VEDBLink dbLink = new VEDBLink();
                dbLink.FillDBLinkFromFileLink(link);
                list.Add(dbLink);
                ReportProgress();
            }

            if (list != null)
            {
                DB2.Record(list);
            }
            ReportProgress();
        }
    }
}
