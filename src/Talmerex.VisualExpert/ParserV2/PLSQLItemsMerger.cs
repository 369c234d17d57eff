/*
 * Merges a freshly parsed local tree of items into a global tree, folding each local item into its
 * global counterpart or attaching it as a new child, overload or duplicate. Merge is the entry
 * point and picks a path by whether the ID holds a quote and whether the item is a routine.
 * MergeItem moves links and attributes and then recurses through MergeOverloads and
 * MergeDuplicates, while MergeChildrenToAllLevels walks children and calls Merge back for each
 * match, so the two reach every depth. Items is the shared record of local items already merged
 * and lasts until ClearItems. New overloads and duplicates get suffixed IDs ("#n", "#On", "#Dn"),
 * and their descendants' IDs are rebased.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class PLSQLItemsMerger
    {
        /// <summary>
        /// Registry of declarations by parser ID; the constructor keeps the caller's dictionary
        /// itself rather than a copy, and the merger only reads it through
        /// GetParentFromGlobalDeclaration.
        /// </summary>
        public Dictionary<string, VESqlServerItem> Declarations { get; set; }

        /// <summary>
        /// Used as a set of local items already folded in: values are always null and only the keys
        /// matter.
        /// </summary>
        public Dictionary<VEParserItemBase, string> Items { get; set; }

        public PLSQLItemsMerger(Dictionary<string, VESqlServerItem> items)
        {
            Declarations = items;
            Items = new Dictionary<VEParserItemBase, string>();
        }

        private bool IsMerged(VEParserItemBase item)
        {
            return Items.ContainsKey(item);
        }

        /// <summary>
        /// Without this, items recorded in an earlier run stay marked, and MergeItem skips them in
        /// a later run.
        /// </summary>
        public void ClearItems()
        {
            Items.Clear();
        }

        /// <summary>
        /// Handles one local item against its global counterpart and the global node that holds it.
        /// PL_Select items are dropped without merging. Unquoted routine types go to overload
        /// matching, and every other item takes the plain merge of the item and then its subtree.
        /// </summary>
        public void Merge(VESqlServerItem localItem, VEParserItemBase globalItem, VEParserItemBase globalItemParent)
        { 
            if (localItem.Type == VEItemType.PL_SQL_Select)
            {
                return;
            }

            // A quote anywhere in the ID selects this path. The ID comparison below is ordinal, so
            // IDs that differ only in letter case go to the duplicate branch rather than the
            // overload branch.
            if (IsQuotedName(localItem.ParserId))
            {
                // handle cases with the same object ID but wihtout overloading "ClassName@method(string#string)|ClassName@method(string)#2"
                List<VESqlServerItem> localItemParameters = GetItemParamaters(localItem);

                // if the item ID is exactly the same 
                if (CompareItemParserID(globalItem.ParserId, localItem.ParserId))
                {
                    MergeOrAddtoOverLoad(ref globalItem, ref localItem, ref globalItemParent, localItemParameters);
                }
                else
                {
                    // merge or add to duplicate
                    MergeOrAddtoDuplicate(ref globalItem, ref localItem, ref globalItemParent, localItemParameters);
                }
            }
            else
            {
                if (IsOverlodSupported(localItem))// handle only the perser ID with out quote name Clas@method(string#sting)
                {
                    List<VESqlServerItem> localItemParameters = GetItemParamaters(localItem);
                    MergeOrAddtoOverLoad(ref globalItem, ref localItem, ref globalItemParent, localItemParameters);
                }
                else
                {
                    // same merging workflow as before 
                    MergeItem(localItem, globalItem);
                    MergeChildrenToAllLevels(localItem, globalItem);
                }
            }
        }

        /// <summary>
        /// Overload handling needs both a routine type and a usable container, because a new
        /// overload is inserted into parent.Children. Otherwise the local item is folded straight
        /// into globalItem. IsDuplicateOverload changes only the suffix given to a newly created
        /// overload.
        /// </summary>
        public void MergeOrAddtoOverLoad(ref VEParserItemBase globalItem, ref VESqlServerItem localItem, ref VEParserItemBase parent, List<VESqlServerItem> localItemParameters, bool IsDuplicateOverload = false)
        {
            if (IsOverlodSupported(localItem))
            {
                if (IsValidContainer(parent))
                {
                    AddOrMergeOverloadItem(ref globalItem, ref localItem, ref parent, localItemParameters, IsDuplicateOverload);
                }
                else
                {
                    MergeItem(localItem, globalItem);
                    MergeChildrenToAllLevels(localItem, globalItem);
                }
            }
            else
            {
                // same merging workflow as before 
                MergeItem(localItem, globalItem);
                MergeChildrenToAllLevels(localItem, globalItem);
            }
        }

        /// <summary>
        /// Compares the local parameter list with globalItem and its existing overloads, and the
        /// first match absorbs the local item. With no match, the local item becomes a new overload
        /// of globalItem.
        /// </summary>
        public void AddOrMergeOverloadItem(ref VEParserItemBase globalItem, ref VESqlServerItem localItem, ref VEParserItemBase parent, List<VESqlServerItem> localItemParameters, bool IsDuplicateOverload = false)
        {
            VEParserItemBase foundItem = FindMatchedOverload(globalItem, localItem, localItemParameters);
            if (foundItem == null)
            {
                // if no overbload got matched add it to to overload list "method(string)#2" parser ID
                var overloadCount = GetOverloadsCount(globalItem) + 1;

                // Numbering is the existing overload count plus one. A global "Pkg@f" that already
                // has one overload turns the local ID into "Pkg@f#2", or into "Pkg@f#O2" when the
                // overload is reached through a duplicate.
                if (IsDuplicateOverload)
                {
                    localItem.ParserId = globalItem.ParserId + "#O" + overloadCount;
                }
                else
                {
                    localItem.ParserId = globalItem.ParserId + "#" + overloadCount;
                }

                // The item is registered under its new suffixed ID, and Dictionary.Add throws if
                // that key is already a child. A null parent skips this step, which MergeOverloads
                // passes when the global item has no Parent.
                if (parent != null) { parent.Children.Add(localItem.ParserId, localItem); }

                AddToOverloads(globalItem, localItem);
                // The new overload becomes a sibling of globalItem by taking its Parent. Its
                // descendants' IDs are then rebased on the new ID.
                UpdateParent(localItem, globalItem);
                UpdateID(localItem, localItem.ParserId);
            }
            else
            {
                // if the overloads already existis merge it
                MergeItem(localItem, foundItem);
                MergeChildrenToAllLevels(localItem, foundItem);
            }
        }

        /// <summary>
        /// Copies the global item's Parent onto the local item. Nothing changes when globalItem is
        /// not a VESqlServerItem.
        /// </summary>
        private void UpdateParent (VESqlServerItem localItem, VEParserItemBase globalItem)
        {
            var glocalItemTSQLItem = globalItem as VESqlServerItem;
            if (glocalItemTSQLItem != null)
            {
                localItem.Parent = glocalItemTSQLItem.Parent;
            }
        }

        /// <summary>
        /// Duplicates are keyed by the local item's unsuffixed ParserId. A hit means this variant
        /// was stored before, so the local item is matched against that stored duplicate as an
        /// overload with the "#O" suffix. A miss stores it as a new "#D" duplicate inside
        /// parent.Children, so parent must be non-null here, and globalItem must be a
        /// VESqlServerItem or the casts throw.
        /// </summary>
        public void MergeOrAddtoDuplicate(ref VEParserItemBase globalItem, ref VESqlServerItem localItem, ref VEParserItemBase parent, List<VESqlServerItem> localItemParameters)
        { 
            VESqlServerItem foundItem = FindInDuplicates((VESqlServerItem)globalItem, localItem);
            if (foundItem != null)
            {
                VEParserItemBase gblItem = foundItem;
                MergeOrAddtoOverLoad(ref gblItem, ref localItem, ref parent, localItemParameters, true);
            }
            else
            {
                // AddToDuplicates renames the item before the Add below, so the child key is the
                // suffixed ID.
                AddToDuplicates((VESqlServerItem)globalItem, localItem);
                parent.Children.Add(localItem.ParserId, localItem);
                UpdateParent(localItem, globalItem);
                UpdateID(localItem, localItem.ParserId);
            }
        }

        /// <summary>
        /// The global item takes over the local item's incoming links, each with its Destination
        /// repointed. The same link objects also stay in the local item's list, since nothing
        /// removes them.
        /// </summary>
        public void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
        {
            VEParserLinkBase link = l;
            link.Destination = globalItem;
            (globalItem).Links.Add(link);
        }

        /// <summary>
        /// Does the same for outgoing links, repointing Source to the global item.
        /// </summary>
        public void MergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l)
        {
            VEParserLinkBase link = l;
            link.Source = globalItem;
            (globalItem).SourceLinks.Add(link);
        }

        /// <summary>
        /// An attribute type the global item already has keeps its global value. A local attribute
        /// is added only when its type is absent, and the three ProcFunctionUsed* types are never
        /// copied.
        /// </summary>
        public void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
        {
            if (globalItem.Attributes != null && globalItem.Attributes.Exists(a => a.AttributeType == attribute.AttributeType))
            {
                return;
            }

            if (SkipAttribute(attribute.AttributeType))
            {
                return;
            }

            globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
        }
        
        private bool SkipAttribute(VEAttributeType type)
        {
            switch(type)
            {
                case VEAttributeType.ProcFunctionUsedColumn:
                case VEAttributeType.ProcFunctionUsedTable:
                case VEAttributeType.ProcFunctionUsedView:
                    return true;
            }
            
            return false;
        }

        /// <summary>
        /// Reconciles differing types after a merge. When the local and global types form one of
        /// the listed pairs, the global type becomes the generic type named in that case: local
        /// TS_Column over global Tsql_ProcedureParameterReference sets PL_Column. Unlisted pairs
        /// and PL_Table_Variable leave it unchanged.
        /// </summary>
        private void SetGenericTypeIfApplicable(VEParserItemBase item, VEParserItemBase globalItem)
        {
            if (item.Type == globalItem.Type)
                return;

            // needed when merging different versions of an item
            switch (item.Type)
            {
                case VEItemType.TS_Column:
                    if (globalItem.Type == VEItemType.Tsql_ProcedureParameterReference
                        || globalItem.Type == VEItemType.PL_Column)
                        globalItem.Type = VEItemType.PL_Column;
                    break;
                case VEItemType.Tsql_ProcedureParameterReference:
                    if (globalItem.Type == VEItemType.TS_Column 
                        || globalItem.Type == VEItemType.PL_Column)
                        globalItem.Type = VEItemType.PL_Column;
                    break;
                case VEItemType.TS_Function:
                    if (globalItem.Type == VEItemType.TS_Procedure 
                        || globalItem.Type == VEItemType.PL_Function)
                        globalItem.Type = VEItemType.PL_Function;
                    break;
                case VEItemType.TS_Procedure:
                    if (globalItem.Type == VEItemType.TS_Function 
                        || globalItem.Type == VEItemType.PL_Column)
                        globalItem.Type = VEItemType.PL_Column;
                    break;
                case VEItemType.Tsql_ScalarVariable:
                    if (globalItem.Type == VEItemType.TS_Cursor 
                        || globalItem.Type == VEItemType.PL_Variable)
                        globalItem.Type = VEItemType.PL_Variable;
                    break;
                case VEItemType.TS_Cursor:
                    if (globalItem.Type == VEItemType.Tsql_ScalarVariable 
                        || globalItem.Type == VEItemType.PL_Variable)
                        globalItem.Type = VEItemType.PL_Variable;
                    break;
                case VEItemType.TS_Parameter:
                    if (globalItem.Type == VEItemType.Tsql_ProcedureParameter 
                        || globalItem.Type == VEItemType.PL_Parameter)
                        globalItem.Type = VEItemType.PL_Parameter;
                    break;
                case VEItemType.Tsql_ProcedureParameter:
                    if (globalItem.Type == VEItemType.TS_Parameter 
                        || globalItem.Type == VEItemType.PL_Parameter)
                        globalItem.Type = VEItemType.PL_Parameter;
                    break;
                case VEItemType.TS_Variable:
                    if (globalItem.Type == VEItemType.TS_Table 
                        || globalItem.Type == VEItemType.PlSql_LabelDeclaration)
                        globalItem.Type = VEItemType.PlSql_LabelDeclaration;
                    break;
                case VEItemType.TS_Table:
                    if (globalItem.Type == VEItemType.TS_Variable 
                        || globalItem.Type == VEItemType.PlSql_LabelDeclaration)
                        globalItem.Type = VEItemType.PlSql_LabelDeclaration;
                    break;
                case VEItemType.PL_Table_Variable:
                    break;
            }
        }

        /// <summary>
        /// Returns the declaration registered under exactly this ID, or null when there is none.
        /// </summary>
        public VEParserItemBase GetParentFromGlobalDeclaration(string parserId)
        {
            VESqlServerItem existingItem = null;
            Declarations.TryGetValue(parserId, out existingItem);
            return existingItem;
        }

        /// <summary>
        /// When the global item has no overloads yet, it takes the local overload instances
        /// wholesale into a new list. Otherwise each local overload is matched by parameters, with
        /// the global item's Parent as the container for new ones, so globalItem must be a
        /// VESqlServerItem.
        /// </summary>
        public void MergeOverloads(VEParserItemBase item, VEParserItemBase globalItem)
        {
            if (item.Overloads == null)
            {
                return;
            }
            
            if (globalItem.Overloads == null || globalItem.Overloads.Count == 0)
            {
                globalItem.Overloads = new List<VEParserItemBase>();
                globalItem.Overloads.AddRange(item.Overloads);
            }
            else
            {
                VEParserItemBase glblItem = globalItem;
                VEParserItemBase parent = (globalItem as VESqlServerItem).Parent;
                foreach (var overloadItem in item.Overloads)
                {
                    List<VESqlServerItem> overloadItemParameters = GetItemParamaters(overloadItem);
                    VESqlServerItem overloadVEItem = overloadItem as VESqlServerItem;
                    AddOrMergeOverloadItem(ref glblItem, ref overloadVEItem, ref parent, overloadItemParameters);
                }
            }
        }

        /// <summary>
        /// Duplicates are matched by their original key. When both sides of a shared key are
        /// routines, the local duplicate is handled as an overload of the global one. Otherwise the
        /// two are merged plainly, and keys found only on the local side are copied over with the
        /// local instance.
        /// </summary>
        public void MergeDuplicates(VESqlServerItem item, VESqlServerItem globalItem)
        {
            if (item.Duplicates == null)
            {
                return;
            }

            if (globalItem.Duplicates == null)
            {
                globalItem.Duplicates = new Dictionary<string, VESqlServerItem>();
            }

            foreach (var duplicateItem in item.Duplicates)
            {
                if (globalItem.Duplicates.TryGetValue(duplicateItem.Key, out var found))
                {
                    if (IsOverlodSupported(duplicateItem.Value) && IsOverlodSupported(found))
                    {
                        var itemParamters = GetItemParamaters(duplicateItem.Value);
                        var globalItemTemp = duplicateItem.Value;
                        VEParserItemBase globalPasedItem = found;
                        // The container is looked up by the local duplicate's current, suffixed
                        // ID. On a miss parentItem is null, and AddOrMergeOverloadItem then skips
                        // inserting it into a parent.
                        VEParserItemBase parentItem = GetParentFromGlobalDeclaration(globalItemTemp.ParserId);
                        AddOrMergeOverloadItem(ref globalPasedItem, ref globalItemTemp, ref parentItem, itemParamters, true);
                    }
                    else
                    {
                        MergeItem(duplicateItem.Value, found);
                        MergeChildrenToAllLevels(duplicateItem.Value, found);
                    }
                }
                else
                {
                    globalItem.Duplicates.Add(duplicateItem.Key, duplicateItem.Value);
                }
            }
        }

        /// <summary>
        /// Folds one local item into a global one. Marking the item in Items before anything else
        /// keeps the recursion through MergeOverloads, MergeDuplicates and the children from
        /// merging it twice. item must be a VESqlServerItem, because it is cast without a check.
        /// </summary>
        public void MergeItem(VEParserItemBase item, VEParserItemBase globalItem)
        {
            if (item == globalItem) // in fact it's when both models reference the same instance
            {
                return;
            }

            if (IsMerged(item))
            {
                return;
            }

            Items.Add(item, null);

            var cItem = item as VESqlServerItem;
            cItem.Links.ForEach(l => MergeLinks(globalItem, l));
            var globalItemRef = globalItem as VESqlServerItem;
            cItem.SourceLinks.ForEach(l => MergeSourceLinks(globalItemRef, l));
            

            if (cItem.Attributes != null)
            {
                cItem.Attributes.ForEach(a => MergeAttribute(globalItem, a));
            }

            // The local item takes the global item's Parent, and its children are pointed at the
            // global item. They are moved into globalItem.Children only later, by
            // MergeChildrenToAllLevels.
            UpdateParent(cItem, globalItem);
            foreach (var itm in cItem.Children.Values)
            {
                (itm as VESqlServerItem).Parent = globalItemRef;
            }
            
            MergeOverloads(item, globalItem);
            
            MergeDuplicates(item as VESqlServerItem, globalItem as VESqlServerItem);

            // Runs last, after overload and duplicate matching has used the types as they were.
            SetGenericTypeIfApplicable(item, globalItem);
        }

        /// <summary>
        /// Walks the local children by ParserId. A child missing from the global item is attached
        /// as it is. A child that is present goes through Merge with globalItem as its container,
        /// which recurses into its own children, while same-instance or already merged children are
        /// skipped.
        /// </summary>
        public void MergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
        {
            if (sourceItem == globalItem) // in fact it's when both models reference the same instance
            {
                return;
            }
            
            foreach (var childrens in sourceItem.Children)
            {
                VEParserItemBase foundItem = null;
                if (globalItem.Children.TryGetValue(childrens.Value.ParserId, out foundItem))
                {
                    if (childrens.Value == foundItem)
                    {
                        continue;
                    }

                    if (IsMerged(childrens.Value))
                    {
                        continue;
                    }

                    var vEParserItem = childrens.Value as VESqlServerItem;

                    Merge(vEParserItem, foundItem, globalItem);
                }
                else
                {
                    globalItem.Children.Add(childrens.Value.ParserId, childrens.Value);
                }
            }
        }

        /// <summary>
        /// Candidates are the global item first and then its overloads in list order. The first
        /// candidate whose parameters match is returned, or null if none does.
        /// </summary>
        public static VEParserItemBase FindMatchedOverload(VEParserItemBase globalItem, VESqlServerItem localItem, List<VESqlServerItem> localItemParameters)
        {
            List<VEParserItemBase> overLoadslst = new List<VEParserItemBase>();
            overLoadslst.Add(globalItem);

            if (globalItem.Overloads != null)
            {
                overLoadslst.AddRange(globalItem.Overloads);
            }

            foreach(var itm in overLoadslst)
            {
                var overlodItemParamters = GetItemParamaters(itm);
                var isMatched = IsParametersMatched(overlodItemParamters, localItemParameters);

                if(isMatched)
                   return itm;
            }

            return null;
        }

        /// <summary>
        /// Returns the PL_Parameter children in the order the Children dictionary enumerates them,
        /// and IsParametersMatched compares in that order. No children at all gives null, while
        /// children with no parameters give an empty list.
        /// </summary>
        public static List<VESqlServerItem> GetItemParamaters(VEParserItemBase foundItem)
        {
            if(foundItem.Children.Count > 0)
            {
                var paramSource = foundItem.Children.Where(x => x.Value.Type == VEItemType.PL_Parameter).Select(x => x.Value).ToList();
                return new List<VESqlServerItem>(paramSource.Cast<VESqlServerItem>());
            }

            return null;
        }

        /// <summary>
        /// Null and empty lists are not treated alike. A null found list matches a null or empty
        /// local list, but a non-null found list, even an empty one, never matches a null local
        /// list. Otherwise the counts must agree, each position needs a Name on both sides, two
        /// quoted names must match exactly, two unquoted names match ignoring case (a with A), and
        /// quoted never matches unquoted.
        /// </summary>
        public static bool IsParametersMatched(List<VESqlServerItem> foundItemParamters, List<VESqlServerItem> itemParamters)
        {
            if(foundItemParamters == null)
            {
                return (itemParamters == null ||  itemParamters.Count == 0) ? true : false;
            }
            else
            {
                if (itemParamters == null)
                    return false;

                if (foundItemParamters.Count != itemParamters.Count)
                    return false;

                for(int i = 0; i< foundItemParamters.Count; i++)
                {
                    var srcParam = foundItemParamters[i];
                    var dstParam = itemParamters[i];
                    var srcName = srcParam.Attributes.Where(x => x.AttributeType == VEAttributeType.Name).FirstOrDefault();
                    var dstName = dstParam.Attributes.Where(x => x.AttributeType == VEAttributeType.Name).FirstOrDefault();
                    if (srcName != null && dstName != null)
                    {
                        var srcIsQuotedName = IsQuotedName(srcName.Value);
                        var dstIsQuotedName = IsQuotedName(dstName.Value);

                        if (srcIsQuotedName && dstIsQuotedName)
                        {
                            if(!string.Equals(srcName.Value, dstName.Value))
                                return false;
                        }
                        else if(!srcIsQuotedName && !dstIsQuotedName)
                        {
                            if(!string.Equals(srcName.Value, dstName.Value, StringComparison.OrdinalIgnoreCase))
                                return false;
                        }
                        else
                        {
                          return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// A double quote anywhere counts, not only enclosing quotes, and a null name throws.
        /// </summary>
        public static bool IsQuotedName(string name)
        {
            return name.Contains("\"");
        }

        /// <summary>
        /// Ordinal and case-sensitive; two nulls compare equal.
        /// </summary>
        public static bool CompareItemParserID(string foundItemId, string itemId)
        {
            return string.Equals(foundItemId, itemId);
        }

        /// <summary>
        /// Only these six routine kinds take part in overload matching.
        /// </summary>
        public static bool IsOverlodSupported(VEParserItemBase item)
        {
           switch(item.Type)
           {
               case (VEItemType.PL_Constructor):
               case (VEItemType.PlSql_FunctionDeclaration):
               case (VEItemType.PlSql_ProcedureDeclaration):
               case (VEItemType.PL_Function):
               case (VEItemType.PL_Procedure):
               case (VEItemType.PlSql_PackageMethodDeclaration):
                return true;
           }
           return false;
        }

        /// <summary>
        /// A container can receive new overload children unless it is null or a TS_Cursor.
        /// </summary>
        public static bool IsValidContainer(VEParserItemBase parent)
        {
            if(parent == null)
                return false;

            return (parent.Type == VEItemType.TS_Cursor) ? false : true;
        }

        public static int GetOverloadsCount(VEParserItemBase item)
        {
            if(item.Overloads == null)
                return 0;

            return item.Overloads.Count;
        }

        public static int GetDuplicatesCount(VESqlServerItem item)
        {
            if(item.Duplicates == null)
                return 0;

            return item.Duplicates.Count;
        }

        public static void AddToOverloads(VEParserItemBase item, VEParserItemBase overloadItem)
        {
            if (item.Overloads == null)
                item.Overloads = new List<VEParserItemBase>();

            item.Overloads.Add(overloadItem);
        }

        /// <summary>
        /// The lookup uses the local item's current ParserId, which matches the original key that
        /// AddToDuplicates stored.
        /// </summary>
        public static VESqlServerItem FindInDuplicates(VESqlServerItem globalItem, VESqlServerItem localItem)
        {
            if(globalItem == null) return null;
            if (globalItem.Duplicates == null) return null;
            VESqlServerItem foundItem = null;
            globalItem.Duplicates.TryGetValue(localItem.ParserId, out foundItem);

            return foundItem;
        }

        /// <summary>
        /// The map is keyed by the original ID, and then the item is renamed with the map size plus
        /// one: the first duplicate of X is stored under X and becomes X#D1, and the next entry
        /// under another key gets #D2. Keys compare ordinally, so case variants are separate
        /// entries. Add throws on an existing key.
        /// </summary>
        public static void AddToDuplicates(VESqlServerItem existingItem, VESqlServerItem item)
        {
            if (existingItem.Duplicates == null)
                existingItem.Duplicates = new Dictionary<string, VESqlServerItem>(StringComparer.Ordinal);
            
            var key = item.ParserId;
            var duplicateCount = GetDuplicatesCount(existingItem) + 1;
            item.ParserId = item.ParserId + "#D" + duplicateCount;
            existingItem.Duplicates.Add(key, item);
        }

        /// <summary>
        /// Copies position and type from item onto foundItem; the second overload does the same
        /// with the parameter types swapped.
        /// </summary>
        public static void UpdateItemLocationInfo(ref VEParserItemBase foundItem, ref VESqlServerItem item)
        {
            foundItem.LineNumber = item.LineNumber;
            foundItem.StartIndex = item.StartIndex;
            foundItem.EndIndex = item.EndIndex;
            foundItem.CharPositionInLine = item.CharPositionInLine;
            foundItem.Type = item.Type;
        }

        public static void UpdateItemLocationInfo(ref VESqlServerItem foundItem, ref VEParserItemBase item)
        {
            foundItem.LineNumber = item.LineNumber;
            foundItem.StartIndex = item.StartIndex;
            foundItem.EndIndex = item.EndIndex;
            foundItem.CharPositionInLine = item.CharPositionInLine;
            foundItem.Type = item.Type;
        }

        /// <summary>
        /// Rebuilds the ID of every descendant as newId plus the last |-part of its own ID, using
        /// the same newId at every depth. With newId A@m#2, child A@m|p becomes A@m#2|p and
        /// grandchild A@m|p|x becomes A@m#2|x. The new dictionary ignores case, so results that
        /// differ only in case make Add throw, and a childless item keeps its dictionary.
        /// </summary>
        public static void UpdateID(VEParserItemBase tempItem, string newId)
        {
            if (tempItem.Children.Count == 0)
                return;
            var newchl = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            foreach (var chs in tempItem.Children.Values)
            {
                chs.ParserId = ReplaceID(chs.ParserId, newId);
                newchl.Add(chs.ParserId, chs);
                UpdateID(chs, newId);
            }

            tempItem.Children = newchl;
        }

        public static string ReplaceID(string id, string newId)
        {
            var lastPart = GetLastPart(id);
            return newId + lastPart;
        }

        /// <summary>
        /// The returned part starts at the last '|' and keeps it. Without any '|' the whole text
        /// comes back, so ReplaceID appends the full old ID to newId.
        /// </summary>
        static string GetLastPart(string text)
        {
            var index = text.LastIndexOf('|');
            if (index == -1)
                return text;
            if (!(index < text.Length))
                return text;
            return text.Substring(index);
        }
    }
}
