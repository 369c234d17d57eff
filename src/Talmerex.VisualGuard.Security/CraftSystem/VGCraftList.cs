using System;
using System.Collections.Generic;

using Newtonsoft.Json;

using Talmerex.VisualGuard.Security.Common.Serializer;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// This class represents a list of objects used in the Craft framework
    /// </summary>
    /// <typeparam name="T">This is the type of object</typeparam>
    [Serializable]
    public class VGCraftList<T> : List<T>, VGIExtendedSerializer
    {
        /// <summary>
        /// Holds the total only once a setter call has marked it; the getter never reports less
        /// than the current Count.
        /// </summary>
        private int _totalRecords = 0;
        private bool _manualSet = false;

        /// <summary>
        /// Default constructor
        /// </summary>
        public VGCraftList()
        {
            // Goes through the setter, so even an empty list counts as manually set, with a stored
            // total of 0.
            this.TotalRecords = 0;
        }

        /// <summary>
        /// Constructor with data
        /// </summary>
        /// <param name="data"></param>
        public VGCraftList(VGCraftList<T> data)
            : base(data)
        {
            this.TotalRecords = data.TotalRecords;
        }

        /// <summary>
        /// Constructor using an IEnumerable collection. This collection can be a patginated
        /// list of object. In this case, the number of item of this list may be lower than the
        /// total number of records that has been found.
        /// </summary>
        /// <param name="data"></param>
        public VGCraftList(IEnumerable<T> data)
            : base(data)
        {
            // A snapshot of the copied count. Items added later still count, because the getter
            // returns the larger of Count and this value.
            this.TotalRecords = this.Count;
        }

        /// <summary>
        /// Constructor from an IEnumerable object and the total number of record
        /// This constructor is used for enumeration that contains partial data due to
        /// pagination.
        /// </summary>
        /// <param name="data">The list of data to copy</param>
        /// <param name="totalRecords">The total numner of records that have been found</param>
        public VGCraftList(IEnumerable<T> data, int totalRecords)
            : this(data)
        {
            this.TotalRecords = totalRecords;
            // Already set by the setter. The flag keeps a total larger than this page's Count.
            this._manualSet = true;
        }

        /// <summary>
        /// The total number of items found. This is the max value between the current list count and the total that has been set
        /// </summary>
        public int TotalRecords
        {
            get
            {
                // Every constructor assigns TotalRecords, so the result is effectively max(Count,
                // stored total).
                int innerList = this.Count;
                if (innerList > this._totalRecords)
                {
                    return innerList;
                }
                else if (this._manualSet)
                {
                    return this._totalRecords;
                }
                else
                    return innerList;
            }
            set
            {
                this._manualSet = true;
                this._totalRecords = value;
            }
        }

        /// <summary>
        /// This method returns a new VGCraftList with the parameter pagesize.
        /// </summary>
        /// <param name="pageIndex">The index of the page</param>
        /// <param name="pagesize">The size of a page</param>
        /// <returns>A paginated list</returns>
        public VGCraftList<T> GetByPageIndexAndSize(int pageIndex, int pagesize)
        {
            // Page 0 with an Int32.MaxValue size means the whole list, returned as a copy that
            // keeps TotalRecords.
            if (pageIndex == 0 && pagesize == Int32.MaxValue)
            {
                return new VGCraftList<T>(this);
            }
            else
            {
                // Computed as a long so the product cannot overflow int. For example, 50000 *
                // 50000 = 2.5e9.
                long first = (long)pageIndex * pagesize;
                // A page past the end gives an empty list whose TotalRecords is 0. A page starting
                // exactly at Count gives an empty range that keeps the total.
                if (this.Count < first)
                {
                    return new VGCraftList<T>();
                }
                else
                {
                    int start = Convert.ToInt32(first);
                    // With 25 items, page 2 and size 10: start 20, count 5, and TotalRecords stays
                    // 25.
                    var range = this.GetRange(start, Math.Min(pagesize, this.Count - start));
                    return new VGCraftList<T>(range, this.TotalRecords);
                }
            }
        }

        /// <summary>
        /// Method returning the first object. This is a method in replacement to
        /// the LINQ method to conserve the extended properties.
        /// </summary>
        /// <returns>The first object or the default value if the list is empty</returns>
        public T FirstOrDefault()
        {
            if (this.Count == 0) return default(T);
            return this[0];
        }

        /// <summary>
        /// Method used to write the extended properties using the serialization manager.
        /// </summary>
        /// <param name="manager">Serialization manager</param>
        public void SetExtendedProperties(VGExtendedSerializeManager manager)
        {
            // The key name must match the one read in GetExtendedProperties.
            manager.SetPropertyValue<int>("TotalRecords", this.TotalRecords);
        }

        /// <summary>
        /// Method used to read the extended properties using the serialization manager.
        /// </summary>
        /// <param name="manager">Serialization manager</param>
        public void GetExtendedProperties(VGExtendedSerializeManager manager)
        {
            this.TotalRecords = manager.GetPropertyValue<int>("TotalRecords");
        }
    }
}
