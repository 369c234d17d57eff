/*
 * Holds one table source found in a statement: its name, its alias and the link that stands for
 * it, plus the full list of links of its expression, which is null for derived tables.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class TableLinkData
    {
        public List<VESqlServerLink> TableLinks { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public VESqlServerLink TableLink { get; set; }

        public TableLinkData(List<VESqlServerLink> tableLinks)
        {
            TableLinks = tableLinks;            
        }

        public void AddTableLink(string tableName, string tableAlias, VESqlServerLink link)
        {
            Name = tableName;
            TableLink = link;
            Alias = tableAlias;
        }
    }
}
