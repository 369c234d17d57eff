using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.cache
{
    /// <summary>
    /// VGCraftCacheVGIInformation
    /// </summary>
    /// <typeparam name="T"></typeparam>
    class VGCraftCacheVGIInformation<T> : VGCraftCacheGenericEntity<T> where T : VGIInformation
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="duration"></param>
        public VGCraftCacheVGIInformation(VGEntityStorage entity, TimeSpan duration)
            : base(entity, duration)
        {
        }

        /// <summary>
        /// Get or set an entity
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.IndexerName("VGTableItem")]
        public T this[Guid id]
        {
            get
            {
                return Get(id);
            }

            set
            {
                // Stores the value under the indexer key, not under value.Id, so the two can
                // differ.
                base.Set(value, id);
            }
        }

        internal List<T> ToList()
        {
            // This is an identity conversion that returns a new list of the same items.
            return base.ToList().ConvertAll<T>(delegate(T infoTmp)
            {
                return infoTmp;
            });
        }

        /// <summary>
        /// Set all information of entity 
        /// </summary>
        /// <param name="vgInfo"></param>
        public void Set(T vgInfo, DateTime time)
        {
            // The key comes from the entity's own Id, so a null entity throws before anything is
            // stored.
            Set(vgInfo, vgInfo.Id, time);
        }

        /// <summary>
        /// Set all information of entity 
        /// </summary>
        /// <param name="vgInfo"></param>
        public void Set(T vgInfo)
        {
            base.Set(vgInfo, vgInfo.Id);
        }

        /// <summary>
        /// Return one entity
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T Get(String id)
        {
            return GetEntityById(id);
        }

        /// <summary>
        /// Return one entity
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T Get(Guid id)
        {
            return GetEntityById(id);
        }


        /// <summary>
        /// Remove an item
        /// </summary>
        /// <param name="item"></param>
        public void Remove(T item)
        {
            // Removal goes by the item's Id, so any cached entry with the same Id is removed even
            // when it is a different instance.
            Remove(item.Id);
        }
    }
}
