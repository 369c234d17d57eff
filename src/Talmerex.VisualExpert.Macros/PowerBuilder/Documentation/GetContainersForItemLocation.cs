/*
 * Walks up an item's SqlHierarchyId one level at a time and collects the ancestors that count as
 * containers, returning them outermost first with the item last. Each ancestor is looked up in an
 * instance cache keyed by project id, analysis id and hierarchy id string. Only cache misses query
 * the database, through a connection opened on the first miss and disposed in the finally block.
 * Clone hands its cache to the copy, SetCacheMacroResult caps it at 2000 entries, and ResetCaching
 * empties it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{

    public class GetContainersForItemLocation : CommonMacroBase
    {
        public GetContainersForItemLocation() : base("PB_GetContainersForItemLocation", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Undefined;
        }

        /// <summary>
        /// The clone gets this instance's cachingMacroResult, so clones fill and read the same
        /// cache instead of starting empty.
        /// </summary>
        public override VEMacroBase Clone()
        {
            var macro = base.Clone() as GetContainersForItemLocation;
            macro.cachingMacroResult = this.cachingMacroResult;
            return macro;
        }

        /// <summary>
        /// A static counter shared by all instances, raised atomically once per database lookup of
        /// an ancestor.
        /// </summary>
        private static int CountSql = 0;
        /// <summary>
        /// A per-instance lock that serialises the check, add and trim steps in
        /// SetCacheMacroResult.
        /// </summary>
        private object LOCK = new object();
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Prefixing every key with project and analysis ids keeps entries from different
            // projects or analyses apart in the shared cache.
            string keyPrefix = $"{Engine.CurrentProject.Id}_{Engine.AnalyseId}_";
            string keyItem = keyPrefix + veitem.HierarchyId.ToString();

            // The veitem is saved into the macroresult;
            SetCacheMacroResult(keyItem, new DocumentationResultItem(veitem));

            // The list of containers
            List<VEItemUI> lst = new List<VEItemUI>();
            lst.Add(veitem);

            // Condition on level
            bool highLevelReached = true;
            SqlConnection connection = null;

            VEItemUI currentVeItem = veitem;
            SqlHierarchyId currentHierarchyid = currentVeItem.GetSqlHierarchyId();


            // Each pass moves up exactly one level, so the item's level is an upper bound on the
            // number of passes.
            int maxLevel = currentHierarchyid.GetLevel().Value;
            int i = 0;
            try
            {
            while (i < maxLevel)
            {
                i++;

                // The root at level 0 is never fetched. For an item at level 3, the parents at
                // levels 2 and 1 are examined, and the next pass stops because the current id is
                // at level 1.
                if (currentHierarchyid.GetLevel() <= 1)
                {
                    highLevelReached = false;
                    break;
                }

                // Get the parent
                currentHierarchyid = currentHierarchyid.GetAncestor(1);
                string id = currentHierarchyid.ToString();

                // try to get cache
                string keyHierarchyId = keyPrefix + id;

                // A cache hit skips both the connection and the SQL lookup for this ancestor.
                DocumentationResultItem item = GetCacheResult(keyHierarchyId);

                if (item == null)
                {
                    // Init connextion
                    if (connection == null)
                    {
                        // The connection is created only on the first cache miss, so a walk served
                        // entirely from the cache opens none.
                        connection = GetNewConnection();
                    }

                    System.Threading.Interlocked.Increment(ref CountSql);
                    var tmpItem = GetVeItemById(connection, currentHierarchyid.ToString());

                    // An ancestor missing from the database is neither cached nor listed. The walk
                    // still continues upward because currentHierarchyid has already moved to it.
                    if (tmpItem == null)
                    {
                        continue;
                    }
                    item = new DocumentationResultItem(tmpItem);
                    // The key is built from the fetched item's own HierarchyId rather than from
                    // keyHierarchyId.
                    string keyItemHierarchyId = keyPrefix + tmpItem.HierarchyId;
                    SetCacheMacroResult(keyItemHierarchyId, item);
                }

                // Items of these types stay in the cache but are left out of the result, so later
                // walks skip them without another query.
                if (item.Type == VEItemType.PbComplexObject || item.Type == VEItemType.PBParameter || item.Type == VEItemType.None)
                {
                    continue;
                }

                lst.Add(item.GetVEItem());
            }
            }
            finally
            {
            // Runs even when a lookup throws, so a lazily opened connection is always disposed.
            if (connection != null)
            {
                connection.Dispose();
            }
            }

            // The item went in first and its ancestors followed nearest first; reversing puts the
            // outermost ancestor first and the item last.
            lst.Reverse();
            return lst;
        }

        /// <summary>
        /// The outer check avoids taking the lock when the key is already present. The inner check
        /// repeats it because another thread may have added the key meanwhile. Past 2000 entries,
        /// the first key the dictionary enumerates is removed, bringing the count back to 2000.
        /// </summary>
        private void SetCacheMacroResult(string key, DocumentationResultItem results)
        {
            if (!this.cachingMacroResult.ContainsKey(key))
            {
                lock (LOCK)
                {
                    if (!this.cachingMacroResult.ContainsKey(key))
                    {
                        this.cachingMacroResult.Add(key, results);
                    }

                    if (2000 < this.cachingMacroResult.Count)
                    {
                        this.cachingMacroResult.Remove(this.cachingMacroResult.First().Key);
                    }
                }
            }
        }


        /// <summary>
        /// Returns null on a miss, which the caller treats as a signal to query the database.
        /// </summary>
        private DocumentationResultItem GetCacheResult(string key)
        {
            DocumentationResultItem item;
            if (this.cachingMacroResult.TryGetValue(key, out item))
            {
                return item;
            }
            else
                return null;

        }

        public override void ResetCaching()
        {
            // The cache is shared with clones, so clearing it here empties theirs as well.
            this.cachingMacroResult.Clear();
        }
    }
}
