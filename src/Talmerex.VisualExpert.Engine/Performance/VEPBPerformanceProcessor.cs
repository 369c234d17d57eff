/*
 * Builds a timing tree from a profiler trace file and links its entries to the functions and
 * events found by the project's analysis. ProcessPerformanceFile reads the trace and indexes its
 * routine entries by a hash of their full name. It then matches the analysed functions and events
 * against that index in parallel, and GenerateData turns every trace entry into a VEItemUIPerf
 * node attached under its parent by object id. The two mapping dictionaries filled during matching
 * are instance state that GenerateData reads, so matching has to finish first. GetChildrens and
 * GetSmartExploredResult instead load a serialized container, located by project id, trace name
 * and analysis id, and filter a stored node's children by absolute time or by share of the
 * parent's time.
 */
using ActiproSoftware.Windows.Extensions;
using Microsoft.Data.SqlClient;
using Microsoft.VisualStudio.Services.Common;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserManagerV2;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.Performance
{
    public partial class VEPBPerformanceProcessor
    {
        private const double MIN_LIMIT = 0.1;
        private VEEngine engine;
        private string pbPerformanceFilePath = string.Empty;
        /// <summary>
        /// Trace routine entries keyed by the hash of their FullName; when two entries hash alike,
        /// the first one read is kept.
        /// </summary>
        private Dictionary<string, VEPBPerformanceSource> rowPerformanceDataWithHash = new Dictionary<string, VEPBPerformanceSource>();
        /// <summary>
        /// Trace full name to the analysed item whose rebuilt name hashed to the same value;
        /// GenerateData tries this exact match first.
        /// </summary>
        private Dictionary<string, VEItemUI> mappingWithVEItem = new Dictionary<string, VEItemUI>();
        /// <summary>
        /// Analysed item FullName to item, filled for every valid item whether or not it matched;
        /// GenerateData uses it as the fallback lookup by the trace name cut at '('.
        /// </summary>
        private Dictionary<string, VEItemUI> mappingFullNameWithVEItem = new Dictionary<string, VEItemUI>();
        /// <summary>
        /// Guards both mapping dictionaries, which Parallel.ForEach bodies write concurrently.
        /// </summary>
        object lockobject = new object();
        private CancellationToken CancellationToken = new CancellationToken();

        /// <summary>
        /// The trace path is kept because its file name without extension labels every node built,
        /// and is also part of the cache file name looked up later.
        /// </summary>
        public VEPBPerformanceProcessor(string pbPerfPath, VEEngine engine)
        {
            pbPerformanceFilePath = pbPerfPath;
            this.engine = engine;
        }

        /// <summary>
        /// On any exception the error is logged and the result is the bare node named after the
        /// file, since veItemUIPerf is only replaced once GenerateData returns.
        /// </summary>
        public VEItemUIPerf ProcessPerformanceFile()
        {
            Stopwatch watch = Stopwatch.StartNew();
            string veitemName = Path.GetFileNameWithoutExtension(pbPerformanceFilePath);
            VEItemUIPerf veItemUIPerf = new VEItemUIPerf(veitemName);

            try
            {
                VEPBPerformanceData performanceData = VEPBPerformanceManager.ReadDataFromPBPerformanceFile(pbPerformanceFilePath);
                VETraceHelper.WriteInDebug($"Timing for ReadDataFromPBPerformanceFile : {watch.Elapsed}");
                watch.Restart();
                // Only routine entries take part in name matching; every other trace entry, lines
                // included, is still placed in the tree by GenerateData from
                // performanceData.Sources.
                var eventsPerformanceData = performanceData.Sources.Where(x => x.ActivityType == TraceTreeNodeActivityType.ActRoutine).ToList();
                //Create a hash of the performance data to avoid searching loop
                foreach (VEPBPerformanceSource data in eventsPerformanceData)
                {
                    // An entry without a full name cannot be hashed or looked up later, so it is
                    // left out of the index.
                    if (String.IsNullOrEmpty(data.FullName))
                    {
                        continue;
                    }


                    // The trace side is hashed as read, while the analysed side is rebuilt and
                    // passed through PreparePBString first, so both produce comparable strings
                    // before hashing.
                    string hash = VEHashManager.Instance.Compute(data.FullName);

                    if (!rowPerformanceDataWithHash.ContainsKey(hash))
                    {
                        rowPerformanceDataWithHash.Add(hash, data);
                    }
                }
                VETraceHelper.WriteInDebug($"Timing for Creating PerformanceData Hash Mapping: {watch.Elapsed}");
                watch.Restart();
                //Get all PB functions and events
                var allFunctionEvents = GetAllPBFunctionsEvents();

                VETraceHelper.WriteInDebug($"Timing for Get All PB Functions and Events: {watch.Elapsed}");
                watch.Restart();

                // The body only reads rowPerformanceDataWithHash, which is no longer written at
                // this point, and takes the lock for every write to the two mappings.
                Parallel.ForEach(allFunctionEvents, (item) =>
                {    
                    
                    string type = string.Empty;
                    // Only PB functions and PB events pass; for events, type receives the
                    // PB_DataType attribute that PrepareItemFullName uses to build the name.
                    if (!IsValidItem(item, out type))
                    {
                        return;
                    }                    

                    // The item's name is rebuilt into the trace's naming form from its FullName,
                    // Description and type, so it can be hashed against the trace index.
                    string name = VEPBStatementPerformanceProcessor.PrepareItemFullName(item.FullName, item.Description, type);

                    if (String.IsNullOrEmpty(name))
                    {
                        return;
                    }

                    string comparableValue = VEPBPerformanceManager.PreparePBString(name);
                    //Compute back the hash
                    string itemHash = VEHashManager.Instance.Compute(comparableValue);

                    //Search the corresponding Performance Item
                    rowPerformanceDataWithHash.TryGetValue(itemHash, out VEPBPerformanceSource perfItem);
                    if (perfItem != null)
                    {
                        lock (lockobject)
                        {
                            // When several analysed items match one trace name, whichever thread
                            // reaches the lock first wins, so the choice among them depends on
                            // scheduling.
                            if (!mappingWithVEItem.ContainsKey(perfItem.FullName))
                            {
                                mappingWithVEItem.Add(perfItem.FullName, item);
                            }
                        }
                    }
                    // Every item that produced a name is also registered under its own FullName,
                    // first one wins, for GenerateData's fallback match.
                    lock (lockobject)
                        if (!mappingFullNameWithVEItem.ContainsKey(item.FullName))
                            mappingFullNameWithVEItem.Add(item.FullName, item);


                });
                VETraceHelper.WriteInDebug($"Timing for Finding Functions and Events in Performance data: {watch.Elapsed}");
                watch.Restart();
                // Must run after the parallel loop, because GenerateData resolves each trace entry
                // through the two mappings it filled.
                veItemUIPerf = GenerateData(performanceData);

                VETraceHelper.WriteInDebug($"Timing for Generating Data: {watch.Elapsed}");
                watch.Reset();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return veItemUIPerf;
        }

        /// <summary>
        /// Loads the cached container, finds the stored copy of the given node by InternalId, and
        /// returns its direct children that took at least minimumExecutionTime, slowest first. With
        /// child times 5, 0.05 and 2 and a minimum of 0.1, the result is 5 then 2. Any failure is
        /// logged and yields an empty list, since the list is filled only at the end.
        /// </summary>
        public List<VEItemUIPerf> GetChildrens(VEItemUIPerf veItemUIPerf, double minimumExecutionTime)
        {
            List<VEItemUIPerf> smartExplored = new List<VEItemUIPerf>();

            try
            {
                if (!String.IsNullOrEmpty(pbPerformanceFilePath))
                {
                    string performanceName = Path.GetFileNameWithoutExtension(pbPerformanceFilePath);
                    var projectId = engine.CurrentProject.Id.ToString();
                    var analyseId = engine.AnalyseId.ToString();

                    // Cache name is projectId_traceName_analyseId.data; GetSmartExploredResult
                    // builds the same name, so both read the same file.
                    string performanceFile = $"{projectId}_{performanceName}_{analyseId}.data";

                    string performanceFilePath = System.IO.Path.Combine(VEFileSystemHelper.GetVEPerformanceProfiler(), performanceFile);

                    if (System.IO.File.Exists(performanceFilePath))
                    {
                        VEPerfContainer deserializedPerfContainer = VEPerfContainer.DeserializeVEPerfContainer(performanceFilePath);

                        if (deserializedPerfContainer != null)
                        {
                            VEItemUI originalParent = deserializedPerfContainer.MappingOfPerformanceItems[veItemUIPerf.InternalId];

                            foreach (var item in originalParent.Children)
                            {
                                // Grandchildren are cleared so each returned item is one level
                                // deep; this only alters the container just read, which nothing
                                // here writes back.
                                item.Children.Clear();
                            }

                            // The threshold is inclusive: a child exactly at minimumExecutionTime
                            // is kept.
                            var items = originalParent.Children.OfType<VEItemUIPerf>().Where(x => x.ItemExecutionTime >= minimumExecutionTime);

                            var orderedItems = items.OrderByDescending(x => x.ItemExecutionTime);

                            smartExplored.AddRange(orderedItems);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return smartExplored;
        }

        /// <summary>
        /// Prunes the stored subtree of the given node recursively by share of parent time, then
        /// returns that node's remaining direct children, each still carrying its pruned
        /// descendants. Failures are logged and give an empty result.
        /// </summary>
        public IEnumerable<VEItemUI> GetSmartExploredResult(VEItemUIPerf veItemUIPerf, double minimumExecutionPercentage)
        {
            List<VEItemUIPerf> smartExplored = new List<VEItemUIPerf>();

            try
            {
                if (!String.IsNullOrEmpty(pbPerformanceFilePath))
                {
                    string performanceName = Path.GetFileNameWithoutExtension(pbPerformanceFilePath);
                    var projectId = engine.CurrentProject.Id.ToString();
                    var analyseId = engine.AnalyseId.ToString();

                    string performanceFile = $"{projectId}_{performanceName}_{analyseId}.data";
                    string performanceFilePath = Path.Combine(VEFileSystemHelper.GetVEPerformanceProfiler(), performanceFile);

                    if (File.Exists(performanceFilePath))
                    {
                        VEPerfContainer deserializedPerfContainer = VEPerfContainer.DeserializeVEPerfContainer(performanceFilePath);

                        if (deserializedPerfContainer != null)
                        {
                            VEItemUI originalParent = deserializedPerfContainer.MappingOfPerformanceItems[veItemUIPerf.InternalId];
                            // The stored node is cast to VEItemUIPerf; if it is not one, the cast
                            // throws and the exception is logged by the catch below.
                            SmartExplore((VEItemUIPerf)originalParent, minimumExecutionPercentage);
                            smartExplored.AddRange(originalParent.Children.OfType<VEItemUIPerf>());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return smartExplored;
        }

        /// <summary>
        /// Keeps only children whose time is strictly above minimumExecutionPercentage percent of
        /// this node's time, then recurses into the survivors. For a parent of 200 and a child of
        /// 30 (15%), a minimum of 10 keeps the child and a minimum of 15 drops it. With a parent
        /// time of zero, double division gives Infinity for a positive child, which is kept, and
        /// NaN for a zero child, which is dropped.
        /// </summary>
        private void SmartExplore(VEItemUIPerf perfItem, double minimumExecutionPercentage)
        {
            try
            {
                List<VEItemUIPerf> list = new List<VEItemUIPerf>();
                var currentExecutionTime = perfItem.ItemExecutionTime;

                foreach (VEItemUIPerf child in perfItem.Children)
                {
                    var childExecutionTime = child.ItemExecutionTime;
                    double num = childExecutionTime / currentExecutionTime * 100d;

                    if (minimumExecutionPercentage < num)
                    {
                        list.Add(child);
                    }
                }
                // The survivors are collected first and swapped in afterwards, because the
                // collection cannot change while it is being enumerated.
                perfItem.Children.Clear();
                perfItem.Children.AddRange(list);

                // Only kept children are visited, so a dropped child's whole branch goes with it.
                foreach (VEItemUIPerf child in perfItem.Children)
                {
                    SmartExplore(child, minimumExecutionPercentage);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Writes one "Hash, FullName" line per entry of the given index to a text file, replacing
        /// any earlier content.
        /// </summary>
        private void PrintDataToFile(Dictionary<string, VEPBPerformanceSource> rowPerformanceDataWithHash)
        {
            using (StreamWriter writer = new StreamWriter(new FileStream(@"D:\Projects\Sonata\Performance\PB Performance\2022\Validation\Pef1.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
            {
                rowPerformanceDataWithHash.ForEach(item => 
                    writer.WriteLine($"Hash : {item.Key}, FullName : {item.Value.FullName}")
                );

                writer.Close();
            }

        }

        /// <summary>
        /// Repeats the matching preparation for each analysed item and keeps the first item per
        /// hash. It writes hash, item FullName and the prepared comparable string, so the file can
        /// be compared line by line with PrintDataToFile's output.
        /// </summary>
        private void PrintDataToFile1(List<VEItemUI> allFunctionEvents)
        {
            Dictionary<string, VEItemUI> dbData = new Dictionary<string, VEItemUI>();

            Parallel.ForEach(allFunctionEvents, (item) =>
            {   
                string type = string.Empty;
                if (!IsValidItem(item, out type))
                {
                    return;
                }
                string name = VEPBStatementPerformanceProcessor.PrepareItemFullName(item.FullName, item.Description, type);

                if (String.IsNullOrEmpty(name))
                {
                    return;
                }

                string comparableValue = VEPBPerformanceManager.PreparePBString(name);
                string itemHash = VEHashManager.Instance.Compute(comparableValue);

                // Stores the prepared string on the item itself through Tag, so the shared item
                // keeps this value after the method ends.
                item.Tag = comparableValue;

                lock (lockobject)
                {
                    if (!dbData.ContainsKey(itemHash))
                    {
                        dbData.Add(itemHash, item);
                    }
                }
            });

            using (StreamWriter writer = new StreamWriter(new FileStream(@"D:\Projects\Sonata\Performance\PB Performance\2022\Validation\Pef2.txt", FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
            {
                dbData.ForEach(item =>
                    writer.WriteLine($"Hash : {item.Key}, FullName : {item.Value.FullName}, Find : {item.Value.Tag}")
                );

                writer.Close();
            }
        }

        /// <summary>
        /// Returns true for PB functions and events only. ancestorType starts empty and is set from
        /// the PB_DataType attribute for events only, so functions always pass an empty type.
        /// </summary>
        private bool IsValidItem(VEItemUI item, out string ancestorType)
        {
            bool valid = false;

            ancestorType = string.Empty;

            switch (item.Type)
            {
                case VEItemType.PBFunction:
                    valid = true;
                    break;
                case VEItemType.PBEvent:
                    valid = true;
                    item.Attributes.TryGetValue(VEAttributeType.PB_DataType, out ancestorType);
                    break;
            }

            return valid;
        }

        /// <summary>
        /// Builds the tree from every trace entry in file order. A node can only become a parent
        /// once it has been added, so an entry whose parent id has not been seen yet is attached to
        /// the root instead. Each entry takes its analysed item from the exact hash match, else
        /// from the name before '(', else from a placeholder UserMethod item. Line entries go to
        /// ActLineChildren and are never registered as parents.
        /// </summary>
        private VEItemUIPerf GenerateData(VEPBPerformanceData performanceData)
        {
            string veitemName = Path.GetFileNameWithoutExtension(pbPerformanceFilePath);
            List<VEItemUI> list = engine.CurrentProject.GetApplicationVEItem(engine.AnalyseId);
            VEItemUI veItemUI = list.FirstOrDefault(x => x.Type == VEItemType.Application);

            // The root wraps the analysis's application item but is typed as a PBPbl performance
            // node named after the trace file.
            VEItemUIPerf rootNode = new VEItemUIPerf(veItemUI, veitemName)
            {
                Type = VEItemType.PBPbl,
                ItemNodeType = ItemNodeType.Performance
            };

            Dictionary<string, VEItemUIPerf> mapParentItems = new Dictionary<string, VEItemUIPerf>();

            foreach (var performanceSource in performanceData.Sources)
            {
                mappingWithVEItem.TryGetValue(performanceSource.FullName, out VEItemUI matchingVEItem);

                if (matchingVEItem == null)
                {
                    // The text before the first '(' is compared with analysed FullNames; for
                    // "name(arg)" the key is "name", and a name without '(' is used whole.
                    string itemName = performanceSource.FullName.Split('(').FirstOrDefault();
                    mappingFullNameWithVEItem.TryGetValue(itemName, out matchingVEItem);
                }

                if (matchingVEItem == null)
                {
                    matchingVEItem = new VEItemUI
                    {
                        Type = VEItemType.UserMethod,
                        DisplayIcon = VEDisplayIconType.UserMethod
                    };
                }

                // A negative parent id marks a top-level entry; a non-numeric id throws, and
                // ProcessPerformanceFile's catch then returns its bare node.
                if (long.Parse(performanceSource.ParentObjectId) >= 0)
                {
                    var parentObjectTreeview = FindParentObjectV2(mapParentItems, performanceSource.ParentObjectId, rootNode);

                    if (parentObjectTreeview != null)
                    {
                        VEItemUIPerf newVEItemPerf;

                        newVEItemPerf = new VEItemUIPerf(matchingVEItem, veitemName)
                        {
                            FullName = performanceSource.FullName,
                            Name = performanceSource.Name,
                            PObjectId = performanceSource.ParentObjectId,
                            ObjectId = performanceSource.ObjectId,
                            ItemExecutionTime = performanceSource.Elapsed_Time,
                            ActivityType = performanceSource.ActivityType,
                            Orignal_Elapsed_Time = performanceSource.Elapsed_Time,
                        };

                        if (performanceSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                        {
                            newVEItemPerf.ActivityLineNumber = performanceSource.Argument;
                            // Share of the parent's original time, rounded to two decimals: a 0.3
                            // line under a 1.2 routine gives 25. Lines attached to the root get no
                            // percentage.
                            newVEItemPerf.ActivityLinePercentage = Math.Round(newVEItemPerf.Orignal_Elapsed_Time / parentObjectTreeview.Orignal_Elapsed_Time * 100, 2);
                        }

                        var timeSpan = newVEItemPerf.ItemExecutionTime.GetTimeSpan();
                        newVEItemPerf.Description = timeSpan.GetTimeSpanDescription();

                        if (performanceSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                        {
                            parentObjectTreeview.ActLineChildren.Add(newVEItemPerf);
                        }
                        else
                        {
                            parentObjectTreeview.Children.Add(newVEItemPerf);
                        }

                        // Only the first node seen for an ObjectId is registered, so later entries
                        // naming that id as parent attach to it.
                        if (performanceSource.ActivityType != TraceTreeNodeActivityType.ActLine && !mapParentItems.ContainsKey(newVEItemPerf.ObjectId))
                            mapParentItems.Add(newVEItemPerf.ObjectId, newVEItemPerf);
                    }
                    else
                    {
                        var newVEItemPerf = new VEItemUIPerf(matchingVEItem, veitemName)
                        {
                            FullName = performanceSource.FullName,
                            Name = performanceSource.Name,
                            PObjectId = performanceSource.ParentObjectId,
                            ObjectId = performanceSource.ObjectId,
                            ItemExecutionTime = performanceSource.Elapsed_Time,
                            ActivityType = performanceSource.ActivityType,
                            Orignal_Elapsed_Time = performanceSource.Elapsed_Time
                        };

                        if (performanceSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                        {
                            newVEItemPerf.ActivityLineNumber = performanceSource.Argument;
                        }

                        var timeSpan = newVEItemPerf.ItemExecutionTime.GetTimeSpan();
                        newVEItemPerf.Description = timeSpan.GetTimeSpanDescription();

                        if (performanceSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                        {
                            rootNode.ActLineChildren.Add(newVEItemPerf);
                        }
                        else
                        {
                            rootNode.Children.Add(newVEItemPerf);
                        }

                        if (performanceSource.ActivityType != TraceTreeNodeActivityType.ActLine && !mapParentItems.ContainsKey(newVEItemPerf.ObjectId)) mapParentItems.Add(newVEItemPerf.ObjectId, newVEItemPerf);
                    }
                }
                else
                {
                    var newVEItemPerf = new VEItemUIPerf(matchingVEItem, veitemName)
                    {
                        FullName = performanceSource.FullName,
                        Name = performanceSource.Name,
                        PObjectId = performanceSource.ParentObjectId,
                        ObjectId = performanceSource.ObjectId,
                        ItemExecutionTime = performanceSource.Elapsed_Time,
                        ActivityType = performanceSource.ActivityType,
                        Orignal_Elapsed_Time = performanceSource.Elapsed_Time
                    };

                    if (performanceSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                    {
                        newVEItemPerf.ActivityLineNumber = performanceSource.Argument;
                    }

                    var timeSpan = newVEItemPerf.ItemExecutionTime.GetTimeSpan();
                    newVEItemPerf.Description = timeSpan.GetTimeSpanDescription();

                    if (performanceSource.ActivityType == TraceTreeNodeActivityType.ActLine)
                    {
                        rootNode.ActLineChildren.Add(newVEItemPerf);
                    }
                    else
                    {
                        rootNode.Children.Add(newVEItemPerf);
                    }

                    if (performanceSource.ActivityType != TraceTreeNodeActivityType.ActLine && !mapParentItems.ContainsKey(newVEItemPerf.ObjectId))
                    {
                        mapParentItems.Add(newVEItemPerf.ObjectId, newVEItemPerf);
                    }
                }
            }

            // Each top-level branch passes its own time down, so every descendant's
            // MaximumExecutionTime is its top-level ancestor's time, not its direct parent's.
            foreach (VEItemUIPerf child in rootNode.Children)
            {
                if (child.Children.Count != 0)
                    SetMaximumExecutionTimeV2(child, child.ItemExecutionTime);
            }
            // Calculate the Total Execution Time

            double totalTime = 0;
            // The root total sums only the top-level Children; line entries in ActLineChildren are
            // not counted. Two top-level entries of 1.5 and 0.5 give 2.0.
            rootNode.Children.ForEach(x => totalTime += ((VEItemUIPerf)x).ItemExecutionTime);
            rootNode.ItemExecutionTime = totalTime;
            var time = rootNode.ItemExecutionTime.GetTimeSpan();
            rootNode.Description = time.GetTimeSpanDescription();

            // Top-level nodes are measured against the root total, while deeper nodes were set
            // against their top-level ancestor above.
            foreach (VEItemUIPerf item in rootNode.Children)
            {
                item.MaximumExecutionTime = totalTime;
            }

            return rootNode;
        }

        /// <summary>
        /// Sets the same maximumTime on every node under item, at any depth, descending only
        /// through Children and never ActLineChildren.
        /// </summary>
        private void SetMaximumExecutionTimeV2(VEItemUIPerf item, double maximumTime)
        {
            item.Children.ForEach(x => ((VEItemUIPerf)x).MaximumExecutionTime = maximumTime);

            foreach (VEItemUIPerf child in item.Children)
            {
                if (child.Children.Count != 0)
                    SetMaximumExecutionTimeV2(child, maximumTime);
            }
        }

        /// <summary>
        /// Unlike the V2 form, each node's direct children get that node's own time as their
        /// maximum, and each child's Description is refreshed from its time.
        /// </summary>
        private void SetMaximumExecutionTime(VEItemUIPerf item)
        {
            item.Children.ForEach(x => ((VEItemUIPerf)x).MaximumExecutionTime = item.ItemExecutionTime);

            foreach (VEItemUIPerf child in item.Children)
            {
                var timeSpan = child.ItemExecutionTime.GetTimeSpan();
                child.Description = timeSpan.GetTimeSpanDescription();

                if (child.Children.Count != 0)
                    SetMaximumExecutionTime(child);
            }
        }

        /// <summary>
        /// Replaces the time of each top-level node that has children with the sum of the leaf
        /// times beneath it, via GetProcessedExecutionTime. Errors are logged and leave the
        /// remaining nodes as they were.
        /// </summary>
        private void PostProcessTree(VEItemUIPerf rootNode)
        {
            try
            {
                foreach (VEItemUIPerf child in rootNode.Children)
                {
                    if (child.Children.Count > 0)
                    {
                        double total = GetProcessedExecutionTime(child);
                        child.ItemExecutionTime = total;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns the sum of leaf times under item and stores that sum on item and on each inner
        /// node along the way, so inner nodes' own recorded times are discarded. Example: A has
        /// leaf B=2 and C with leaves 1 and 1; C becomes 2 and A becomes 4. A node with no children
        /// yields 0 here.
        /// </summary>
        private double GetProcessedExecutionTime(VEItemUIPerf item)
        {
            double total = 0;

            try
            {
                foreach (VEItemUIPerf child in item.Children)
                {
                    if (child.Children.Count > 0)
                    {
                        total += GetProcessedExecutionTime(child);
                    }
                    else
                    {
                        total += child.ItemExecutionTime;
                    }
                }

                item.ItemExecutionTime = total;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return total;
        }

        /// <summary>
        /// Finds a parent only among nodes already registered by object id; the result is null when
        /// that id has not been added yet.
        /// </summary>
        private VEItemUIPerf FindParentObjectV2(Dictionary<string, VEItemUIPerf> mapParentItems, string parentObjectId, VEItemUIPerf rootNode)
        {
            VEItemUIPerf parentItem = null;

            mapParentItems.TryGetValue(parentObjectId, out parentItem);

            return parentItem;
        }

        /// <summary>
        /// Checks the root's direct children for the object id first, then searches each child's
        /// subtree in turn and returns the first match found, or null.
        /// </summary>
        private VEItemUIPerf FindParentObject(VEItemUIPerf rootNode, string parentObjectId)
        {
            VETreeviewItem returnItem = rootNode.Children.FirstOrDefault(x => ((VEItemUIPerf)x).ObjectId == parentObjectId);

            if (returnItem == null)
            {
                foreach (var child in rootNode.Children)
                {
                    returnItem = SearchInChildrens(child.Children, parentObjectId);
                    if (returnItem != null)
                        break;
                }
            }

            return (VEItemUIPerf)returnItem;
        }

        /// <summary>
        /// Checks a whole level before descending into each child's subtree in order; every item is
        /// cast to VEItemUIPerf to read its ObjectId.
        /// </summary>
        private VEItemUIPerf SearchInChildrens(ObservableCollection<VETreeviewItem> childrens, string parentObjectId)
        {
            VETreeviewItem returnItem = childrens.FirstOrDefault(x => ((VEItemUIPerf)x).ObjectId == parentObjectId);

            if (returnItem == null)
            {
                foreach (var child in childrens)
                {
                    returnItem = SearchInChildrens(child.Children, parentObjectId);
                    if (returnItem != null)
                        break;
                }
            }

            return (VEItemUIPerf)returnItem;
        }

        /// <summary>
        /// Returns analysed items of the given types, or all items when the array is empty, each
        /// with its PB_DataType attribute value when it has one. A new caller must pass an open
        /// connection and a context whose AnalyseId names the per-analysis tables.
        /// </summary>
        private List<VEItemUI> GetAllVEItemListByType(SqlConnection conn, VEExecuteQueryContext executeQueryContext, VEItemType[] veitemTypes, CancellationToken cancellationToken)
        {
            string veItemSqlCondition = string.Empty;
            if (veitemTypes.Length != 0)
            {
                // The enum values are joined as integers, so two types give "IN (a,b)" with their
                // numeric values.
                string veitemtypeStr = string.Join(",", Array.ConvertAll(veitemTypes, x => (int)x));
                veItemSqlCondition = $" WHERE ve.VeItemType_Id IN ({veitemtypeStr}) ";
            }

            List<VEItemUI> veitemList = new List<VEItemUI>();

            // The outer join keeps items that lack a PB_DataType attribute. DISTINCT applies to
            // the whole selected row, so an item with several distinct attribute values appears
            // once per value.
            string queryVEItem = @"SELECT Distinct (ve.Id), ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level, va.Value as PB_DataType_value 
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)   
                            Left outer JOIN [dbo].[VeAttribute_{0}] as va  WITH (NOLOCK) ON ve.Id = va.VeItem_Id AND va.VeAttributType = {2}
                            {1}
                            ORDER BY ve.Name";

            // {0} picks the per-analysis VeItem and VeAttribute tables, {1} adds the optional type
            // filter and {2} the attribute type to join on.
            queryVEItem = string.Format(queryVEItem, executeQueryContext.AnalyseId, veItemSqlCondition, (int)VEAttributeType.PB_DataType);


            // Cancellation is checked once before the query runs; the token is also handed to
            // ExecuteQuery.
            cancellationToken.ThrowIfCancellationRequested();

            return VEMacroHelper.ExecuteQuery(executeQueryContext, conn, queryVEItem, cancellationToken, false, new[] { VEAttributeType.PB_DataType });
        }
    }
}
