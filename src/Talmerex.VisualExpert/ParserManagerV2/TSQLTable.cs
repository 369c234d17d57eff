/*
 * Models a table source by name and alias; when it wraps a subquery, its columns come from that
 * subquery's output, and otherwise it reports no columns.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class TSQLTable
    {
        public string Name { get; set; }
        public string Alias { get; set; }

        public TSQLQueryOutput SubQuery { get; set; }

        public List<TSQLColumn> Columns()
        {
            if (SubQuery != null)
                return SubQuery.GetAllColumns(false);
            else
                return new List<TSQLColumn>();
        }

    }
}
