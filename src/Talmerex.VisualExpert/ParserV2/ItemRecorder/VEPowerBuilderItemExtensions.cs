/*
 * Extension methods that navigate and number the parser item tree. Parent IDs are taken from the
 * text before the last pipe of a ParserId. Hierarchy IDs are built as the parent's ID plus an
 * index plus a slash, so a child's ID always begins with its parent's. The routines that number an
 * item's children read that item's own HierarchyId, so it must be set first. The trimming methods
 * reduce the PowerBuilder global data to a flat, case-insensitive GlobalDeclarations dictionary
 * and set the unresolved-reference collections to null.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Linq;
using System.Collections.Generic;
namespace Talmerex.VisualExpert.ParserV2.ItemRecorder
{
    public static class VEPowerBuilderItemExtensions
    {
        /// <summary>
        /// Holds only the slash from ROOTID and is used to split a hierarchy ID back into its index
        /// segments; ROOTID is a const, so it already has its value even though it is declared
        /// below.
        /// </summary>
        public static readonly char[] HierarchyIdSplitter = ROOTID.ToCharArray();

       #region Parent Hierarchy
        /// <summary>
        /// Separator between the levels of a ParserId, as in "app|w_main|cb_ok".
        /// </summary>
        public const char PIPECHAR = '|';
        /// <summary>
        /// Ends every level of a hierarchy ID: a root item numbered 0 gets "0/", and its third
        /// child gets "0/2/".
        /// </summary>
        public const string ROOTID = "/";
        /// <summary>
        /// Efficient extraction of ParentID from
        /// a ParserID hierarchy
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetParentId(this VEPowerBuilderItem item)
        {
            // A ParentId stored on the item takes precedence; the ParserId is only parsed when
            // none is set.
            if (!string.IsNullOrEmpty(item.ParentId))
                return item.ParentId;
            return GetParentId(item.ParserId);
        }

        public static string GetParentId(this string parserId)
        {
            // Cuts at the last pipe, so "app|w_main|cb_ok" gives "app|w_main". An ID with no pipe
            // yields null, and a null parserId throws.
            int lastIndex = parserId.LastIndexOf(PIPECHAR);
            if (lastIndex == -1)
                return null;

            return parserId.Substring(0, lastIndex);
        }
       #endregion

        #region Container Hierarchy
        /// <summary>
        /// Extraction of the ContainerID
        /// of an item
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string GetContainerId(this VEPowerBuilderItem item)
        {
            // An item without a container yields null rather than throwing.
            if (item.Container == null)
                return null;
            return item.Container.ParserId;
        }
        #endregion

        #region Extends Ancestor hierarchy
        public static string GetAncestorId(this VEPowerBuilderItem item)
        {
            if (item.Ancestor == null)
                return null;
            return item.Ancestor.ParserId;
        }
        #endregion

        #region Children hierarchy
        /// <summary>
        /// Appends every descendant depth-first, each parent before its own children; the starting
        /// item is not added, and existing list entries are kept. The foreach converts each child
        /// to VEPLSQLSystemType, so every descendant must be of that type.
        /// </summary>
        public static void GetAllChildren(this VEPLSQLSystemType item, ref List<VEParserItemBase> allItems)
        {
            foreach (VEPLSQLSystemType child in item.Children.Values)
            {
                allItems.Add(child);
                GetAllChildren(child, ref allItems);
            }
        }
        /// <summary>
        /// Same pre-order walk for items of any type.
        /// </summary>
        public static void GetAllChildren(this VEParserItemBase item, ref List<VEParserItemBase> allItems)
        {
            foreach (VEParserItemBase child in item.Children.Values)
            {
                allItems.Add(child);
                GetAllChildren(child, ref allItems);
            }
        }

        /// <summary>
        /// Flattens all descendants into declarations keyed by ParserId. Add throws
        /// ArgumentException on a ParserId that is already present, and a child that is not a
        /// VESqlServerItem is stored as a null value.
        /// </summary>
        public static void AddAllChildren(this Dictionary<string, VESqlServerItem> declarations, VEParserItemBase item)
        {
            foreach (VEParserItemBase child in item.Children.Values)
            {
                declarations.Add(child.ParserId, child as VESqlServerItem);
                AddAllChildren(declarations, child);
            }
        }

        public static void CreateHierarchyId(this VEParserItemBase componentItem, VEParserItemBase parentItem)
        {
            // The parent's current child count is used as the index, so the ID matches the slot
            // the item takes if it is then added to parent.Children; for example, a parent "0/"
            // with two children gives "0/2/".
            CreateHierarchyId(componentItem, parentItem.HierarchyId, parentItem.Children.Count);
        }

        public static void CreateItemHierarchyIdForParentWithChildrenExisting(this VEParserItemBase componentItem, VEParserItemBase parentItem)
        {
            // Uses the highest existing index plus one so that gaps cannot cause a clash. With
            // children "0/0/" and "0/2/", Count is 2 and would repeat "0/2/", while max+1 gives
            // "0/3/". If no child has a number, the max is -1 and the new index is 0.
            int hierarchyIdCount = FindMaxChildrenHierarchyIdCount(parentItem) + 1;
            CreateHierarchyId(componentItem, parentItem.HierarchyId, hierarchyIdCount);
        }

        /// <summary>
        /// Renumbers every descendant from 0 at each level, in dictionary enumeration order, giving
        /// the same result as the parameterless CreateAllChildrenHierarchy.
        /// </summary>
        public static void CreateNestedItemHierarchyIdForParent(this VEParserItemBase componentItem)
        {
            int childIndex = 0;
            foreach (VEParserItemBase item in componentItem.Children.Values)
            {
                item.HierarchyId = componentItem.HierarchyId + childIndex + ROOTID;
                childIndex++;
                item.CreateNestedItemHierarchyIdForParent();
            }
        }

        /// <summary>
        /// Find max value of the children hierarchy id.
        /// Used mainly in insert mode.
        /// </summary>
        /// <param name="componentItem"></param>
        public static int FindMaxChildrenHierarchyIdCount(this VEParserItemBase componentItem)
        {
            int maxHierarchyIdCount = -1;
            foreach (VEParserItemBase item in componentItem.Children.Values)
            {
                // Children with no hierarchy ID, or whose last segment is not an integer, are
                // skipped.
                if (string.IsNullOrEmpty(item.HierarchyId)) continue;

                // RemoveEmptyEntries drops the empty piece after the trailing slash, so "0/4/12/"
                // splits into "0", "4", "12", and the last piece, 12, is the child's own index.
                string[] hierarchyInfos = item.HierarchyId.Split(HierarchyIdSplitter, StringSplitOptions.RemoveEmptyEntries);
                if (hierarchyInfos.Length == 0) continue;

                int hierarchyIdCount = 0;
                if (int.TryParse(hierarchyInfos.Last(), out hierarchyIdCount))
                {
                    if (maxHierarchyIdCount < hierarchyIdCount)
                        maxHierarchyIdCount = hierarchyIdCount;
                }
            }
            // Returns -1 when no child has a usable ID, so a caller adding one gets index 0.
            return maxHierarchyIdCount;
        }

        /// <summary>
        /// Help method to create HierarchyId based on some information
        /// such as parent hierarchy info and index information
        /// </summary>
        /// <param name="componentItem"></param>
        /// <param name="parentHierarchyId"></param>
        /// <param name="index"></param>
        public static void CreateHierarchyId(this VEParserItemBase componentItem, string parentHierarchyId, int index)
        {
            // String concatenation treats a null parent ID as empty, so a root item with index 3
            // gets "3/".
            componentItem.HierarchyId = parentHierarchyId + index.ToString() + ROOTID;
        }
        /// <summary>
        /// Direct children are numbered from childIndex upward, so parent "0/" with childIndex 5
        /// gives "0/5/" and "0/6/". Their descendants restart at 0 through the parameterless
        /// overload.
        /// </summary>
        public static void CreateAllChildrenHierarchy(this VEParserItemBase componentItem, int childIndex)
        {
            foreach (var item in componentItem.Children.Values)
            {
                CreateHierarchyId(item, componentItem.HierarchyId, childIndex);
                CreateAllChildrenHierarchy(item);
                ++childIndex;
            }
        }
        public static void CreateAllChildrenHierarchy(this VEParserItemBase componentItem)
        {
            int childIndex = 0;
            foreach (var item in componentItem.Children.Values)
            {
                CreateHierarchyId(item, componentItem.HierarchyId, childIndex);
                CreateAllChildrenHierarchy(item);
                ++childIndex;
            }
        }
        public static bool HierarchyIdNotExisting(this VEParserItemBase item)
        {
            // True for null as well as for an empty string.
            return string.IsNullOrEmpty(item.HierarchyId);
        }

        #endregion

        // Useful methods for Powerbuilder parser
        #region Create Hierarchy Id
        /// <summary>
        /// Useful method to generate children hierarchy id for the item
        /// </summary>
        /// <param name="componentItem"></param>
        /// <param name="baseHierarchyId"></param>
        public static void GenerateNestedHierarchyId(this VEParserItemBase componentItem, string baseHierarchyId)
        {
            // Numbers the direct children from 0 under this item's own HierarchyId;
            // GenerateHierarchyId then handles every level below.
            int childIndex = 0;
            foreach (var item in componentItem.Children.Values)
            {
                GenerateHierarchyId(item, componentItem.HierarchyId, childIndex);
                ++childIndex;
            }
        }
        public static void GenerateHierarchyId(this VEParserItemBase item, string parentId, int count)
        {
            // The item's own ID is set before recursing so its children can build on it: parentId
            // "0/" and count 2 give "0/2/", and its children then get "0/2/0/" and "0/2/1/".
            item.HierarchyId = parentId + count + ROOTID;
            int childIndex = 0;

            foreach (var child in item.Children.Values)
            {
                GenerateHierarchyId(child, item.HierarchyId, childIndex);
                ++childIndex;
            }
        }

        /// <summary>
        /// One running index is shared by attributes, events, functions with their overloads, and
        /// then nested system types, so siblings of different kinds never share a number. For
        /// example, two attributes, one event, one function with one overload and one nested type
        /// get 0, 1, 2, 3, 4 and 5. The order of these calls sets the numbering.
        /// </summary>
        public static void GenerateSystemTypeHierarchyId(this VEPowerBuilderSystemType item, string parentHierarchyId, int count)
        {
            item.HierarchyId = parentHierarchyId + count + ROOTID;
            string baseHierarchyId = item.HierarchyId;
            int index = 0;
            SetSystemAttributeHierarchyId(item.SystemAttributes, ref index, baseHierarchyId);
            SetEventHierarchyId(item.Events, ref index, baseHierarchyId);
            SetFunctionHierarchyId(item.Functions, ref index, baseHierarchyId);

            // Nested system types recurse fully, while children of events and functions get only
            // one level of numbering. Each child is converted to VEPowerBuilderSystemType.
            foreach (VEPowerBuilderSystemType sysType in item.Children.Values)
            {
                GenerateSystemTypeHierarchyId(sysType, baseHierarchyId, index);
                ++index;
            }
        }

        private static void SetSystemAttributeHierarchyId(Dictionary<string, VEPowerBuilderSystemType> attributes, ref int index, string baseHierarchyId)
        {
            // Only each attribute's own ID is set; attribute children are not numbered here.
            foreach (VEPowerBuilderSystemType item in attributes.Values)
            {
                item.HierarchyId = baseHierarchyId + index + ROOTID;
                index = index + 1;
            }
        }
        private static void SetEventHierarchyId(Dictionary<string, VEPowerBuilderSystemEvent> events, ref int index, string baseHierarchyId)
        {
            foreach (var evt in events.Values)
            {
                // Each event takes the next shared index, and its direct children are numbered
                // from 0 beneath it.
                evt.HierarchyId = baseHierarchyId + index + ROOTID;
                index = index + 1;
                int childIndex = 0;
                foreach (VEParserItemBase child in evt.Children.Values)
                {
                    child.HierarchyId = evt.HierarchyId + childIndex + ROOTID;
                    childIndex = childIndex + 1;
                }
            }
        }

        /// <summary>
        /// Sets the Hierarchy for functions and overloads.
        /// </summary>
        /// <param name="functions"></param>
        /// <param name="index"></param>
        /// <param name="baseHierarchyId"></param>
        private static void SetFunctionHierarchyId(Dictionary<string, VEPowerBuilderSystemFunction> functions, ref int index, string baseHierarchyId)
        {
            foreach (var function in functions.Values)
            {
                function.HierarchyId = baseHierarchyId + index + ROOTID;
                index = index + 1;
                int childIndex = 0;
                foreach (VEParserItemBase child in function.Children.Values)
                {
                    child.HierarchyId = function.HierarchyId + childIndex + ROOTID;
                    childIndex = childIndex + 1;
                }

                // Overloads are numbered as siblings of the function at the base level, not
                // beneath it. Each takes the next shared index, so a function at 3 with two
                // overloads puts them at 4 and 5, and the next function gets 6.
                if (function.Overloads != null)
                {
                    foreach (VEParserItemBase overload in function.Overloads)
                    {
                        overload.HierarchyId = baseHierarchyId + index + ROOTID;
                        index = index + 1;
                        int overloadChildIndex = 0;
                        foreach (VEParserItemBase child in overload.Children.Values)
                        {
                            child.HierarchyId = overload.HierarchyId + overloadChildIndex + ROOTID;
                            overloadChildIndex = overloadChildIndex + 1;
                        }
                    }
                }
            }
        }
        #endregion

        #region Global component setter
     
        public static void TrimGlobalFunctions(this Dictionary<string, VEPowerBuilderObjectItem> globalFunctions)
        {
            // Null or empty input returns at once. Otherwise each function and each overload is
            // cut down to its expression children; an overload that is not a
            // VEPowerBuilderObjectItem becomes null, which TrimGlobalFunction ignores.
            if (globalFunctions == null || globalFunctions.Count == 0)
                return;

            foreach (VEPowerBuilderObjectItem function in globalFunctions.Values)
            {
                TrimGlobalFunction(function);
                if (function.Overloads != null)
                {
                    foreach (var overload in function.Overloads)
                    {
                        TrimGlobalFunction(overload as VEPowerBuilderObjectItem);
                    }
                }
            }
        }

        public static void TrimGlobalFunction(this VEPowerBuilderObjectItem functionItem)
        {
            if (functionItem == null)
                return;
            // Keeps only the children of type Expression, with their keys, and assigns a new
            // dictionary instead of editing the existing one.
            Dictionary<string, VEParserItemBase> newChildren = new Dictionary<string, VEParserItemBase>();
            foreach (var child in functionItem.Children)
            {
                if ((VEItemType.Expression) != child.Value.Type)
                    continue;

                newChildren.Add(child.Key, child.Value);
            }
            functionItem.Children = newChildren;
        }

        public static void TrimItem(this VEParserItemBase item)
        {
            // Same filter as TrimGlobalFunction, but keeps only ObjectVariable children; item must
            // not be null.
            Dictionary<string, VEParserItemBase> newChildren = new Dictionary<string, VEParserItemBase>();
            foreach (var it in item.Children)
            {
                if ((VEItemType.ObjectVariable) != it.Value.Type)
                    continue;

                newChildren.Add(it.Key, it.Value);
            }
            item.Children = newChildren;
        }

        /// <summary>
        /// Runs in a fixed order: trim the global component to its object variables, rebuild
        /// GlobalDeclarations, add the component and its variables, trim and add global functions,
        /// add global variables, then set the unresolved-reference collections to null. Keys are
        /// compared ignoring case, and Add throws ArgumentException when two declarations share a
        /// key.
        /// </summary>
        public static void TrimData(this ParserManagerV2.PowerBuilderParserGlobalData data)
        {
            // Without a global component nothing is trimmed, and every other collection is left
            // unchanged.
            if (data.GlobalComponent == null)
                return;

            data.GlobalComponent.TrimItem();
            data.GlobalDeclarations = new Dictionary<string, VEPowerBuilderObjectItem>(StringComparer.OrdinalIgnoreCase);
            data.GlobalDeclarations.Add(data.GlobalComponent.ParserId, data.GlobalComponent);
            foreach (KeyValuePair<string, VEParserItemBase> child in data.GlobalComponent.Children)
            {
                // Each kept variable loses its own children before it is registered; a child that
                // is not a VEPowerBuilderObjectItem is stored as null.
                child.Value.Children = new Dictionary<string, VEParserItemBase>();
                data.GlobalDeclarations.Add(child.Key, child.Value as VEPowerBuilderObjectItem);
            }
            // Called before the null check because TrimGlobalFunctions itself returns on null.
            // Trimming must come before registration so that only expression children are added
            // below.
            data.GlobalFunctions.TrimGlobalFunctions();
            if (data.GlobalFunctions != null)
            {
                foreach (VEPowerBuilderObjectItem item in data.GlobalFunctions.Values)
                {
                    item.AddFunctionToGlobalDeclarations(data);
                }
            }

            if (data.GlobalVariables != null)
            {
                foreach (var item in data.GlobalVariables.Values)
                {
                    item.Children = new Dictionary<string, VEParserItemBase>();
                    data.GlobalDeclarations.Add(item.ParserId, item);
                }
            }

            // These collections are null from here on, so any later reader must handle null.
            data.GlobalUnresolvedReferences = null;
            data.GlobalUnresolvedAncestors = null;
            data.GlobalUnresolvedComponentAncestors = null;
            data.GlobalDependantReferences = null;
            data.Literals = null;
            data.GlobalExceptionReferences = null;
        }
        #endregion

        /// <summary>
        /// Registers a function, its direct children and, recursively, its overloads in
        /// GlobalDeclarations, which must already exist; TrimData creates it. Duplicate ParserIds
        /// throw ArgumentException, and a null function or overload is skipped.
        /// </summary>
        public static void AddFunctionToGlobalDeclarations(
            this VEPowerBuilderObjectItem functionItem,
            ParserManagerV2.PowerBuilderParserGlobalData data)
        {
            if (functionItem == null)
                return;
            data.GlobalDeclarations.Add(functionItem.ParserId, functionItem);
            foreach (VEParserItemBase child in functionItem.Children.Values)
            {
                data.GlobalDeclarations.Add(child.ParserId, child as VEPowerBuilderObjectItem);
            }
            if (functionItem.Overloads != null)
            {
                foreach (var overload in functionItem.Overloads)
                {
                    AddFunctionToGlobalDeclarations(overload as VEPowerBuilderObjectItem, data);
                }
            }
        }
    }
}
