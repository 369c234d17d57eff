/*
 * Typed wrapper over the generic entity cache for VGIInformation items, keyed by each item's Id.
 * The indexer and the Set, Get and Remove overloads all forward to base-class methods, so callers
 * can pass just the item and let its Id supply the key.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    internal class VGCraftCacheVGIInformation<T> : VGCraftCacheGenericEntity<T> where T : VGIInformation
    {

        public VGCraftCacheVGIInformation(VGEntityStorage entity, TimeSpan duration) : base(entity, duration)
        {
        }

        public new T this[Guid id]
        {
            get
            {
                return Get(id);
            }
            set
            {
                Set(value, id);
            }
        }

        internal new List<T> ToList()
        {
            // ConvertAll with an identity lambda returns a new list holding the same item
            // references.
            return base.ToList().ConvertAll((T infoTmp) => { return infoTmp; });
        }

        /// <summary>
        /// The time is passed on to the base Set unchanged; its meaning is settled there.
        /// </summary>
        public void Set(T vgInfo, DateTime time)
        {
            this.Set(vgInfo, vgInfo.Id, time);
        }

        public void Set(T vgInfo)
        {
            this.Set(vgInfo, vgInfo.Id);
        }

        public T Get(string id)
        {
            return this.GetEntityById(id);
        }

        public T Get(Guid id)
        {
            return this.GetEntityById(id);
        }

        /// <summary>
        /// Removal goes by Id only, not by object identity.
        /// </summary>
        public void Remove(T item)
        {
            this.Remove(item.Id);
        }
    }
}
