/*
 * Merges parsed PL/SQL items into the global item tree, either folding each into an existing item,
 * attaching it as an overload or recording it as a duplicate. It also holds helpers for link
 * chains, public-schema registration, built-in function lookup and scope open/close. A new item
 * normally enters through MergeOrAddtoDuplicate, which either records it as a duplicate or passes
 * it to MergeOrAddtoOverLoad. That method goes to AddOrMergeOverloadItem, where parameter matching
 * in IsValidOverload picks an existing overload or adds a numbered new one. Merging runs through
 * MergeItem and MergeChildrenToAllLevels, which recurse via MergeOverloads and MergeDuplicates.
 * Shared state lives on MyApplication: PublicSchema, Declarations, SystemTypes, ScopeManager and
 * LinkScopeManager.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;
using System.Collections.Concurrent;

namespace Talmerex.VisualExpert.ParserV2.GrammarHelpers
{
    public partial class PlSqlItemsManager
    {
        /// <summary>
        /// Only columns whose name ends with "*" and that carry at least one attribute contribute;
        /// each gives the value of its first attribute. For example, "t.*" with attribute value
        /// "T1" and "*" with "T2" give "T1,T2". No attribute is added when nothing qualifies.
        /// </summary>
        private void AddSourceObjectAttribute(VESqlServerItem currentTable, List<VESqlServerItem> columns)
        {
            string value = string.Empty;
            if (columns.Count > 0)
            {
                value = string.Join(",", columns.Where(x => x.Name.EndsWith("*") && x.Attributes != null && x.Attributes.Count > 0).Select(x => x.Attributes.FirstOrDefault().Value));
                if (!String.IsNullOrEmpty(value))
                    AddAttributeToItem(currentTable, value, VEAttributeType.AllColumnsSource);
            }
           
        }

        /// <summary>
        /// Null-safe count; AddOrMergeOverloadItem adds one to it to number a new overload.
        /// </summary>
        private int GetOverloadsCount(VEParserItemBase item)
        {
            if (item.Overloads == null) return 0;
            return item.Overloads.Count;
        }

        /// <summary>
        /// Null-safe count; AddToDuplicates adds one to it to build the "#D" suffix.
        /// </summary>
        private int GetDuplicatesCount(VESqlServerItem item)
        {
            if (item.Duplicates == null) return 0;
            return item.Duplicates.Count;
        }

        /// <summary>
        /// Creates the overload list on first use, so callers need not check for null.
        /// </summary>
        private void AddToOverloads(VEParserItemBase item, VEParserItemBase overloadItem)
        {
            if (item.Overloads == null) item.Overloads = new List<VEParserItemBase>();
            item.Overloads.Add(overloadItem);
        }

        /// <summary>
        /// Returns true only when both checks pass. The parent must be a package, package body or
        /// table variable, and the item a function, view, procedure or trigger. A name containing a
        /// double quote satisfies either check on its own.
        /// </summary>
        private bool IsContainerSupportOverloads(VESqlServerItem item, VEParserItemBase parent)
        {
            if (!(parent.Type != VEItemType.PL_Package &&
                 parent.Type != VEItemType.PL_PackageBody &&
                 parent.Type != VEItemType.PL_Table_Variable &&
                 parent.Type != VEItemType.PL_Table_Variable) ||
                item.Name.Contains("\""))
            {
                if (!(item.Type != VEItemType.PL_Function &&
                     item.Type != VEItemType.PL_View &&
                     item.Type != VEItemType.PL_Procedure &&
                     item.Type != VEItemType.PL_Trigger &&
                     item.Type != VEItemType.PL_Function &&
                     item.Type != VEItemType.PL_Procedure) ||
                    item.Name.Contains("\""))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps the children's order, because IsParametersMatched compares parameters by position.
        /// Returns null only when the item has no children at all; children with no parameters give
        /// an empty list.
        /// </summary>
        private List<VESqlServerItem> GetItemParamaters(VEParserItemBase foundItem)
        {
            if (foundItem.Children.Count > 0)
            {
                var parameters = foundItem.Children.Where(x => x.Value.Type == VEItemType.PL_Parameter).Select(x => x.Value).ToList();
                return new List<VESqlServerItem>(parameters.Cast<VESqlServerItem>());
            }

            return null;
        }

        /// <summary>
        /// Compares parameters position by position using each one's Text attribute. Two quoted
        /// names (judged by PLSQLItemsMerger.IsQuotedName) must match exactly. Two unquoted names
        /// match ignoring case, so p_id matches P_ID. A quoted and an unquoted name, or a missing
        /// Text attribute, never match.
        /// </summary>
        private bool IsParametersMatched(List<VESqlServerItem> foundItemParamters, List<VESqlServerItem> itemParamters)
        {

            if (foundItemParamters == null)
            {
                // A null found list matches an item list that is null or empty.
                return itemParamters == null || itemParamters.Count == 0;
            }
            else
            {
                if (itemParamters == null)
                    return false;

                if (foundItemParamters.Count != itemParamters.Count)
                    return false;

                for (int i = 0; i < foundItemParamters.Count; i++)
                {
                    VESqlServerItem foundItemParamter = foundItemParamters[i];
                    VESqlServerItem itemParamter = itemParamters[i];
                    var textAttr1 = foundItemParamter.Attributes.Where(x => x.AttributeType == VEAttributeType.Text).FirstOrDefault();
                    var textAttr2 = itemParamter.Attributes.Where(x => x.AttributeType == VEAttributeType.Text).FirstOrDefault();
                    if (textAttr1 != null && textAttr2 != null)
                    {
                        bool t1Q = PLSQLItemsMerger.IsQuotedName(textAttr1.Value);
                        bool t2Q = PLSQLItemsMerger.IsQuotedName(textAttr2.Value);

                        if (t1Q && t2Q)
                        {
                            if (!String.Equals(textAttr1.Value, textAttr2.Value))
                                return false;
                        }
                        else if (!t1Q && !t2Q)
                        {
                            if (!String.Equals(textAttr1.Value, textAttr2.Value, StringComparison.OrdinalIgnoreCase))
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                    {
                        return false;
                    }
                }

                return true;
            }
        }
        private bool IsValidOverloadParameters(VEParserItemBase foundItem, List<VESqlServerItem> foundItemParams, List<VESqlServerItem> parameterItems)
        {
            return false;
        }

        /// <summary>
        /// Candidates are the found item first, then its overloads in list order. The first whose
        /// parameters match parameterItems wins, so the base item takes precedence. Returns null
        /// when none match.
        /// </summary>
        private VEParserItemBase IsValidOverload(VEParserItemBase foundItem, VESqlServerItem item, List<VESqlServerItem> parameterItems)
        {
            var foundItems = new List<VEParserItemBase>();
            foundItems.Add(foundItem);

            if (foundItem.Overloads != null)
            {
                foundItems.AddRange(foundItem.Overloads);
            }

            foreach (VEParserItemBase tempItem in foundItems)
            {
                List<VESqlServerItem> tempFoundItemParams = GetItemParamaters(tempItem);
                var isvalid = PLSQLItemsMerger.IsParametersMatched(tempFoundItemParams, parameterItems);
                if (isvalid)
                    return tempItem;
            }

            return null;
        }

        /// <summary>
        /// Copies position and Type from item onto foundItem, so the merged item reports the
        /// location and type of the item merged last.
        /// </summary>
        private void UpdateItemLocationInfo(ref VEParserItemBase foundItem, ref VESqlServerItem item)
        {
            foundItem.LineNumber = item.LineNumber;
            foundItem.StartIndex = item.StartIndex;
            foundItem.EndIndex = item.EndIndex;
            foundItem.CharPositionInLine = item.CharPositionInLine;
            foundItem.Type = item.Type;
        }

        /// <summary>
        /// Same copy with the argument types reversed; MergeItem uses this form.
        /// </summary>
        private void UpdateItemLocationInfo(ref VESqlServerItem foundItem, ref VEParserItemBase item)
        {
            foundItem.LineNumber = item.LineNumber;
            foundItem.StartIndex = item.StartIndex;
            foundItem.EndIndex = item.EndIndex;
            foundItem.CharPositionInLine = item.CharPositionInLine;
            foundItem.Type = item.Type;
        }

        /// <summary>
        /// Items that cannot be overloaded, or whose parent is not a valid container, are folded
        /// into foundItem. The ref item is then redirected to foundItem, so the caller continues
        /// with the global instance rather than the parsed one.
        /// </summary>
        private void MergeOrAddtoOverLoad(ref VEParserItemBase foundItem, ref VESqlServerItem item, ref VEParserItemBase parent, List<VESqlServerItem> parameterItems, bool IsDuplicateOverload = false)
        {
            if (PLSQLItemsMerger.IsOverlodSupported(item))
            {
                if (PLSQLItemsMerger.IsValidContainer(parent))
                {
                    AddOrMergeOverloadItem(ref foundItem, ref item, ref parent, parameterItems, IsDuplicateOverload);
                }
                else
                {
                    MergeItem(item, foundItem);
                    MergeChildrenToAllLevels(item, foundItem);
                    item = (foundItem as VESqlServerItem);
                }
            }
            else
            {
                MergeItem(item, foundItem);
                MergeChildrenToAllLevels(item, foundItem);
                item = foundItem as VESqlServerItem;
            }
        }

        /// <summary>
        /// Without a parameter match, the item becomes a new overload numbered one past the
        /// existing count. With one existing overload the number is 2, giving item id + "#2", or
        /// found id + "#O2" for a duplicate overload. The renamed item is added under its new id to
        /// the parent's children and to foundItem's overload list.
        /// </summary>
        private void AddOrMergeOverloadItem(ref VEParserItemBase foundItem, ref VESqlServerItem item, ref VEParserItemBase parent, List<VESqlServerItem> parameterItems, bool IsDuplicateOverload = false)
        {
            VEParserItemBase validOverload = IsValidOverload(foundItem, item, parameterItems);

            if (validOverload == null)
            {
                int overloadItemsCount = GetOverloadsCount(foundItem) + 1;
                if (IsDuplicateOverload)
                    item.ParserId = foundItem.ParserId + "#O" + overloadItemsCount;
                else
                    item.ParserId = item.ParserId + "#" + overloadItemsCount;
                // ParserId must be renamed first, so the parent's child key carries the overload
                // suffix.
                parent.Children.Add(item.ParserId, item);
                AddToOverloads(foundItem, item);
            }
            else
            {
                // A matching overload absorbs the item, and the ref item is redirected to it.
                MergeItem(item, validOverload);
                MergeChildrenToAllLevels(item, validOverload);
                item = validOverload as VESqlServerItem;
            }
        }

        /// <summary>
        /// Duplicates are keyed by the item's unsuffixed ParserId. A hit reuses the existing
        /// duplicate as the overload base, with "#O" numbering. A miss records a new duplicate.
        /// </summary>
        private void MergeOrAddtoDuplicate(ref VEParserItemBase foundItem, ref VESqlServerItem item, ref VEParserItemBase parent, List<VESqlServerItem> parameterItems)
        {
            VESqlServerItem existingItem = FindInDuplicates((VESqlServerItem)foundItem, item);

            if (existingItem != null)
            {
                VEParserItemBase foundexistingItem = existingItem;
                MergeOrAddtoOverLoad(ref foundexistingItem, ref item, ref parent, parameterItems, true);
            }
            else
            {
                // Must run before the Add below, because AddToDuplicates renames the item with the
                // "#D" suffix that becomes its child key.
                AddToDuplicates((VESqlServerItem)foundItem, item);
                parent.Children.Add(item.ParserId, item);
            }
        }

        /// <summary>
        /// Returns null when either the found item or its duplicate map is missing.
        /// </summary>
        private VESqlServerItem FindInDuplicates(VESqlServerItem foundItem, VESqlServerItem item)
        {
            if (foundItem == null) return null;
            if (foundItem.Duplicates == null) return null;

            VESqlServerItem itemToReturn = null;
            foundItem.Duplicates.TryGetValue(item.ParserId, out itemToReturn);

            return itemToReturn;
        }

        /// <summary>
        /// The map key is the id before renaming; the item itself is renamed. For example, the
        /// first duplicate of id P is stored under P and renamed P#D1.
        /// </summary>
        private void AddToDuplicates(VESqlServerItem existingItem, VESqlServerItem item)
        {
            if (existingItem.Duplicates == null) existingItem.Duplicates = new Dictionary<string, VESqlServerItem>(StringComparer.Ordinal);
            string associatedId = item.ParserId;
            int duplicateItemsCount = GetDuplicatesCount(existingItem) + 1;
            item.ParserId = item.ParserId + "#D" + duplicateItemsCount;
            existingItem.Duplicates.Add(associatedId, item);
        }

        /// <summary>
        /// Follows Next recursively to the tail of the chain; a single link returns itself and null
        /// returns null.
        /// </summary>
        public VEPlSqlServerLink GetLastLinkFromDependantLink(VEPlSqlServerLink Link)
        {
            if (Link == null) return null;
            if (Link.Next == null) return Link;
            return GetLastLinkFromDependantLink(Link.Next);
        }

        /// <summary>
        /// Adds the link only when it is first or second in its chain, meaning Previous is null or
        /// Previous.Previous is null; null arguments are ignored.
        /// </summary>
        public void AddToList(List<VEPlSqlServerLink> elementLinks, VEPlSqlServerLink plSqlLink)
        {
            if (elementLinks != null && plSqlLink != null)
            {
                if (plSqlLink.Previous == null)
                    elementLinks.Add(plSqlLink);
                else
                    if (plSqlLink.Previous.Previous == null)
                        elementLinks.Add(plSqlLink);
            }
        }
        /// <summary>
        /// Links the pair both ways, then advances the caller's PreviousLink variable to NextLink
        /// so the next call continues the chain. For a then b, a.Next is b, b.Previous is a, and
        /// the variable now holds b.
        /// </summary>
        public void SetNextPreviousLink(ref VEPlSqlServerLink PreviousLink, ref VEPlSqlServerLink NextLink)
        {
            PreviousLink.Next = NextLink;
            NextLink.Previous = PreviousLink;
            PreviousLink = NextLink;
        }
        /// <summary>
        /// No current link scope counts as not being inside a SQL statement.
        /// </summary>
        public bool IsSqlStatmentScope()
        {
            var currentScope = MyApplication.LinkScopeManager.GetCurrentScope();
            if (currentScope == null) return false;
            return currentScope.SqlLinkScopeLevel > 0;

           
        }
        /// <summary>
        /// Only a link that starts a chain (no Previous) can name a built-in. The name is looked up
        /// under the "system_functions" entry's SystemAttributes. A result is returned only when
        /// FunctionFinder.Find yields exactly one candidate; an ambiguous or empty result gives
        /// null.
        /// </summary>
        public VEPLSQLSystemType GetBuiltInFunction(VEPlSqlServerLink link)
        {
            if (link.Previous != null)
                return null;
            VEPLSQLSystemType systemType;
            if (!MyApplication.SystemTypes.TryGetValue("system_functions", out systemType))
                return null;
            if (systemType.SystemAttributes.TryGetValue(link.Name, out VEPLSQLSystemType foundFunction))
            {
                var functions = FunctionFinder.Find(foundFunction, link);
                if (functions.Count == 1)
                    return functions[0] as VEPLSQLSystemType;
                return null;
            }
            else
                return null;
        }

        /// <summary>
        /// Null lists count as zero parameters; differing counts fail at once, so two link
        /// parameters never match three system ones. Names are then compared by position against
        /// each system parameter's Ancestor name, in the order of SystemAttributes.Values.
        /// </summary>
        private bool IsFunctionParameterMatched(VEPLSQLSystemType foundFunction, VEPlSqlServerLink link)
        {
            bool matched = true;
            List<VEPlSqlServerLink> params1 = link.Parameters;
            List<VEPLSQLSystemType> systemParams = foundFunction.SystemAttributes.Values.ToList();
            int numberOfParams1 = params1 == null ? 0 : params1.Count;
            int numberOfSystemParams = systemParams == null ? 0 : systemParams.Count;

            if (numberOfSystemParams != numberOfParams1)
                return false;

            for (int i = 0; i < numberOfParams1; i++)
            {
                if (!params1[i].Name.equals(systemParams[i].Ancestor.Name))
                    return false;
            }

            return matched;
        }

        /// <summary>
        /// Builds the item from the token range, then registers it under the public schema; the
        /// returned item carries the updated id and name.
        /// </summary>
        private VESqlServerItem CreateItemToPublicSchema(ParserRuleReturnScope<IToken> itemNameToken, VEItemType type)
        {
            VESqlServerItem item = GetItemFromParserRule(itemNameToken, type);
            AddItemToPublicSchema(ref item);
            return item;
        }


        /// <summary>
        /// AddToPublicSchema is invoked through PLSQLItemLockHelper.LockPublicSchema, because it
        /// changes the shared public schema's children.
        /// </summary>
        private void AddItemToPublicSchema(ref VESqlServerItem item)
        {
            PLSQLItemLockHelper.LockPublicSchema(AddToPublicSchema, ref item);
        }
        /// <summary>
        /// The ParserId is built from the raw name before Name is replaced by its normalized form.
        /// </summary>
        private void AddToPublicSchema(ref VESqlServerItem item)
        {
            item.Parent = MyApplication.PublicSchema as VESqlServerItem;
            item.ParentId = MyApplication.PublicSchema.ParserId;
            item.ParserId = MyApplication.PublicSchema.ParserId + "|" + GetValidPLSQLNameForParserID(item.Parent, item.Name);
            item.Name = GetValidPLSQLName(item.Parent, item.Name);
            // The Contains check keeps a database link from receiving the PIPEDBLINK suffix twice.
            if (item.Type == VEItemType.PL_DatabaseLink) item.ParserId = item.ParserId.Contains(PIPEDBLINK) ? item.ParserId : item.ParserId + PIPEDBLINK;
            string dictionaryItemId = item.ParserId;
            VEParserItemBase foundItem;
            if (!MyApplication.PublicSchema.Children.TryGetValue(dictionaryItemId, out foundItem))
            {
                // The child count is read before Add, so the first child gets index 0.
                item.GenerateHierarchyId(MyApplication.PublicSchema.HierarchyId, MyApplication.PublicSchema.Children.Count);
                MyApplication.PublicSchema.Children.Add(dictionaryItemId, item);
            }
            else
            {
                // A re-registered item keeps the existing hierarchy id and replaces the stored
                // entry.
                item.HierarchyId = foundItem.HierarchyId;
                MyApplication.PublicSchema.Children[dictionaryItemId] = item;
            }
        }

        /// <summary>
        /// When the whole token range is wrapped in brackets, returns a new range with the wrapping
        /// "(" tokens trimmed and the same number trimmed from the end; any other range is returned
        /// unchanged.
        /// </summary>
        public ParserRuleReturnScope<IToken> GetColumnToken(ParserRuleReturnScope<IToken> token)
        {
            ParserRuleReturnScope<IToken> columnToken = new ParserRuleReturnScope<IToken>();
            // Only ranges that both start with "(" and end with ")" are considered.
            if (token.Start.Text.equals("(") && token.Stop.Text.equals(")"))
            {
                List<IToken> allTokens = new List<IToken>();
                int bracketCount = 0;
                AddTokensRange(allTokens, token.Start, token.Stop);

                // Counts the consecutive "(" tokens at the start of the range.
                foreach (IToken antlrToken in allTokens)
                {
                    if (antlrToken.Text.equals("("))
                        bracketCount++;
                    else
                    {
                        break;
                    }
                }

                // WrappingBracketCount receives the leading count and returns the number of
                // brackets that are trimmed.
                bracketCount = allTokens.WrappingBracketCount(bracketCount);

                // The number of trailing tokens dropped equals the number of leading "(" tokens
                // that wrap the whole range.
                // For example, the tokens "( ( a ) )" give bracketCount 2, so Start and Stop both
                // become allTokens[2], the "a".
                columnToken.Start = allTokens[bracketCount];
                columnToken.Stop = allTokens[allTokens.Count - (bracketCount + 1)];
                return columnToken;
            }
            return token;
        }

        /// <summary>
        /// A copy of the link is retargeted to the global item and appended to its Links.
        /// </summary>
        private void MergeLinks(VEParserItemBase globalItem, VEParserLinkBase l)
        {
            VEPlSqlServerLink link = VEPlSqlServerLink.New(l as VEPlSqlServerLink);
            link.Destination = globalItem;
            globalItem.Links.Add(link);
        }

        /// <summary>
        /// The copy and the original link both get the global item as Source.
        /// </summary>
        private void MergeSourceLinks(VESqlServerItem globalItem, VEParserLinkBase l)
        {
            VEPlSqlServerLink link = VEPlSqlServerLink.New(l as VEPlSqlServerLink);
            link.Source = globalItem;
            l.Source = globalItem;
            globalItem.SourceLinks.Add(link);
        }

        /// <summary>
        /// The first attribute of each type wins. Nothing is set when the global item already has
        /// that type, and the open-transaction position attributes are never carried over.
        /// </summary>
        private void MergeAttribute(VEParserItemBase globalItem, VEParserAttributeBase attribute)
        {
            if (globalItem.Attributes != null && globalItem.Attributes.Exists((VEParserAttributeBase a) => a.AttributeType == attribute.AttributeType)) return;
            if (SkipAttribute(attribute.AttributeType))
                return;
            globalItem.SetAttribute(attribute.AttributeType, attribute.Value);
        }

        /// <summary>
        /// The three open-transaction attribute types are skipped; any other type is merged.
        /// </summary>
        private bool SkipAttribute(VEAttributeType type)
        {
            switch (type)
            {
                case VEAttributeType.OpenTransactionEndLine:
                case VEAttributeType.OpenTransactionStartLine:
                case VEAttributeType.OpenTransactionStartPosition:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when the id has no declaration.
        /// </summary>
        private VEParserItemBase GetParentFromGlobalDeclaration(string parserId)
        {
            VESqlServerItem item;
            MyApplication.Declarations.TryGetValue(parserId, out item);

            return item;
        }

        /// <summary>
        /// The item must be a VESqlServerItem. Links, source links and attributes move to the
        /// global item, and the source attributes are cleared so a repeat merge adds nothing.
        /// Overloads and duplicates merge next. Location and type are copied last.
        /// </summary>
        private void MergeItem(VEParserItemBase item, VEParserItemBase globalItem)
        {
            var tmp = item as VESqlServerItem;

            tmp.Links.ForEach(l => MergeLinks(globalItem, l));
            tmp.SourceLinks.ForEach(l => MergeSourceLinks(globalItem as VESqlServerItem, l));
            
            if (tmp.Attributes != null)
            {
                tmp.Attributes.ForEach(a => MergeAttribute(globalItem, a));
                tmp.Attributes.Clear();
            }           

            MergeOverloads(item, globalItem);
            MergeDuplicates(item as VESqlServerItem, globalItem as VESqlServerItem);

            UpdateItemLocationInfo(ref globalItem, ref tmp);
        }

        /// <summary>
        /// Children are matched by key. A shared key whose value is the same object is skipped;
        /// otherwise the child is merged and its own children recursed into. A key missing from the
        /// global item gets the source child instance itself, so both trees then hold that object.
        /// </summary>
        private void MergeChildrenToAllLevels(VEParserItemBase sourceItem, VEParserItemBase globalItem)
        {
            foreach (var sourceEntries in sourceItem.Children)
            {
                VEParserItemBase destinationItem = null;
                if (globalItem.Children.TryGetValue(sourceEntries.Key, out destinationItem))
                {
                    if (sourceEntries.Value.Equals(destinationItem))
                    {
                        continue;
                    }

                    var sourceSqlItem = sourceEntries.Value as VESqlServerItem;

                    MergeItem(sourceSqlItem, destinationItem);
                    MergeChildrenToAllLevels(sourceSqlItem, destinationItem);
                }
                else
                {
                    globalItem.Children.Add(sourceEntries.Key, sourceEntries.Value);
                }
            }
        }

        /// <summary>
        /// A temp item named like the global item merges its links and attributes into globalChild.
        /// Any other name is appended to globalChild's overloads, and its own overloads are
        /// processed by the same rule, so each one is either merged or appended.
        /// </summary>
        private void MergeQuotedIdentifierChild(VESqlServerItem tempItem, VEParserItemBase globalItem, VEParserItemBase globalChild)
        {
            if (tempItem.Name == globalItem.Name)
            {
                tempItem.Links.ForEach(l => MergeLinks(globalChild, l));
                tempItem.SourceLinks.ForEach(l => MergeSourceLinks(globalChild as VESqlServerItem, l));

                if (tempItem.Attributes != null)
                {
                    tempItem.Attributes.ForEach(a => MergeAttribute(globalChild, a));
                    tempItem.Attributes.Clear();
                }
            }
            else
            {
                if (globalChild.Overloads == null) globalChild.Overloads = new List<VEParserItemBase>();
                globalChild.Overloads.Add(tempItem);

                if (tempItem.Overloads != null)
                {
                    foreach (VEParserItemBase item in tempItem.Overloads)
                    {
                        MergeQuotedIdentifierChild(item as VESqlServerItem, globalItem, globalChild);
                    }
                }
            }
        }

        /// <summary>
        /// When the global item has no overloads, it takes over the item's overload list contents
        /// as they are. Otherwise each overload is matched by parameters through
        /// AddOrMergeOverloadItem. Its parent is looked up in the global declarations by the
        /// overload's ParserId.
        /// </summary>
        private void MergeOverloads(VEParserItemBase item, VEParserItemBase globalItem)
        {
            if (item.Overloads == null) return;

            if (globalItem.Overloads == null || globalItem.Overloads.Count == 0)
            {
                globalItem.Overloads = new List<VEParserItemBase>();
                globalItem.Overloads.AddRange(item.Overloads);
            }
            else
            {
                foreach (VEParserItemBase overloadItem in item.Overloads)
                {
                    List<VESqlServerItem> parameterItems = GetItemParamaters(overloadItem);
                    VESqlServerItem i = overloadItem as VESqlServerItem;
                    VEParserItemBase tmp = globalItem;
                    var p = GetParentFromGlobalDeclaration(i.ParserId);
                    AddOrMergeOverloadItem(ref tmp, ref i, ref p, parameterItems, false);
                }
            }
        }

        /// <summary>
        /// Unknown keys are copied across as they are. On a shared key, two overload-capable items
        /// go through parameter matching with "#O" numbering; any other pair is merged plainly,
        /// together with all children.
        /// </summary>
        private void MergeDuplicates(VESqlServerItem item, VESqlServerItem globalItem)
        {
            if (item.Duplicates == null) return;

            if (globalItem.Duplicates == null) globalItem.Duplicates = new Dictionary<string, VESqlServerItem>();

            foreach (var kvp in item.Duplicates)
            {
                VESqlServerItem existingDuplicate;
                if (globalItem.Duplicates.TryGetValue(kvp.Key, out existingDuplicate))
                {
                    if (PLSQLItemsMerger.IsOverlodSupported(kvp.Value) && PLSQLItemsMerger.IsOverlodSupported(existingDuplicate))
                    {
                        List<VESqlServerItem> parameterItems = GetItemParamaters(kvp.Value);
                        var tt = kvp.Value;
                        VEParserItemBase foundItem = existingDuplicate;
                        var p = GetParentFromGlobalDeclaration(tt.ParserId);
                        AddOrMergeOverloadItem(ref foundItem, ref tt, ref p , parameterItems, true);
                    }
                    else
                    {
                        MergeItem(kvp.Value, existingDuplicate);
                        MergeChildrenToAllLevels(kvp.Value, existingDuplicate);
                    }
                }
                else
                {
                    globalItem.Duplicates.Add(kvp.Key, kvp.Value);
                }
            }
        }

        /// <summary>
        /// Callers pass whether they opened a scope, so only a scope that was opened is closed.
        /// </summary>
        public void CloseScope(bool IsScopeOpen)
        {
            if (IsScopeOpen)
                MyApplication.ScopeManager.CloseScope();
        }

        /// <summary>
        /// A null item does nothing.
        /// </summary>
        public void CloseScope(VESqlServerItem item)
        {
            if (item == null) return;
            MyApplication.ScopeManager.CloseScope(item);
        }

        public void OpenScope(VESqlServerItem currentItem)
        {
            MyApplication.ScopeManager.OpenScope(currentItem);
        }
    }
}
