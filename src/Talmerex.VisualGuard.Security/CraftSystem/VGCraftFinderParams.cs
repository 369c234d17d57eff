/*
 * Pairs a typed search key with the keyed finder parameters held by VGCraftParams. The paging
 * constructor stores page index and page size as ordinary parameters. On serialization, SearchType
 * is written into the same versioned value store that the base class writes out.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    [Serializable]
    public class VGCraftFinderParams<T> : VGCraftParams, ISerializable
    {
        public VGCraftFinderParams(T searchType)
            : base()
        {
            this.SearchType = searchType;
        }

        /// <summary>
        /// Runs the one-argument constructor first, then stores page index and page size through
        /// Set, so they can be read back with Get or checked with HasParam.
        /// </summary>
        public VGCraftFinderParams(T searchType, int pageIndex, int pageSize)
            : this(searchType)
        {
            this.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            this.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
        }

        #region Serialization
        /// <summary>
        /// Runs after the base constructor has rebuilt _serializationValues from info, which is why
        /// SearchType can already be read from that store here.
        /// </summary>
        private VGCraftFinderParams(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Versionned* serialization value handling
			this.SearchType = _serializationValues.GetValue<T>("SearchType");
		}

        /// <summary>
        /// The class lists ISerializable again, so for this type the formatter calls this method,
        /// not the base one. SearchType must be in the store before base.GetObjectData passes the
        /// store to info.
        /// </summary>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            // Manage Serialization value
            this._serializationValues.SetValue("SearchType", this.SearchType);

            base.GetObjectData(info, context);
		}
		#endregion

        public T SearchType { get; set; }
    }

}
