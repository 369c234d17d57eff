/*
 * Folds items from an earlier analysis into the current analysis collections. For each collection,
 * keys already present stay as they are, and only missing entries are copied across. The copied
 * objects are the previous ones themselves, so setting IsRecorded changes the previous result too.
 * Functions present in both runs get their overloads appended instead, and virtual items are
 * re-keyed by ParserId under the virtual root node.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2;

public class PBCrossAppAnalysisDataMerger
{
    /// <summary>
    /// Merge los datos del análisis anterior cross-app
    /// </summary>
    public void MergePreviousAnalysisResult(PowerBuilderParserGlobalData globalData, PowerBuilderInMemoryDataContainer previousResult, AnalyzeSetup analyzeInfo)
    {
        // Merging previously analyzed items with current analyzed items.
        MergeItems(globalData.GlobalDeclarations, previousResult.GlobalDeclarations);
        // Functions go through MergeFunctionItems so a key present in both runs keeps the current
        // item and gains the earlier overloads.
        MergeFunctionItems(globalData.GlobalFunctions, previousResult.GlobalFunctions);
        MergeItems(globalData.GlobalVariables, previousResult.GlobalVariables);
        // Virtual items go into the children of the setup's virtual root node, not into
        // globalData.
        MergeVirtualItems(analyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children, previousResult.VirtualItems);
        MergeItems(globalData.Components, previousResult.Components);
    }

    /// <summary>
    /// On a key collision the current entry wins and the previous one is dropped; a null previous
    /// dictionary makes this a no-op.
    /// </summary>
    private void MergeItems(Dictionary<int, VEPowerBuilderObjectItem> currentComponents, Dictionary<int, VEPowerBuilderObjectItem> previousAnalyzeComponents)
    {
        if (previousAnalyzeComponents == null)
        {
            return;
        }

        foreach (var component in previousAnalyzeComponents)
        {
            if (!currentComponents.ContainsKey(component.Key))
            {
                // The flag is set on the shared previous object before insertion, so both
                // containers see it as recorded.
                component.Value.IsRecorded = true;
                currentComponents.Add(component.Key, component.Value);
            }
        }
    }

    /// <summary>
    /// Behaves like the two-argument integer-key merge, except the caller chooses the IsRecorded
    /// value.
    /// </summary>
    private void MergeItems(Dictionary<int, VEPowerBuilderObjectItem> currentComponents, Dictionary<int, VEPowerBuilderObjectItem> previousAnalyzeComponents, bool isRecorded)
    {
        if (previousAnalyzeComponents == null)
        {
            return;
        }

        foreach (var component in previousAnalyzeComponents)
        {
            if (!currentComponents.ContainsKey(component.Key))
            {
                component.Value.IsRecorded = isRecorded;
                currentComponents.Add(component.Key, component.Value);
            }
        }
    }

    private void MergeItems(Dictionary<string, VEPowerBuilderObjectItem> currentData, Dictionary<string, VEPowerBuilderObjectItem> previousData)
    {
        if (previousData == null)
        {
            return;
        }

        foreach (var data in previousData)
        {
            if (!currentData.ContainsKey(data.Key))
            {
                data.Value.IsRecorded = true;
                currentData.Add(data.Key, data.Value);
            }
        }
    }

    private void MergeItems(Dictionary<string, VEPowerBuilderObjectItem> currentData, Dictionary<string, VEPowerBuilderObjectItem> previousData, bool isRecorded)
    {
        if (previousData == null)
        {
            return;
        }

        foreach (var data in previousData)
        {
            if (!currentData.ContainsKey(data.Key))
            {
                data.Value.IsRecorded = isRecorded;
                currentData.Add(data.Key, data.Value);
            }
        }
    }

    private void MergeFunctionItems(Dictionary<string, VEPowerBuilderObjectItem> currentData, Dictionary<string, VEPowerBuilderObjectItem> previousData)
    {
        if (previousData == null)
        {
            return;
        }

        var functionFinder = new FunctionFinder();
        foreach (var data in previousData)
        {
            // TryGetValue both tests the key and fetches the current item needed for overload
            // merging.
            if (!currentData.TryGetValue(data.Key, out VEPowerBuilderObjectItem item))
            {
                data.Value.IsRecorded = true;
                currentData.Add(data.Key, data.Value);
            }
            else
            {
                var overloads = functionFinder.GetFunctionOverloads(item, data.Value);
                // Overloads may still be null on an item that never had one, so the list is
                // created before AddRange.
                if (item.Overloads == null) item.Overloads = new List<VEParserItemBase>();
                item.Overloads.AddRange(overloads);
            }
        }
    }

    private void MergeVirtualItems(Dictionary<string, VEParserItemBase> currentData, Dictionary<string, VEParserItemBase> previousData)
    {
        if (previousData == null)
        {
            return;
        }

        // Entries are keyed by each value's ParserId rather than by the previous dictionary's own
        // keys.
        foreach (var data in previousData.Values)
        {
            if (!currentData.ContainsKey(data.ParserId))
            {
                data.IsRecorded = true;
                currentData.Add(data.ParserId, data);
            }
        }
    }

    /// <summary>
    /// Merge les données à partir des analyses précédente
    /// </summary>
    public void MergePreviousAnalysisResult(PowerBuilderParserGlobalData TempData, PowerBuilderParserGlobalData Data, AnalyzeSetup AnalyzeInfo)
    {
        // Merging previously analyzed items with current analyzed items.
        MergeItems(TempData.GlobalDeclarations, Data.GlobalDeclarations, false);
        // Here functions use plain MergeItems, so a function key present in both runs gets no
        // overload merge, unlike in the other entry point.
        MergeItems(TempData.GlobalFunctions, Data.GlobalFunctions,  false);
        MergeItems(TempData.GlobalVariables, Data.GlobalVariables, false);
        // Data is only read; every addition lands in TempData, with IsRecorded cleared on the
        // copied items.
        MergeItems(TempData.Components, Data.Components, false);
    }
}
