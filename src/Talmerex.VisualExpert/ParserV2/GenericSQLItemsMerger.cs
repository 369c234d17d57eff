/*
 * Folds a tree of generic SQL parser items into an existing PL/SQL item tree, walking both trees
 * in step from a pair of matching parents. Each generic child is matched against the PL/SQL
 * parent's children, or, for DB_Procedure items, against schema objects and public synonyms. A
 * match takes in the child's links, source links, attributes and type, and the walk then recurses
 * into that pair. An unmatched child is placed under the PL/SQL node with a rebuilt ParserId, and
 * a clash with an existing id becomes a merge, a numbered overload or a numbered duplicate. Every
 * id set here is passed on to PLSQLItemsMerger.UpdateID.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;

namespace Talmerex.VisualExpert.ParserV2
{
    public class GenericSQLItemsMerger
    {
        /// <summary>
        /// Separator between a parent's ParserId and a child's name segment when a child ParserId
        /// is built.
        /// </summary>
        private const string pipe = "|";

        public SqlServerParserGlobalData GlobalData { get; set; }
        public PlSqlItemsFinder Finder { get; set; }
        /// <summary>
        /// Marker that TrimOverloadCount splits on to drop an overload suffix from function and
        /// stored procedure ids before lookup.
        /// </summary>
        public string[] OverloadIDSeperator = { "##" };

        public GenericSQLItemsMerger(SqlServerParserGlobalData data)
        {
            GlobalData = data;
            // The as-cast gives the finder the global data only when it is a
            // PlSqlParserGlobalData, and null otherwise.
            Finder = new PlSqlItemsFinder(data as PlSqlParserGlobalData, null);
        }

        /// <summary>
        /// Moves what the generic child carries onto its matched global item. Each link is
        /// re-created with globalChild as its destination, and each source link with globalChild as
        /// its source. Attributes are copied only for types the global item lacks, then cleared
        /// from the child so they are not carried twice. Passing the same object twice does
        /// nothing.
        /// </summary>
        private void MergeItems(VEParserItemBase child, VEParserItemBase globalChild)
        {
            if (child.Equals(globalChild))
                return;

            VESqlServerItem parserSqlServerItem = child as VESqlServerItem;
            parserSqlServerItem.Links.ForEach(l => LinksMerger.MergeLinks(globalChild, l));
            parserSqlServerItem.SourceLinks.ForEach(l => LinksMerger.MergeSourceLinks(globalChild as VESqlServerItem, l));

            if (parserSqlServerItem.Attributes != null)
            {
                parserSqlServerItem.Attributes.ForEach(a => AttributesMerger.MergeAttribute(globalChild, a));
                parserSqlServerItem.Attributes.Clear();
            }
            // Type is reconciled last, and the global item may be retyped to a combined kind such
            // as SQL_SERVER_ROUTINE.
            SetGenericTypeIfApplicable(parserSqlServerItem, globalChild);

        }

        /// <summary>
        /// Recursive merge that treats genericSqlItem and plSqlItem as the same node in the two
        /// trees. Each of genericSqlItem's children is either merged into a counterpart or added
        /// under plSqlItem, so plSqlItem's Children can gain entries while this runs.
        /// </summary>
        public void MergeGenericSQLWithPLSQL(VEParserItemBase genericSqlItem, VEParserItemBase plSqlItem)
        {
            foreach (var keyValuePair in genericSqlItem.Children)
            {
                // Parameter children are not merged on their own and remain children of the item
                // that owns them.
                if (keyValuePair.Value.Type == VEItemType.GenericParameter)
                    continue;

                VEParserItemBase globalChild = null;
                // A direct child match is merged and then walked recursively, so grandchildren
                // pair up at the next level.
                if (FindItem(keyValuePair.Value, plSqlItem, out globalChild))
                {
                    MergeItems(keyValuePair.Value, globalChild);
                    MergeGenericSQLWithPLSQL(keyValuePair.Value, globalChild);
                }
                else
                {
                    VEParserItemBase item = keyValuePair.Value;

                    /*
                     * 1. First find the schema object with the same name
                     * 2. If it is not found it might be a PUBLIC Synonym with the same name so find in PUBLIC Synonyms
                     * 3. If found merge the item with existing
                     * 4. If not found add it to the schema itself.
                     **/
                    if (item.Type == VEItemType.DB_Procedure)
                    {
                        VEParserItemBase schemachilditem = null;
                        // A procedure found as a schema object or public synonym is merged into
                        // that object and takes its ParserId instead of being added under
                        // plSqlItem.
                        if (FindPackageItem(GlobalData, item, plSqlItem, out schemachilditem))
                        {
                            MergeItems(item, schemachilditem);
                            UpdateID(item, schemachilditem.ParserId);
                            MergeGenericSQLWithPLSQL(item, schemachilditem);
                        }
                        else
                        {
                            VESqlServerItem i = item as VESqlServerItem;
                            // AddToParent rebuilds ParserId, Parent and Name on the item itself
                            // before it is inserted.
                            AddToParent(ref i, plSqlItem);
                        }
                    }
                    else
                    {
                        VESqlServerItem i = item as VESqlServerItem;
                        AddToParent(ref i, plSqlItem);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the PL/SQL counterpart by ParserId in plSqlParentItem.Children. A found item
        /// that satisfies IsNonFunctionItem is accepted as is. Otherwise Finder narrows the
        /// candidates, and only a single result counts as a match, so zero or several candidates
        /// both return false. In that case globalChild still holds the item from the key lookup.
        /// </summary>
        private bool FindItem(VEParserItemBase genericSqlItem, VEParserItemBase plSqlParentItem, out VEParserItemBase globalChild)
        {
            string id = genericSqlItem.ParserId;
            if (genericSqlItem.Type == VEItemType.Function || genericSqlItem.Type == VEItemType.StoredProcedure)
            {
                // The lookup uses only the part of the id before "##", so "A|B##2" is looked up as
                // "A|B".
                id = TrimOverloadCount(id);
            }

            if (!plSqlParentItem.Children.TryGetValue(id, out globalChild))
                return false;
            else
            {
                VEParserItemBase child = globalChild;
                if (child.IsNonFunctionItem())
                    return true;

                List<VESqlServerItem> list = Finder.Finder.Find(genericSqlItem as VESqlServerItem, child as VESqlServerItem);
                if (list.Count == 1)
                {
                    globalChild = list[0];
                    return true;
                }
            }

            return false;
        }

        private string TrimOverloadCount(string parserId)
        {
            // Returns the first non-empty piece after splitting on "##". An empty id yields null,
            // and "##X" yields "X".
            return parserId.Split(OverloadIDSeperator, System.StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
        }

        private static void UpdateID(VEParserItemBase tempItem, string newId)
        {
            PLSQLItemsMerger.UpdateID(tempItem, newId);
        }

        /// <summary>
        /// Resolves childItem by name alone, first as a schema object and then among public
        /// synonyms, using a finder built from GlobalData. Returns whether either lookup found
        /// something.
        /// </summary>
        private static bool FindPackageItem(SqlServerParserGlobalData GlobalData, VEParserItemBase childItem, VEParserItemBase plSqlItem, out VEParserItemBase schemachilditem)
        {
            PlSqlItemsFinder finder = new PlSqlItemsFinder(GlobalData as PlSqlParserGlobalData, null);
            schemachilditem = finder.FindSchemaObject(childItem.Name);
            if (schemachilditem == null)
                schemachilditem = finder.FindObjectInPublicSynonyms(childItem.Name);

            return schemachilditem != null;
        }

        /// <summary>
        /// When a generic item and its matched global item differ in type, some pairs are folded
        /// into one type on the global item. DB_Procedure with TS_Function gives
        /// SQL_SERVER_ROUTINE, Trigger with TS_Trigger gives PL_Trigger, PL_Type with PlSqlType
        /// gives SQL_SERVER_TYPE_ROUTINE, PL_Package meeting Package gives PL_Package, and
        /// PL_PackageBody meeting DB_PackageBody gives PL_PackageBody. The item's own type is never
        /// changed, and any other pair leaves the global type as it was.
        /// </summary>
        public static void SetGenericTypeIfApplicable(VEParserItemBase item, VEParserItemBase globalItem)
        {
            if (item.Type == globalItem.Type)
                return;

            switch (item.Type)
            {
                case VEItemType.PL_Package:
                    if (globalItem.Type == VEItemType.Package || globalItem.Type == VEItemType.PL_Package)
                        globalItem.Type = VEItemType.PL_Package;
                    break;
                case VEItemType.Package:
                    if (globalItem.Type == VEItemType.PL_Package || globalItem.Type == VEItemType.PL_Package)
                        globalItem.Type = VEItemType.PL_Package;
                    break;

                case VEItemType.PL_PackageBody:
                    if (globalItem.Type == VEItemType.DB_PackageBody || globalItem.Type == VEItemType.PL_PackageBody)
                        globalItem.Type = VEItemType.PL_PackageBody;
                    break;

                case VEItemType.DB_PackageBody:
                    if (globalItem.Type == VEItemType.PL_PackageBody || globalItem.Type == VEItemType.PL_PackageBody)
                        globalItem.Type = VEItemType.PL_PackageBody;
                    break;
                case VEItemType.DB_Procedure:
                    if (globalItem.Type == VEItemType.TS_Function || globalItem.Type == VEItemType.SQL_SERVER_ROUTINE)
                        globalItem.Type = VEItemType.SQL_SERVER_ROUTINE;
                    break;
                case VEItemType.TS_Function:
                    if (globalItem.Type == VEItemType.DB_Procedure || globalItem.Type == VEItemType.SQL_SERVER_ROUTINE)
                        globalItem.Type = VEItemType.SQL_SERVER_ROUTINE;
                    break;
                case VEItemType.Trigger:
                    if (globalItem.Type == VEItemType.TS_Trigger || globalItem.Type == VEItemType.PL_Trigger)
                        globalItem.Type = VEItemType.PL_Trigger;
                    break;
                case VEItemType.TS_Trigger:
                    if (globalItem.Type == VEItemType.Trigger || globalItem.Type == VEItemType.PL_Trigger)
                        globalItem.Type = VEItemType.PL_Trigger;
                    break;
                case VEItemType.PL_Type:
                    if (globalItem.Type == VEItemType.PlSqlType || globalItem.Type == VEItemType.SQL_SERVER_TYPE_ROUTINE)
                        globalItem.Type = VEItemType.SQL_SERVER_TYPE_ROUTINE;
                    break;
                case VEItemType.PlSqlType:
                    if (globalItem.Type == VEItemType.PL_Type || globalItem.Type == VEItemType.SQL_SERVER_TYPE_ROUTINE)
                        globalItem.Type = VEItemType.SQL_SERVER_TYPE_ROUTINE;
                    break;
                case VEItemType.PL_TypeBody:
                    break;
            }
        }

        /// <summary>
        /// Display name under the new parent. Package members keep their name as written, a
        /// double-quoted name such as "Emp" becomes Emp, and any other name is upper-cased, so emp
        /// becomes EMP.
        /// </summary>
        private string GetValidPLSQLName(VEParserItemBase parent, string name)
        {
            if (parent.IsPackageItem())
                return name;
            else if (name.StartsWith("\"") && name.EndsWith("\""))
                return name.Substring(1, name.Length - 2);
            else
                return name.ToUpper();
        }

        private bool IsQuotedName(string name)
        {
            // Tests for a double quote anywhere in the text, so for a ParserId a quote in any
            // parent segment also counts.
            return name.Contains("\"");
        }

        private bool CompareItemParserID(string foundItemId, string itemId)
        {
            // Exact ordinal comparison, so ids that differ only in letter case do not match.
            return string.Equals(foundItemId, itemId);
        }

        private bool IsOverlodSupported(VESqlServerItem item)
        {

            // Only these types can gain numbered overloads; on an id clash, other types merge into
            // the existing item.
            switch (item.Type)
            {
                case VEItemType.Function:
                case VEItemType.StoredProcedure:
                case VEItemType.TS_Function:
                    return true;
            }

            return false;
        }

        private bool IsValidContainer(VEParserItemBase parent)
        {
            // A null parent, or a parent that is itself a TS_Function or SQL_SERVER_ROUTINE,
            // cannot hold overloads, so a clash under it merges instead.
            if (parent == null)
                return false;

            switch (parent.Type)
            {
                case VEItemType.TS_Function:
                case VEItemType.SQL_SERVER_ROUTINE:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Name segment for the ParserId. It follows GetValidPLSQLName, except that a quoted name
        /// is unquoted only when PlSqlItemsFinder.IsUpperCase accepts the unquoted text. Such a
        /// name gets the same segment as the unquoted, upper-cased spelling, while any other quoted
        /// name keeps its quotes in the id.
        /// </summary>
        private string GetValidPLSQLNameForParserID(VEParserItemBase parent, string name)
        {
            if (parent.IsPackageItem())
                return name;
            else if (name.StartsWith("\"") && name.EndsWith("\""))
            {
                var newName = PlSqlItemsFinder.RemoveQuote(name);
                if (PlSqlItemsFinder.IsUpperCase(newName))
                    return newName;
                else return name;
            }
            else
                return name.ToUpper();
        }

        /// <summary>
        /// ParentId is copied from parent, and ParserId becomes the parent id, a pipe and the name
        /// segment, so parent DB|SCOTT with name emp gives DB|SCOTT|EMP. Under a TS_Function
        /// parent, Function and StoredProcedure children are retyped to TS_Function.
        /// </summary>
        private void SetItemTypeAndIdByParentType(ref VESqlServerItem item, VEParserItemBase parent)
        {
            item.ParentId = parent.ParserId;
            item.ParserId = parent.ParserId + pipe + GetValidPLSQLNameForParserID(parent, item.Name);

            if (parent.Type == VEItemType.TS_Function)
            {
                switch (item.Type)
                {
                    case VEItemType.Function:
                    case VEItemType.StoredProcedure:
                        item.Type = VEItemType.TS_Function;
                        break;
                }
            }
        }

        /// <summary>
        /// Attaches an unmatched generic item under parent, or resolves a clash with a child
        /// already stored under the same ParserId. The parent must be a VESqlServerItem for the
        /// cast that sets item.Parent. The ParserId is built before Name is normalized because the
        /// two use different rules for quoted names: normalizing first would strip quotes the id
        /// needs.
        /// </summary>
        private void AddToParent(ref VESqlServerItem item, VEParserItemBase parent)
        {
            SetItemTypeAndIdByParentType(ref item, parent);

            VEParserItemBase foundItem = null;
            item.Parent = (VESqlServerItem)parent;
            item.Name = GetValidPLSQLName(item.Parent, item.Name);
            var sourceItem = item;
            if (parent.Children.TryGetValue(item.ParserId, out foundItem))
            {

                // Parameters are collected before any renaming; the list is null when the item has
                // no children.
                List<VESqlServerItem> parameterItems = GetGSSQLItemParamaters(item);
                // A quote in the id marks a case-sensitive name. An exact id match is handled as
                // an overload, while a child the lookup matched but whose id differs in exact
                // comparison is kept as a separate duplicate.
                if (IsQuotedName(item.ParserId))
                {
                    if (CompareItemParserID(foundItem.ParserId, item.ParserId))
                        MergeOrAddtoOverLoad(ref foundItem, ref item, ref parent, parameterItems);
                    else
                        MergeOrAddtoDuplicate(ref foundItem, ref item, ref parent, parameterItems);
                }
                else
                {
                    // Unquoted routines with the same id become overloads where the parent allows.
                    // Anything else is merged into the existing child, takes its id, and has its
                    // own children merged in turn.
                    if (IsOverlodSupported(item))
                    {
                        MergeOrAddtoOverLoad(ref foundItem, ref item, ref parent, parameterItems);
                     }
                    else
                    {
                        MergeItems(item, foundItem);
                        UpdateID(item, foundItem.ParserId);
                        MergeGenericSQLWithPLSQL(item, foundItem);
                    }
                }

                if (item != sourceItem)
                {
                    var sourceItem1 = item;
                    sourceItem.SourceLinks.ForEach(a => a.Source = sourceItem1);
                    sourceItem.SourceLinks.Clear();
                }
            }
            else
            {
                // With no clash, the item joins parent under its new id and keeps its own
                // children.
                parent.Children.Add(item.ParserId, item);
            }
        }

        /// <summary>
        /// Chooses between a new overload and a merge. Only an overload-capable item under a parent
        /// that can hold overloads becomes a separate numbered child; otherwise it is folded into
        /// foundItem the same way as a plain match. IsDuplicateOverload selects the #O numbering
        /// used for overloads of a duplicate.
        /// </summary>
        private void MergeOrAddtoOverLoad(ref VEParserItemBase foundItem, ref VESqlServerItem item, ref VEParserItemBase parent, List<VESqlServerItem> parameterItems, bool IsDuplicateOverload = false)
        {


            if (IsOverlodSupported(item))
            {
                if (IsValidContainer(parent))
                    AddOrMergeOverloadItem(ref foundItem, ref item, ref parent, parameterItems, IsDuplicateOverload);
                else
                {
                    MergeItems(item, foundItem);
                    UpdateID(item, foundItem.ParserId);
                    MergeGenericSQLWithPLSQL(item, foundItem);
                }
            }
            else
            {
                MergeItems(item, foundItem);
                UpdateID(item, foundItem.ParserId);
                MergeGenericSQLWithPLSQL(item, foundItem);
            }
        }

        private int GetOverloadsCount(VEParserItemBase item)
        {
            // A null Overloads list counts as zero, so the first overload is numbered 1.
            if (item.Overloads == null)
                return 0;
            else
                return item.Overloads.Count;
        }

        private void AddToOverloads(VEParserItemBase item, VEParserItemBase overloadItem)
        {
            // Creates the Overloads list on first use.
            if (item.Overloads == null)
                item.Overloads = new List<VEParserItemBase>();

            item.Overloads.Add(overloadItem);
        }
        private VEParserItemBase IsValidOverload(VEParserItemBase foundItem, VESqlServerItem item, List<VESqlServerItem> parameterItems)
        {
            return null;
        }
        /// <summary>
        /// Returns the GenericParameter children in a new list, cast to VESqlServerItem. The result
        /// is null when there are no children at all, and an empty list when there are children but
        /// none are parameters.
        /// </summary>
        private List<VESqlServerItem> GetGSSQLItemParamaters(VEParserItemBase foundItem)
        {
            if (foundItem.Children.Count > 0)
            {
                var parameterItems = foundItem.Children.Where(x => x.Value.Type == VEItemType.GenericParameter).Select(x => x.Value).ToList();
                return new List<VESqlServerItem>(parameterItems.Cast<VESqlServerItem>());
            }
            else return null;
        }

        /// <summary>
        /// Gets the PLSQL function item parameters
        /// </summary>
        private List<VESqlServerItem> GetItemParamaters(VEParserItemBase foundItem)
        {
            if (foundItem.Children.Count > 0)
            {
                var parameterItems = foundItem.Children.Where(x => x.Value.Type == VEItemType.GenericParameter).Select(x => x.Value).ToList();
                return new List<VESqlServerItem>(parameterItems.Cast<VESqlServerItem>());
            }
            else return null;
        }

        private bool IsParametersMatched(List<VESqlServerItem> foundItemParamters, List<VESqlServerItem> itemParamters)
        {
            if (foundItemParamters == null)
            {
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
                    VESqlServerItem p1 = foundItemParamters[i];
                    VESqlServerItem p2 = itemParamters[i];

                    VEParserAttributeBase p1Attr = p1.Attributes.Where(x => x.AttributeType==VEAttributeType.SQL_SERVER_FUNCTION_PARAMETER_TYPE).FirstOrDefault();

                    var p1Quoted = p1Attr != null && IsQuotedName(p1Attr.Value);

                    VEParserAttributeBase p2Attr = p2.Attributes.Where(x => x.AttributeType ==VEAttributeType.SQL_SERVER_FUNCTION_PARAMETER_TYPE).FirstOrDefault();

                    var p2Quoted = p2Attr != null && IsQuotedName(p2Attr.Value);

                    if (p1Attr != null && p2Attr != null)
                    {
                        if (p1Quoted && p2Quoted)
                        {
                            if (!string.Equals(p1Attr.Value, p2Attr.Value))
                                return false;
                        }
                        else if (!p1Quoted && !p2Quoted)
                        {
                            if (!string.Equals(p1Attr.Value, p2Attr.Value, System.StringComparison.OrdinalIgnoreCase))
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Names the new overload after foundItem with the next count. With foundItem DB|S|F
        /// holding one overload this gives DB|S|F#2, or DB|S|F#O2 for an overload of a duplicate.
        /// The item is then added to parent and to foundItem.Overloads before the id goes to
        /// UpdateID, so the new id has to be free in parent.Children.
        /// </summary>
        private void AddOrMergeOverloadItem(ref VEParserItemBase foundItem, ref VESqlServerItem item, ref VEParserItemBase parent, List<VESqlServerItem> parameterItems, bool IsDuplicateOverload = false)
        {
           
                int overLoadsCount = GetOverloadsCount(foundItem);
                overLoadsCount++;

                if (IsDuplicateOverload)
                    item.ParserId = foundItem.ParserId + "#O" + overLoadsCount;
                else
                    item.ParserId = foundItem.ParserId + "#" + overLoadsCount;

                parent.Children.Add(item.ParserId, item);
                AddToOverloads(foundItem, item);
                UpdateID(item, item.ParserId);
            
        }

        private int GetDuplicatesCount(VESqlServerItem item)
        {
            // A null Duplicates map counts as zero, so the first duplicate is numbered D1.
            if (item.Duplicates == null)
                return 0;
            else
                return item.Duplicates.Count;
        }

        /// <summary>
        /// Handles a quoted id whose existing child differs in exact spelling. If a duplicate is
        /// already recorded under this item's id, the item becomes an overload of it with #O
        /// numbering; otherwise it becomes a new duplicate of foundItem.
        /// </summary>
        private void MergeOrAddtoDuplicate(ref VEParserItemBase foundItem, ref VESqlServerItem item, ref VEParserItemBase parent, List<VESqlServerItem> parameterItems)
        {
            VESqlServerItem foundDuplicate = FindInDuplicates((VESqlServerItem)foundItem, item);
            if (foundDuplicate != null)
            {
                VEParserItemBase fItem = foundDuplicate;
                MergeOrAddtoOverLoad(ref fItem, ref item, ref parent, parameterItems, true);
            }
            else
            {
                // AddToDuplicates renames the item first, so the Add below uses the #D id rather
                // than the clashing one.
                AddToDuplicates((VESqlServerItem)foundItem, item);
                parent.Children.Add(item.ParserId, item);
            }
        }

        /// <summary>
        /// Looks the item up by its current ParserId, which is the key AddToDuplicates stored
        /// before renaming. Returns null when foundItem or its Duplicates is null, or when no entry
        /// matches.
        /// </summary>
        private VESqlServerItem FindInDuplicates(VESqlServerItem foundItem, VESqlServerItem item)
        {
            if (foundItem == null)
                return null;
            else if (foundItem.Duplicates == null)
                return null;
            else
            {
                VESqlServerItem outItem = null;
                foundItem.Duplicates.TryGetValue(item.ParserId, out outItem);
                return outItem;
            }
        }

        private void AddToDuplicates(VESqlServerItem existingItem, VESqlServerItem item)
        {
            // Duplicates is keyed with an ordinal comparer, so spellings that differ only in case
            // get separate entries.
            if (existingItem.Duplicates == null)
                existingItem.Duplicates = new Dictionary<string, VESqlServerItem>(System.StringComparer.Ordinal);

            // The key is the pre-rename id, and the item is renamed to existingItem's id plus #D
            // and the next count, so the first duplicate of X becomes X#D1.
            string originalName = item.ParserId;
            int duplicatesCount = GetDuplicatesCount(existingItem);
            duplicatesCount++;
            item.ParserId = existingItem.ParserId + "#D" + duplicatesCount;

            existingItem.Duplicates.Add(originalName, item);
            UpdateID(item, item.ParserId);
        }
    }
}
