/*
 * Extension helpers: one splits a sequence into fixed-size lists, and the other parses an
 * IVEItem's HierarchyId string into a SqlHierarchyId.
 */
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.API.Helper
{
    internal static class VEListHelper
    {
        /// <summary>
        /// Each chunk is copied with ToList, and the last chunk holds the remainder. For example, 7
        /// items with chunkSize 3 give chunks of 3, 3 and 1, and an empty source gives an empty
        /// result.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> source, int chunkSize)
        {
            var result = new List<IEnumerable<T>>();
            for (int i = 0; i < source.Count(); i += chunkSize)
            {
                var cardinal = (source.Count() - i > chunkSize) ? chunkSize : (source.Count() - i);
                result.Add(source.Skip(i).Take(cardinal).ToList());
            }

            return result;
        }

        internal static SqlHierarchyId GetSqlHierarchyId(this IVEItem veItem)
        {
            return SqlHierarchyId.Parse(veItem.HierarchyId);
        }
    }
}
