/*
 * Collects SQL Server statement items into one ordered group, which starts either empty or with a
 * first item added through the same AddStatement path used later.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;



namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VEDMLStatementGroup
    {
        public List<VESqlServerItem> DMLStatementItems { get; set; }

        public VEDMLStatementGroup()
        {
            DMLStatementItems = new List<VESqlServerItem>();
        }

        public VEDMLStatementGroup(VESqlServerItem item):this()
        {
            AddStatement(item);
        }

        internal void AddStatement(VESqlServerItem item)
        {
            DMLStatementItems.Add(item);
        }
    }
}
