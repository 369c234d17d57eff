/*
 * Holds one table source of a statement: the parsed chain of links, plus the name, alias and final
 * link that AddTableLink records for it.
 */
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class TSqlTableLinkData
    {
        public List<VETSqlServerLink> TableLinks { get; set; }
        public String Name { get; set; }
        public String Alias { get; set; }
        public VETSqlServerLink TableLink { get; set; }

        public TSqlTableLinkData(List<VETSqlServerLink> tableLinks)
        {
            this.TableLinks = tableLinks;
        }

        /// <summary>
        /// Each call overwrites the previous name, alias and link, so the object describes one
        /// table at a time.
        /// </summary>
        public void AddTableLink(string tableName, string tableAlias, VETSqlServerLink link)
        {
            // if statement sub query, tables names are replaced by LinkID in string
            Name = tableName;
            TableLink = link;
            this.Alias = tableAlias;
        }

    }
}
