// Stand-in for DevExtreme.AspNet.Data (not served): the load options a DevExtreme data source sends with each load
// (paging, sorting, filter), as the console's EndPoints read them.
using System.Collections;

namespace DevExtreme.AspNet.Data
{
    public class DataSourceLoadOptionsBase
    {
        public int Skip { get; set; }

        public int Take { get; set; }

        public bool RequireTotalCount { get; set; }

        public SortingInfo[] Sort { get; set; }

        /// <summary>A filter expression: ["field", "op", value], ["!", expr] or [expr, "and"|"or", expr, ...].</summary>
        public IList Filter { get; set; }
    }

    public class SortingInfo
    {
        public string Selector { get; set; }

        public bool Desc { get; set; }
    }
}
