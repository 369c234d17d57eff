/*
 * Finds, by comparing character offsets, which declaration encloses or follows a parsed C# item,
 * comment or link; it also maps character offsets to line numbers and expands enum flag masks.
 * CSharpContainerItemHelper first reduces the parsed item tree to a tree of container nodes. It
 * then walks that tree to pick the innermost node whose body range holds the target. A separate
 * comment tree is built once and held until cleared. CSharpSourceCodeLineHelper splits source on
 * newlines into LineInfo records and files them in offset buckets, so a lookup scans one bucket.
 * Both helpers keep state across calls, so each must be built before it is queried and cleared
 * before it is reused on other input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;

using System.Data.HashFunction.xxHash;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Concurrent;

using Talmerex.VisualExpert.ParserV2.LocalTests;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Recorder;
using Talmerex.VisualExpert.ParserManagerV2.CSharp.Extensions;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
    public class CSharpContainerItemHelper
    {
        /// <summary>
        /// Root of the container tree; FindItemContainer and FindLinkContainer return null while it
        /// or its Item is null.
        /// </summary>
        public VECSharpContainerItem Container { get; set; }
        /// <summary>
        /// Root of the comment tree, kept until ClearCommentsData; FindImmediateItemToCommentItem
        /// returns null while it or its Item is null.
        /// </summary>
        public VECSharpCommentContainerItem CommentsContainer { get; set; }

        public CSharpContainerItemHelper()
        {
            Container = null;
            CommentsContainer = null;
        }

        /// <summary>
        /// Resets only the container tree; the comment tree needs ClearCommentsData.
        /// </summary>
        public void ClearData()
        {
            Container = null;
        }
        public void ClearCommentsData()
        {
            CommentsContainer = null;
        }
        public void BuildCommentsContainerItems(VECSharpItem item)
        {
            if (item == null)
                return;

            // An existing tree is kept, so a call for a different item has no effect until
            // ClearCommentsData is called.
            if (CommentsContainer == null)
                CommentsContainer = VECSharpCommentContainerItem.BuildCommentContainers(item);
        }
        public void BuildContainerItems(VECSharpItem item)
        {
            if (item == null)
                return;

            // The root wraps the given item whatever its type and is reused when already set, so
            // without ClearData the children of a new item are added under the old root.
            if (Container == null)
                Container = new VECSharpContainerItem(item);

            // Children that are not VECSharpItem are skipped along with their whole subtrees.
            foreach(VEParserItemBase child in item.Children.Values)
            {
                VECSharpItem childItem = child as VECSharpItem;
                if (childItem == null)
                    continue;
                BuildContainerItems(childItem, Container);
            }
        }
        private void BuildContainerItems(VECSharpItem item, VECSharpContainerItem parentContainer)
        {
            if (item == null || parentContainer == null)
                return;

            VECSharpContainerItem currentContainer = parentContainer;
            // Only items passing IsValidContainerItem get a node; other items get none, but their
            // descendants are still visited and attach to the nearest ancestor that has a node.
            if (item.IsValidContainerItem() ) 
            {
                currentContainer = currentContainer.AddChild(item);
            }

            foreach (VEParserItemBase child in item.Children.Values)
            {
                VECSharpItem childItem = child as VECSharpItem;
                if (childItem == null)
                    continue;
                BuildContainerItems(childItem, currentContainer);
            }
        }
        /// <summary>
        /// When the search yields null, the root item is returned instead, so the result is
        /// non-null whenever the comment tree, its Item and the item all exist.
        /// </summary>
        public VECSharpItem FindImmediateItemToCommentItem(VECSharpItem item)
        {
            if (!(CommentsContainer != null && CommentsContainer.Item != null) || item == null)
                return null;

            VECSharpItem itemValue = FindImmediateItem(CommentsContainer, item);

            if (itemValue == null)
                return CommentsContainer.Item;
            else
                return itemValue;

        }
        /// <summary>
        /// Answers a node when the item ends at or before its body starts, skips children whose
        /// body ends before the item ends, searches into the first child whose body still reaches
        /// the item's end, and otherwise falls back to the node's own item.
        /// </summary>
        private static VECSharpItem FindImmediateItem(VECSharpCommentContainerItem containerItem, VECSharpItem item)
        {
            if (containerItem == null || item == null)
                return null;

            VECSharpItem container = containerItem.Item;
            // Example: an item ending at offset 40 and a node whose body starts at 60 give 40 <=
            // 60, so the node itself precedes nothing and is returned.
            if (IsNextItem(container, item))
                return container;
            
            //in the case where this container item doesnt have a child means that no item between fo the container item and our current item
            if (!container.HasChild())
                return container;

            foreach (VECSharpCommentContainerItem childContainerItem in containerItem.Children)
            {
                VECSharpItem childItem = childContainerItem.Item;
                if (IsNextItem(childItem, item))
                    return childItem;

                // Here the item ends after this child's body starts; it lies inside the child only
                // if it also ends by the body end, otherwise the next sibling is tried.
                if (!IsNextContainerItem(childItem, item))
                    continue;

                VECSharpItem recursiveChildItem = FindImmediateItem(childContainerItem, item);
                if (recursiveChildItem != null)
                    return recursiveChildItem;
            }

            return container;
        }
        /// <summary>
        /// Non-null results pass through GetValidContainerForItem, which can replace them for type
        /// declarations.
        /// </summary>
        public VECSharpItem FindItemContainer(VECSharpItem item)
        {
            if (!(Container != null && Container.Item != null) || item == null)
                return null;

            VECSharpItem itemValue = FindItemContainer(Container, item);

            if (itemValue == null)
                return Container.Item;
            else
                return GetValidContainerForItem(item, itemValue);
        }
        /// <summary>
        /// Among children whose body range holds the item, the one starting nearest before it wins;
        /// every in-range child that has children is also searched, and its non-null result
        /// replaces the answer so far.
        /// </summary>
        private VECSharpItem FindItemContainer(VECSharpContainerItem containerItem, VECSharpItem item)
        {
            if (containerItem == null || item == null)
                return null;

            VECSharpItem container = containerItem.Item;

            //in the case where this container item doesnt have a child means that no item between fo the container item and our current item
            if (!Container.HasChild())
                return container;

            foreach (VECSharpContainerItem childContainerItem in containerItem.Children.Values)
            {
                VECSharpItem childItem = childContainerItem.Item;

                if (IsItemInRange(childItem, item))
                {
                    if (container == null)
                        container = childItem;
                    else
                    {
                        // Diff is item start minus node start: an item at 500 with the current
                        // container at 100 (400) and a child at 300 (200) picks the child, and a
                        // tie also goes to the child.
                        int diff = Diff(item, childItem);
                        if (diff <= Diff(item, container))
                            container = childItem;
                    }

                    if (childContainerItem.HasChild())
                    {
                        VECSharpItem recursiveChildItem = FindItemContainer(childContainerItem, item);
                        if (recursiveChildItem != null)
                            container = recursiveChildItem;
                    }
                }
            }

            return container;
        }
        /// <summary>
        /// For classes, structures, interfaces and enums the found container is kept only when it
        /// is a function, action, method, delegate or script; any other container is replaced by
        /// its Parent.
        /// </summary>
        private VECSharpItem GetValidContainerForItem(VECSharpItem item, VECSharpItem targetContainer)
        {
            switch (item.Type)
            {
                case VEItemType.Class:
                case VEItemType.PBStructure:
                case VEItemType.CS_Interface:
                case VEItemType.CS_Enum:
                    if (IsValidContainerForMethod(targetContainer))
                        return targetContainer;
                    else
                        return targetContainer.Parent;
            }

            return targetContainer;
        }
        private bool IsValidContainerForMethod(VECSharpItem targetContainer)
        {
            switch (targetContainer.Type)
            {
                case VEItemType.Function:
                case VEItemType.Action:
                case VEItemType.Method:
                case VEItemType.CS_Delegate:
                case VEItemType.Script:
                    return true;
            }

            return false;
        }
        public static bool IsContainerItem(VECSharpItem targetContainer)
        {
            switch(targetContainer.Type)
            {
                case VEItemType.Class:
                case VEItemType.PBStructure:
                case VEItemType.CS_Interface:
                case VEItemType.Function:
                case VEItemType.Method:
                case VEItemType.Action:
                case VEItemType.CS_Delegate:
                case VEItemType.CS_Enum:
                case VEItemType.NameSpace:
                case VEItemType.Script:
                    return true;
                default:
                    return false;
            }
        }
        private bool IsItemInRange(VECSharpItem container, VECSharpItem variableItem)
        {
            // Both bounds are inclusive and test the item's span against the container's body
            // span, not its declaration span.
            return variableItem.StartIndex >= container.ContainerStartIndex && variableItem.EndIndex <= container.ContainerEndIndex;
        }
        private int Diff(VECSharpItem variableItem, VECSharpItem targetContainer)
        {
            // A smaller non-negative value means the container starts nearer before the item; the
            // value is negative when the container starts after it.
            return variableItem.StartIndex - targetContainer.StartIndex;
        }

        private static bool IsNextItem(VECSharpItem container, VECSharpItem variableItem)
        {
            return variableItem.EndIndex <= container.ContainerStartIndex; 
        }
        private static bool IsNextContainerItem(VECSharpItem container, VECSharpItem item)
        {
            return item.EndIndex <= container.ContainerEndIndex;
        }
        private static int NextItemDiff(VECSharpItem variableItem, VECSharpItem targetContainer)
        {
            // Gap from the item's end to the target's start: end 100 and start 120 give 20, while
            // end 130 gives -10, which becomes int.MaxValue so that targets starting before the
            // item's end rank last.
            int diff = targetContainer.StartIndex - variableItem.EndIndex;
            if (diff < 0)
                diff = int.MaxValue;
            return diff;
        }
        /// <summary>
        /// Same search as FindItemContainer but on a link span, with no type-declaration adjustment
        /// and no fallback to the root item.
        /// </summary>
        public VECSharpItem FindLinkContainer(VECSharpLink link)
        {
            if (!(Container != null && Container.Item != null) || link == null)
                return null;

            return FindLinkContainer(Container, link);
        }

        private VECSharpItem FindLinkContainer(VECSharpContainerItem containerItem, VECSharpLink link)
        {
            if (containerItem == null || link == null)
                return null;

            VECSharpItem container = containerItem.Item;

            //in the case where this container item doesnt have a child means that no item between fo the container item and our current item
            if (!Container.HasChild())
                return container;

            foreach (VECSharpContainerItem childContainerItem in containerItem.Children.Values)
            {
                VECSharpItem childItem = childContainerItem.Item;

                if (IsLinkInRange(childItem, link))
                {
                    if (container == null)
                        container = childItem;
                    else
                    {
                        int diff = Diff(link, childItem);
                        if (diff <= Diff(link, container))
                            container = childItem;
                    }

                    if (childContainerItem.HasChild())
                    {
                        VECSharpItem recursiveChildItem = FindLinkContainer(childContainerItem, link);
                        if (recursiveChildItem != null)
                            container = recursiveChildItem;
                    }
                }
            }

            return container;

        }

        private bool IsLinkInRange(VECSharpItem container, VECSharpLink link)
        {
            return link.StartIndex >= container.ContainerStartIndex && link.EndIndex <= container.ContainerEndIndex;
        }
        private int Diff(VECSharpLink link, VECSharpItem targetContainer)
        {
            return link.StartIndex - targetContainer.StartIndex;
        }
    }
    /// <summary>
    /// A line is filed under every bucket its offsets touch, so GetLineNumber only needs the bucket
    /// of the queried offset.
    /// </summary>
    public class CSharpSourceCodeLineHelper
    {
        private int LINENUMBERSLOT = 100; // default slot size of the LocalTests harness (Program.LINESTARTINDEXSLOT), which is not part of the product build
        /// <summary>
        /// Line count of the last build, -1 before any build; null or empty input leaves it
        /// unchanged.
        /// </summary>
        private int TOTALLINES = -1;
        /// <summary>
        /// Bucket key to the lines overlapping that range; null before a build and after ClearData.
        /// </summary>
        private Dictionary<int, List<LineInfo>> LineNumberMap = null;

        public void ClearData()
        {
            LineNumberMap = null;
        }
        /// <summary>
        /// With slot 100, a line from offset 95 to 250 has start key 100 and stop key 300, and the
        /// loop adds key 200 between them.
        /// </summary>
        private void AddLineInfo(LineInfo lineInfo)
        {
            if (lineInfo == null)
                return;


            int startKey = GetNearestLineKey(lineInfo.Start);
            int stopKey = GetNearestLineKey(lineInfo.Stop);


            AddToDictionary(startKey, lineInfo);

            if (startKey != stopKey)
            {
                for (int i = startKey + LINENUMBERSLOT; i < stopKey; i = i + LINENUMBERSLOT)
                    AddToDictionary(i, lineInfo);

                AddToDictionary(stopKey, lineInfo);
            }
        }
        private void AddToDictionary(int key, LineInfo lineInfo)
        {
            List<LineInfo> lineInfos = null;
            // Relies on a map already created by a build method, since none is created here.
            if (!LineNumberMap.TryGetValue(key, out lineInfos))
            {
                lineInfos = new List<LineInfo>();
                LineNumberMap.Add(key, lineInfos);
            }

            lineInfos.Add(lineInfo);
        }
        /// <summary>
        /// Offsets 0 through LINENUMBERSLOT share the first key: with slot 100, offsets 0 and 100
        /// map to 100 and offset 101 maps to 200.
        /// </summary>
        private int GetNearestLineKey(int start)
        {
            //the key is the ceiling of start/LINENUMBERSLOT multiplied by LINENUMBERSLOT, example with a slot of 500:
            //101/500 = ceiling 0.202 = 1
            //401/500 = ceiling 0.802 = 1
            //501/500 = ceiling 1.002 = 2 and so on
            decimal x = LINENUMBERSLOT;
            // Decimal division keeps the fraction for Math.Ceiling, whereas integer division would
            // truncate 101/100 to 1 and file offset 101 under key 100.
            decimal index = Math.Ceiling(start / x);
            if (index == 0) // only when start is 0, on this case we should let LINENUMBERSLOT key as the first key of our map
                return LINENUMBERSLOT;
            else
                return (int)index * LINENUMBERSLOT;
        }

        /// <summary>
        /// Builds the map in one pass with the current slot; a non-empty source replaces any
        /// earlier map, while null or empty input leaves the earlier map in place.
        /// </summary>
        public void CreateLineNumbersForSourceCode(string sourceCode)
        {
            if (string.IsNullOrEmpty(sourceCode))
                return;

            LineNumberMap = new Dictionary<int, List<LineInfo>>();

            // A line is recorded when its '\n' is reached, and text after the last newline is
            // recorded as a final line. Line numbers start at 1, and Stop is the offset of the
            // newline itself, or of the last character for a final line without one.
            int i = -1;
            int lineStart = 0;
            int lineCount = 0;
            foreach (char c in sourceCode)
            {
                i++;
                if (c == '\n')
                {
                    lineCount++;
                    LineInfo lineInfo = new LineInfo()
                    {
                        Start = lineStart,
                        Stop = i,
                        Line = lineCount
                    };
                    AddLineInfo(lineInfo);
                    lineStart = i + 1;
                }
            }

            // Text ending in '\n' adds no empty final line, since lineStart then equals the
            // length.
            if (lineStart < sourceCode.Length)
            {
                lineCount++;
                AddLineInfo(new LineInfo()
                {
                    Start = lineStart,
                    Stop = i,
                    Line = lineCount
                });
            }

            //lineCount is the last line number result of the loop (on this case is equals to Line property of last line info , is the same thing)
            TOTALLINES = lineCount;
        }
        /// <summary>
        /// Returns the first line whose inclusive Start to Stop range holds the offset, or null
        /// when no map is built or no line holds it.
        /// </summary>
        public LineInfo GetLineNumber(int start)
        {
            if (LineNumberMap == null)
                return null;

            List<LineInfo> lines = null;
            int key = GetNearestLineKey(start);
            if (!LineNumberMap.TryGetValue(key, out lines))
                return null;

            return lines.FirstOrDefault(l => start >= l.Start && start <= l.Stop);
        }

        //testing purposes
        public int GetLineMapperCount()
        {
            // Otherwise the count is the number of buckets, not lines.
            if (LineNumberMap == null)
                return -1;

            return LineNumberMap.Count;
        }
        //testing purposes
        public int GetLineNumberSlot()
        {
            return LINENUMBERSLOT;
        }
        //testing purposes
        public int GetTotalLinesCount()
        {
            return TOTALLINES;
        }
        /// <summary>
        /// Collects all lines before filing any, so the slot can be chosen from the line count
        /// first; keys built with the old slot would not match later lookups.
        /// </summary>
        public void CreateLineNumbersForSourceCodeEx(string sourceCode)
        {
            if (string.IsNullOrEmpty(sourceCode))
                return;

            LineNumberMap = new Dictionary<int, List<LineInfo>>();

            List<LineInfo> lines = new List<LineInfo>();
            int i = -1;
            int lineStart = 0;
            int lineCount = 0;
            foreach (char c in sourceCode)
            {
                i++;
                if (c == '\n')
                {
                    lineCount++;
                    LineInfo lineInfo = new LineInfo()
                    {
                        Start = lineStart,
                        Stop = i,
                        Line = lineCount
                    };
                    lines.Add(lineInfo);
                    lineStart = i + 1;
                }
            }

            if (lineStart < sourceCode.Length)
            {
                lineCount++;
                lines.Add(new LineInfo()
                {
                    Start = lineStart,
                    Stop = i,
                    Line = lineCount
                });
            }

            TOTALLINES = lines.Count;

            //when the lines count exceeds the default slot, the slot is redefined from the total lines count
            if (TOTALLINES > LINENUMBERSLOT)
            {
                // The new slot stays in the field for later builds and lookups on this instance,
                // including CreateLineNumbersForSourceCode.
                LINENUMBERSLOT = GetLINENUMBERSLOT(TOTALLINES);
            }

            foreach (LineInfo item in lines)
                AddLineInfo(item);
        }
        /// <summary>
        /// With slot 100, 250 lines give remainder 50 and slot 5000, 300 lines keep 100, and 101
        /// lines give 1 * 100 = 100.
        /// </summary>
        private int GetLINENUMBERSLOT(int totalLines)
        {
            int slot = totalLines % LINENUMBERSLOT;
            if (slot == 0)
                return LINENUMBERSLOT;
            return slot * LINENUMBERSLOT;
        }
    }
    public class VECSharpEnumHelpers
    {
        /// <summary>
        /// Yields every member of T whose bits are all set in mask, in Enum.GetValues order; a zero
        /// member always passes HasFlag, so with None=0, A=1, B=2, C=4 and mask A|C the result is
        /// None, A, C.
        /// </summary>
        public static IEnumerable<T> MaskToList<T>(Enum mask)
        {
            // This type check runs at the call, but HasFlag runs lazily during enumeration, where
            // a mask of another enum type throws ArgumentException.
            if (!typeof(T).IsSubclassOf(typeof(Enum)))
                throw new ArgumentException();

            return Enum.GetValues(typeof(T)).Cast<Enum>().Where(m => mask.HasFlag(m)).Cast<T>();
        }
    }
}
