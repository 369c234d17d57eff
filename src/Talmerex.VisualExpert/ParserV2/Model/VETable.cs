/*
 * Holds a table's ID, columns and name, creating the column list and name object so a new table
 * starts with both non-null.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    public class VETable
    {
        public string ID { get; set; }
        public List<VEColumn> Columns { get; set; }
        public VESqlName Name { get; set; }
        public VETable()
        {
            this.Columns = new List<VEColumn>();
            this.Name = new VESqlName();
        }
    }
}
