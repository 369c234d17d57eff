/*
 * Builds and post-processes PowerBuilder component data for code-rule runs, and writes rule
 * results to the database. LoadComponentDataToProcessCodeRules reads a component's stored links,
 * ancestor ids and code-rule resolved links, merges them into one container, and rebinds items to
 * global declarations. ReadAnalysisData loads a whole-analysis container from a folder. The
 * Collect, Record and Cleanup methods turn item links into VEDBLink rows or empty the items'
 * lists, and SetParentToItems gives parentless items the component as parent, based on their
 * ParserId.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;

namespace Talmerex.VisualExpert.VERuleEngine
{
  public class VEGlobalCodeRuleHelper
  {
    /// <summary>
    /// Adds the pair only when its key is absent, so for a duplicate key the first pair added is
    /// kept.
    /// </summary>
    public static void FillAllComonents(Dictionary<int, KeyValuePair<int, VEPowerBuilderObjectItem>> allComponents, KeyValuePair<int, VEPowerBuilderObjectItem> component)
    {
      if (!allComponents.ContainsKey(component.Key))
        allComponents.Add(component.Key, component);
    }

    public static PowerBuilderStorageDataContainer LoadComponentDataToProcessCodeRules(VEPowerBuilderObjectItem componentItem,
      Dictionary<string, VEPowerBuilderObjectItem> globalDeclarations, Common.Model.AnalyzeSetup AnalyzeInfo)
    {
      // With no StorageInfo, the caller gets this empty container rather than null.
      var componentData = new PowerBuilderStorageDataContainer();
      if (componentItem.StorageInfo == null)
        return componentData;
      var serializer = new ParserDataStorageManager(AnalyzeInfo);
      var parserGlobalData = new PowerBuilderParserGlobalData(AnalyzeInfo);
      parserGlobalData.GlobalComponent = componentItem;

      componentData.ComponentSourceCodeExtractedId = parserGlobalData.GlobalComponent.SourceCodeExtractedId;
      var toRecomputeItemIds = serializer.ReadComponentItemsLinks(parserGlobalData, componentData, true);

      // Returns the partly filled container when the reader asked for recomputation, or when
      // nothing was read and the component is not a PBUserObject; user objects continue even when
      // empty.
      if (toRecomputeItemIds.Count > 0 || (componentData.IsEmpty() && (parserGlobalData.GlobalComponent.Type != VEItemType.PBUserObject)))
        return componentData;

      var duplicateComponentData = new PowerBuilderStorageDataContainer();
      duplicateComponentData.ComponentSourceCodeExtractedId = parserGlobalData.GlobalComponent.SourceCodeExtractedId;
      var duplicateLinks = new List<VEParserLinkBase>();
      var duplicateItems = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();
      // Resolved code-rule links go into a separate container; its lists are adopted only when
      // nothing needs recomputing or it holds data, otherwise the empty defaults above are kept.
      toRecomputeItemIds = serializer.ReadCodeRulesResolvedLinksFromFile(duplicateComponentData);
      if (toRecomputeItemIds.Count == 0 || !duplicateComponentData.IsEmpty())
      {
        duplicateLinks = duplicateComponentData.Links;
        duplicateItems = duplicateComponentData.Items;
      }

      // Runs with the duplicate container whether or not its lists were adopted at the check
      // above.
      componentData.SetDuplicateComponentIds(parserGlobalData, duplicateComponentData);

      toRecomputeItemIds = serializer.ReadAncestorsAndSetAncestorsItemId(parserGlobalData, componentData);
      // Same exit rule as before, now applied after ancestor ids have been read.
      if (toRecomputeItemIds.Count > 0 || (componentData.IsEmpty() && (parserGlobalData.GlobalComponent.Type != VEItemType.PBUserObject)))
        return componentData;

      // The reads may leave these lists null, and the merges below need them to exist.
      if (componentData.Links == null)
        componentData.Links = new List<VEParserLinkBase>();
      if (componentData.Items == null)
        componentData.Items = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();


      if (duplicateLinks != null && duplicateLinks.Count > 0)
        componentData.Links.AddRange(duplicateLinks);

      // Keys already present in the component keep their own item, so duplicate items never
      // replace stored ones.
      if (duplicateItems != null && duplicateItems.Count > 0)
      {
        foreach (var kvp in duplicateItems)
        {
          if (!componentData.Items.ContainsKey(kvp.Key))
          {
            componentData.Items.Add(kvp.Key, kvp.Value);
          }
        }
      }

      // The cast throws InvalidCastException if SystemTypes is not a Dictionary<string,
      // VEPowerBuilderSystemType> at runtime.
      componentData.FromIdToObjects(globalDeclarations, (Dictionary<string, VEPowerBuilderSystemType>)AnalyzeInfo.PowerBuilderInfo.SystemTypes, AnalyzeInfo, true);

      if (componentData.Items != null && componentData.Items.Count > 0)
      {
        foreach (var kvp in componentData.Items)
        {
          // For items also declared globally, the global entry's Ancestor, Container,
          // DynamicDataWindow and Parent replace whatever the id resolution above assigned.
          if (globalDeclarations.TryGetValue(kvp.Key, out VEPowerBuilderObjectItem globalItem))
          {
            kvp.Value.Ancestor = globalItem.Ancestor;
            kvp.Value.Container = globalItem.Container;
            kvp.Value.DynamicDataWindow = globalItem.DynamicDataWindow;
            kvp.Value.Parent = globalItem.Parent;
          }
        }
      }

      return componentData;
    }

    public static PowerBuilderInMemoryDataContainer ReadAnalysisData(string fileName, AnalyzeSetup analyzeInfo)
    {
      // The argument is treated as a folder, and the container is read from the fixed file name
      // inside it.
      fileName = Path.Combine(fileName, "InMemoryAnalysisResult");
      var inMemoryAnalysisDataContainer = ParserItemSerializer.ReadInMemoryDataContainerItem(fileName);
      if (inMemoryAnalysisDataContainer != null)
      {
        inMemoryAnalysisDataContainer.FromIdToObjects(inMemoryAnalysisDataContainer.GlobalDeclarations, (Dictionary<string, VEPowerBuilderSystemType>)analyzeInfo.PowerBuilderInfo.SystemTypes, analyzeInfo);
      }
      // May return null when nothing was read, so callers must check.
      return inMemoryAnalysisDataContainer;
    }

    public static void CollectCodeRuleFailResultsLinks(List<VEParserItemBase> codeRulesItems, HashSet<VEParserLinkBase> codeRuleFailResultLinks)
    {
      foreach (VEParserItemBase item in codeRulesItems)
      {
        // Rule items are skipped, so their Links stay in place.
        if (item.Type == VEItemType.Rule)
        {
          continue;
        }
        foreach (VEParserLinkBase link in item.Links)
        {
          // The set drops equal links, so a link found on several items is collected once.
          if (!codeRuleFailResultLinks.Contains(link))
            codeRuleFailResultLinks.Add(link);
        }
        // Each non-rule item's list is emptied after its links are taken.
        item.Links = new List<VEParserLinkBase>();
      }
    }

    public static void RecordLinks(IVEProvider engine, HashSet<VEParserLinkBase> codeRuleFailResultLinks, Common.Model.AnalyzeSetup setup)
    {
      var dbLinks = new List<VEDBLink>();
      foreach (var link in codeRuleFailResultLinks)
      {
        var dbLink = new VEDBLink();


        dbLink.FillDBLink(link);

        dbLinks.Add(dbLink);
      }

      if (dbLinks.Count > 0)
        engine.DB2.Record(dbLinks);
    }

    public static void RecordCodeRuleLinks(IVEProvider engine, List<VEParserItemBase> items, Common.Model.AnalyzeSetup setup)
    {
      var dbLinks = new List<VEDBLink>();

      foreach (var item in items)
      {
        if (item.Type == VEItemType.Rule)
        {
          continue;
        }
        // Unlike RecordLinks, links are not gathered into a set first, so equal links on several
        // items each become a row.
        foreach (var link in item.Links)
        {
          var dbLink = new VEDBLink();


          dbLink.FillDBLink(link);

          dbLinks.Add(dbLink);
        }

        item.Links = new List<VEParserLinkBase>();
      }

      if (dbLinks.Count > 0)
        engine.DB2.Record(dbLinks);
    }

    public static void CleanupResults(List<VEParserItemBase> items)
    {
      foreach (var item in items)
      {
        // Every item, Rule items included, loses its links and attributes.
        item.Links = new List<VEParserLinkBase>();
        item.Attributes = new List<VEParserAttributeBase>();
      }
      items = new List<VEParserItemBase>();
    }

    public static void SetParentToItems(VEPowerBuilderObjectItem componentItem, PowerBuilderStorageDataContainer componentData)
    {
      if (componentData.Items == null || componentData.Items.Count == 0)
        return;
      foreach (var kvp in componentData.Items)
      {
        // Items that already have a parent are left unchanged.
        if (kvp.Value.Parent != null)
          continue;

        // For ParserId "w_main|cb_ok|clicked" this gives "cb_ok", which must equal the component
        // name, ignoring case, for the item to be adopted.
        var parentID = GetSecoundLastParserId(kvp.Value.ParserId);
        if (string.IsNullOrEmpty(parentID))
        {
          continue;
        }


        if (!string.Equals(componentItem.Name, parentID, StringComparison.OrdinalIgnoreCase))
        {
          continue;
        }
        kvp.Value.Parent = componentItem;
      }
    }

    public static string GetSecoundLastParserId(string parserID)
    {
      if (string.IsNullOrEmpty(parserID))
        return null;
      var vs = parserID.Split('|');
      var length = vs.Length;
      // Needs at least three segments: "a|b|c" gives "b", "a|b" and "a" give null, and "a|b|"
      // gives "b" because Split keeps the empty last segment.
      if (length > 2)
      {
        return vs[length - 2];
      }

      return null;
    }
  }
}
