/*
 * Carries the shared state that PowerBuilder global rules read: parsed items, data attributes, the
 * storage container, system types, global declarations and a bounded cache of loaded components.
 * Only the seven-argument constructor fills the link map, the attribute dictionary and the
 * component list, so GetResolvedLinksByDestination, AddOrReplace and LoadDataAttributesDictionary
 * depend on it. The other constructors set only the setup plus declarations or duplicate
 * datawindows and leave every other member null. VEPowerBuilderLoadedComponent pairs a container
 * with a time-of-day stamp that AddOrReplace uses to evict the least recently touched entry.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPowerBuilderGlobalRuleInput
    {
        /// <summary>
        /// Filled by Fill() in the full constructor; it holds links keyed by resolved or unresolved
        /// destination id.
        /// </summary>
        public Dictionary<string, List<VEParserLinkBase>> LinksByDestinationHierachyId;
        public VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> Items { get; set; }
        public List<DataAttribute> DataAttributes { get; set; }
        public Dictionary<string, Dictionary<VEAttributeType, List<DataAttribute>>> DictionaryAttributes { get; set; }
        public PowerBuilderStorageDataContainer Data { get; set; }
        public Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalDeclarations { get; set; }
        public AnalyzeSetup SetupInfo { get; set; }
        public int MaxComponentsLimit { get; set; }
        public Dictionary<VEPowerBuilderObjectItem, VEPowerBuilderLoadedComponent> ComponentList { get; set; }
        public HashSet<VEPowerBuilderObjectItem> DuplicateDataWindows { get; set; }
        

        /// <summary>
        /// setupInfo and its PowerBuilderInfo are dereferenced here, and the SystemTypes object
        /// must really be a Dictionary&lt;string, VEPowerBuilderSystemType&gt;, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public VEPowerBuilderGlobalRuleInput(PowerBuilderStorageDataContainer data, VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem> items, List<DataAttribute> dataAttributes, Dictionary<string, VEPowerBuilderObjectItem> globalDeclarations, Dictionary<VEPowerBuilderObjectItem, VEPowerBuilderLoadedComponent> loadedComponents, int maxComponentsToBeLoaded, AnalyzeSetup setupInfo)
        {
            this.Data = data;
            this.Items = items;
            this.DataAttributes = dataAttributes;
            this.GlobalDeclarations = globalDeclarations;
            this.SetupInfo = setupInfo;
            this.SystemTypes = (Dictionary<string, VEPowerBuilderSystemType>)setupInfo.PowerBuilderInfo.SystemTypes; 
            this.ComponentList = loadedComponents;
            MaxComponentsLimit = maxComponentsToBeLoaded;
            LinksByDestinationHierachyId = data.Fill();
            DictionaryAttributes = new Dictionary<string, Dictionary<VEAttributeType, List<DataAttribute>>>();

        }
        /// <summary>
        /// Leaves the link map, component list and attribute dictionaries null, so methods that
        /// read them throw NullReferenceException on an instance built this way.
        /// </summary>
        public VEPowerBuilderGlobalRuleInput(Dictionary<string, VEPowerBuilderObjectItem> globalDeclarations, AnalyzeSetup setupInfo)
        {
            this.GlobalDeclarations = globalDeclarations;
            this.SetupInfo = setupInfo;
        }
        public VEPowerBuilderGlobalRuleInput(AnalyzeSetup setupInfo)
        {
            this.SetupInfo = setupInfo;
        }

        public VEPowerBuilderGlobalRuleInput(HashSet<VEPowerBuilderObjectItem> dublicateDataWindows, AnalyzeSetup setupInfo)
        {
            this.SetupInfo = setupInfo;
            this.DuplicateDataWindows = dublicateDataWindows;
        }

        /// <summary>
        /// Returns null for a null item, an empty HierarchyId or an id with no entry. Otherwise it
        /// returns the stored list itself, so a caller that changes it changes the shared map.
        /// </summary>
        public List<VEParserLinkBase> GetResolvedLinksByDestination(VEParserItemBase item)
        {
            if (item == null || String.IsNullOrEmpty(item.HierarchyId)) return null;

            List<VEParserLinkBase> links;
            LinksByDestinationHierachyId.TryGetValue(item.HierarchyId, out links);
            return links;
        }

        /// <summary>Respect LRU, adding a new component and removing the oldest timestamp if there are more than <see cref="MaxComponentsLimit"/> in <see cref="ComponentList"/></summary>
        /// <param name="component"></param>
        /// <param name="loadedComponent"></param>
        public void AddOrReplace(VEPowerBuilderObjectItem component, VEPowerBuilderLoadedComponent loadedComponent)
        {
            // Entry doesn't exist, add or replace the least recently used item if needed 
            if (!ComponentList.ContainsKey(component))
            {
                // Remove the entry with the oldest timestamp in case of exceeding the max components limit
                if (ComponentList.Count >= MaxComponentsLimit)
                {
                    // Despite its name, latest ends up holding the key with the smallest
                    // TimeStamp, the least recently used entry. Example: limit 2, entries stamped
                    // 10:00 and 10:05; adding a third evicts the 10:00 one. With a limit of 0 the
                    // dictionary still keeps one entry, because eviction runs before each add.
                    VEPowerBuilderObjectItem latest = null;
                    var latestTs = TimeSpan.MaxValue;
                    foreach (var pair in ComponentList)
                    {
                        // The comparison is strict, so among equal stamps the first one met in
                        // enumeration order is removed.
                        if (pair.Value.TimeStamp < latestTs)
                        {
                            latestTs = pair.Value.TimeStamp;
                            latest = pair.Key;
                        }
                    }
                    if (latest != null)
                        ComponentList.Remove(latest);
                }
                // Runs after any eviction, so Count stays at most MaxComponentsLimit once the
                // limit has been reached.
                ComponentList.Add(component, loadedComponent);
            }
            else
            {
                // Change the cached entry's TimeStamp
                ComponentList[component].UpdateTimeStamp();
            }
        }


        /// <summary>
        /// Builds HierarchyId → attribute type → attributes once; a non-empty dictionary
        /// short-circuits, so later changes to DataAttributes are not picked up. Example: (H1,A),
        /// (H1,B), (H1,A) gives {H1: {A: [1st, 3rd], B: [2nd]}}. If DataAttributes is empty, the
        /// dictionary stays empty and each call repeats the empty loop.
        /// </summary>
        public void LoadDataAttributesDictionary()
        {
            if (DictionaryAttributes.Count > 0) return;
            foreach (var attribute in DataAttributes)
            {
                Dictionary<VEAttributeType, List<DataAttribute>> dictionaryType;
                if (!DictionaryAttributes.TryGetValue(attribute.HierarchyId, out dictionaryType))
                {
                    dictionaryType = new Dictionary<VEAttributeType, List<DataAttribute>>();
                    DictionaryAttributes.Add(attribute.HierarchyId, dictionaryType);
                }
                List<DataAttribute> list;
                if (!dictionaryType.TryGetValue(attribute.AttributeType, out list))
                {
                    list = new List<DataAttribute>();
                    dictionaryType.Add(attribute.AttributeType, list);
                }
                list.Add(attribute);
            }
        }

    }

   
     /// <summary>
     /// Cache entry for AddOrReplace; the constructor stamps the current time so a new entry starts
     /// as the most recent.
     /// </summary>
     public class VEPowerBuilderLoadedComponent
     {
         public TimeSpan TimeStamp { get; set; }
         public PowerBuilderStorageDataContainer Container { get; set; }

         public VEPowerBuilderLoadedComponent(PowerBuilderStorageDataContainer container)
         {
             this.Container = container;
             UpdateTimeStamp();
         }

         //Update current time to have LRU working
         public void UpdateTimeStamp()
         {
             // TimeOfDay is the local clock's time since midnight, so stamps are compared only as
             // clock times, not as full dates.
             this.TimeStamp = DateTime.Now.TimeOfDay;
         }
     }
    
}
