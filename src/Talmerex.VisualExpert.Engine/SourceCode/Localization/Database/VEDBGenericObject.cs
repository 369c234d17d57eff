/*
 * Holds the identity of one database object (name, owner, object type, database) plus flags and a
 * free-form value, which the filters in this namespace test through IsMatch.
 */
using System.Diagnostics;


namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    [DebuggerDisplay("{DbType} Name: {Name}      Owner:{Owner}")]
    public class VEDBGenericObject
    {


        internal VEDBGenericObject(string name, string owner, DatabaseObjectType dbType)
        {
            this.Name = name;
            this.Owner = owner;
            this.DbType = dbType;

        }
        public string Owner { get; set; }
        public string Name { get; set; }
        public DatabaseObjectType DbType { get; set; }

        public bool IsDBSystem { get; set; }
        /// <summary>
        /// Rebuilt on each read; for example type Table, database SALES, owner APP and name ORDERS
        /// give "Table:SALES_APP_ORDERS".
        /// </summary>
        public string UniqueId { get { return $"{DbType}:{DatabaseName}_{Owner}_{Name}"; } }
        public string DatabaseName { get; set; }
        public object DatabaseId { get; set; }

        public string CustomValue { get; set; }

    }
}
