// Stand-in for DevExtreme.AspNet.Data (not served): the answer of a load, in the shape the DevExtreme client reads.
using System.Collections;

namespace DevExtreme.AspNet.Data.ResponseModel
{
    public class LoadResult
    {
        public IEnumerable data { get; set; }

        public int totalCount { get; set; } = -1;
    }
}
