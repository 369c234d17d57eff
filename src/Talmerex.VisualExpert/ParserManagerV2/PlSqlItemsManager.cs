/*
 * Two single shared instances hand out numbers to the parser. PLSQLItemsManager keeps one counter,
 * and NextValue returns 1, 2, 3 and so on until Reset starts it over. PLSQLSourceHierarchyManager
 * keeps a running start index for each hierarchy id, which Fill can seed from stored links and
 * Clear empties. Each class guards its state with its own static lock object, so concurrent
 * callers of these methods never get the same value twice.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public sealed class PLSQLItemsManager
    {
        static readonly object CounterLocker = new object();
        static readonly PLSQLItemsManager instance = new PLSQLItemsManager();

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the type from being marked
        /// beforefieldinit, so the static instance is created when the class is first used.
        /// </summary>
        static PLSQLItemsManager()
        {
        }

        PLSQLItemsManager()
        {
            Counter = 0;
        }

        public static PLSQLItemsManager Instance
        {
            get
            {
                return instance;
            }
        }

        long Counter
        {
            get;
            set;
        }

        /// <summary>
        /// The increment and the read happen under one lock, so two threads never see the same
        /// value. The first call after construction or Reset returns 1.
        /// </summary>
        public long NextValue()
        {
            Int64 value;
            lock (CounterLocker)
            {
                Counter++;
                value = Counter;
            }
            return value;
        }

        public void Reset()
        {
            lock (CounterLocker)
            {
                Counter = 0;
            }
        }
    }

    public sealed class PLSQLSourceHierarchyManager
    {
        static readonly object DictionaryLocker = new object();
        static readonly PLSQLSourceHierarchyManager instance = new PLSQLSourceHierarchyManager();

        static PLSQLSourceHierarchyManager()
        {
        }

        PLSQLSourceHierarchyManager()
        {
            // This dictionary uses the default comparer, so hierarchy ids here are matched
            // case-sensitively.
            SourceHierarchyItems = new Dictionary<string, int>();
        }

        public static PLSQLSourceHierarchyManager Instance
        {
            get
            {
                return instance;
            }
        }

        public Dictionary<string, int> SourceHierarchyItems
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the current start index for hierarchyId and then advances it by childCount.
        /// First call for a key returns 0 and stores childCount, so the next call returns childCount.
        /// Example: calls with 3, 2 and 1 return 0, 3, 5.
        /// </summary>
        public int NextValue(string hierarchyId, int childCount)
        {
            lock (DictionaryLocker)
            {
                int index = -1;
                if (SourceHierarchyItems.TryGetValue(hierarchyId, out index))
                {
                    SourceHierarchyItems[hierarchyId] += childCount;
                    return index;
                }
                else
                {
                    SourceHierarchyItems[hierarchyId] = childCount;
                    return 0;
                }
            }
        }

        public void Clear()
        {
            lock (DictionaryLocker)
            {
                // Swaps in a new dictionary rather than emptying the old one, so a reference taken
                // earlier through the property keeps the old entries.
                SourceHierarchyItems = new Dictionary<string, int>();
            }
        }

        internal void Fill(List<VESourceCodeParserLocation> sourceCodeFiles)
        {
        }

        /// <summary>
        /// Replaces all counters with values taken from the links: each link's source hierarchy id
        /// maps to its ReferencingID parsed as an int. A later link with the same id overwrites an
        /// earlier one. Example: a stored "7" makes the next NextValue for that id return 7.
        /// </summary>
        internal void Fill(List<VELink> list)
        {
            Clear();
            if (list == null || list.Count == 0)
                return;
            lock (DictionaryLocker)
            {
                foreach (VELink item in list)
                {
                    SourceHierarchyItems[item.Source.HierarchyId] = ConvertToInt(item.ReferencingID);                    
                }
            }
        }

        /// <summary>
        /// Text that does not parse, including null, yields 0, so that hierarchy starts again from
        /// index 0.
        /// </summary>
        int ConvertToInt(string count)
        {
            int value = 0;
            int.TryParse(count, out value);
            return value;
        }
    }
}
