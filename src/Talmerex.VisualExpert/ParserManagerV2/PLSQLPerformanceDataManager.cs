/*
 * Holds three static caches of performance statistics keyed by parser items: a per-item flag map,
 * a per-item performance result map, and a two-level map from a parent item and a link destination
 * to a target item. Every method reads the static dictionaries directly, so Initialize must run
 * before any get or set. Cleanup sets them to null, so Initialize has to run again before the
 * caches are used after it. The caches are shared by the whole process and no method takes a lock.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PLSQLPerformanceDataManager
    {
        #region Properties

        public static Dictionary<VESqlServerItem, bool> PerformanceStatisticDataRecursionCache { get; private set; }

        public static Dictionary<VESqlServerItem, VEPerformanceItem> PerformanceStatisticDataCache { get; private set; }

        public static Dictionary<VEParserItemBase, Dictionary< VEParserItemBase, VEParserItemBase>> PerformanceStatisticItemsCache { get; private set; }

        #endregion

        #region Init/Clear methods

        /// <summary>
        /// Replaces all three dictionaries with new empty ones and drops anything cached before.
        /// </summary>
        public static void Initialize()
        {
            PerformanceStatisticDataRecursionCache = new Dictionary<VESqlServerItem, bool>();
            PerformanceStatisticDataCache = new Dictionary<VESqlServerItem, VEPerformanceItem>();
            PerformanceStatisticItemsCache = new Dictionary<VEParserItemBase, Dictionary<VEParserItemBase, VEParserItemBase>>();
        }

        #endregion

        #region Recursion Methods
        /// <summary>
        /// Returns true only when the key was set and not removed since then; an unknown key gives
        /// false.
        /// </summary>
        public static bool GetFromPerformanceDataRecursionCache(VESqlServerItem key)
        {
            if (!PerformanceStatisticDataRecursionCache.TryGetValue(key, out var result))
                return false;

            return result;
        }

        public static void SetToPerformanceDataRecursionCache(VESqlServerItem key)
        {
            PerformanceStatisticDataRecursionCache[key] = true;
        }

        /// <summary>
        /// Stores false instead of deleting the entry, so the key stays in the dictionary and a
        /// later Get returns false, the same as for an unknown key.
        /// </summary>
        public static void RemoveFromPerformanceDataRecursionCache(VESqlServerItem key)
        {
            PerformanceStatisticDataRecursionCache[key] = false;
        }
        #endregion

        #region PerformanceStatisticDataCache Methods

        /// <summary>
        /// isFound tells a missing key apart from a key stored with a null value; both cases return
        /// null.
        /// </summary>
        public static VEPerformanceItem GetFromPerformanceDataCache(VESqlServerItem key, out bool isFound)
        {            
            VEPerformanceItem result;
            isFound = PerformanceStatisticDataCache.TryGetValue(key, out result);
            return result;
        }

        /// <summary>
        /// Overwrites any earlier value stored for the same key.
        /// </summary>
        public static void SetToPerformanceDataCache(VESqlServerItem key, VEPerformanceItem pData)
        {
            PerformanceStatisticDataCache[key] = pData;
        }
        #endregion

        #region PerformanceStatisticItemsCache Methods

        /// <summary>
        /// Looks up the inner map for parentItem, then the target stored in it for
        /// linkDestinationItem; a null argument or a miss at either level gives null.
        /// </summary>
        public static VEParserItemBase GetFromPerformanceItemsCache(VEParserItemBase parentItem, VEParserItemBase linkDestinationItem)
        {
            if (parentItem == null || linkDestinationItem == null)
                return null;

            Dictionary<VEParserItemBase, VEParserItemBase> targetItemsMap;
            if (PerformanceStatisticItemsCache.TryGetValue(parentItem, out targetItemsMap))
            {
                VEParserItemBase destinationItem;
                if (targetItemsMap.TryGetValue(linkDestinationItem, out destinationItem))
                {
                    return destinationItem;
                }                
            }
            return null;
        }
        
        /// <summary>
        /// Creates the inner map the first time a parent is seen; for a known parent, a repeated
        /// link destination overwrites its earlier target. A null parent or link destination is
        /// ignored, but a null targetItem is stored.
        /// </summary>
        public static void SetToPerformanceItemsCache(VEParserItemBase parentItem, VEParserItemBase linkDestinationItem,VESqlServerItem targetItem)
        {
            if (parentItem == null || linkDestinationItem == null)
                return;

            Dictionary<VEParserItemBase, VEParserItemBase> targetItemsMap;
            if (!PerformanceStatisticItemsCache.TryGetValue(parentItem, out targetItemsMap))
            {
                targetItemsMap = new Dictionary<VEParserItemBase, VEParserItemBase>();
                targetItemsMap.Add(linkDestinationItem, targetItem);
                PerformanceStatisticItemsCache.Add(parentItem, targetItemsMap);
            }
            else
            {
                targetItemsMap[linkDestinationItem] = targetItem;
            }
        }

        #endregion

        public static void Cleanup()
        {
            PerformanceStatisticDataRecursionCache = null;
            PerformanceStatisticDataCache = null;
            PerformanceStatisticItemsCache = null;
        }
    }
}
