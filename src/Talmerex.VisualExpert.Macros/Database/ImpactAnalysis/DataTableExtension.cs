using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;


namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public static class DataTableExtension
    {
        /// <summary>
        /// Rows become dynamic objects whose members are the column names, so exporters can read
        /// cells by name. With ignoreFirstRow set, only the first row is skipped; an empty table
        /// yields an empty sequence.
        /// </summary>
        public static IEnumerable<object> AsEnumerableExport(this DataTable dt, bool ignoreFirstRow = false)
        {
            // Create a new List for DynamicObjects.
            var dynamicDt = new List<object>();

            // Iterate through rows in the DataTable.
            foreach (DataRow row in dt.Rows)
            {
                if (ignoreFirstRow)
                {
                    // Clearing the flag here makes the skip apply to exactly one row.
                    ignoreFirstRow = false;
                    continue;
                }

                // For each row, create a new dictionary
                // with ColumnName as Key, and the cell value as value.
                var expando = new Dictionary<string, object>();
                foreach (DataColumn dc in dt.Columns)
                {
                    // Dots are swapped for pipes so a name like "Table.Col" becomes the single
                    // member "Table|Col". Two columns that differ only by '.' versus '|' would
                    // collide and make Add throw.
                    string key = dc.ColumnName.Replace(".", "|");
                    // The cell value is stored as is, so a database null stays DBNull.Value rather
                    // than becoming null.
                    expando.Add(key, row[dc]);
                }

                // Add dictionary to List.
                dynamicDt.Add(GetDynamicObject(expando));
            }

            // Return result.
            return dynamicDt.AsEnumerable();
        }

        public static object GetDynamicObject(Dictionary<string, object> properties)
        {
            return new DTDynamicObject(properties);
        }

        #region DynamicObject

        /// <summary>
        /// Wraps the dictionary it is given, so the object and the caller's dictionary share the
        /// same storage.
        /// </summary>
        public sealed class DTDynamicObject : DynamicObject
        {
            private readonly Dictionary<string, object> _properties;

            public DTDynamicObject(Dictionary<string, object> properties)
            {
                _properties = properties;
            }

            public override IEnumerable<string> GetDynamicMemberNames()
            {
                return _properties.Keys;
            }

            public override bool TryGetMember(GetMemberBinder binder, out object result)
            {
                // Try to get the named value.
                if (_properties.ContainsKey(binder.Name))
                {
                    result = _properties[binder.Name];
                    return true;
                }

                // If the named value was not found, then return null.
                result = null;
                // Returning false makes dynamic binding throw for an unknown member instead of
                // yielding null.
                return false;
            }

            public override bool TrySetMember(SetMemberBinder binder, object value)
            {
                // Only existing keys can be set. Assigning a new member name fails, so the member
                // set stays fixed to the columns.
                if (_properties.ContainsKey(binder.Name))
                {
                    _properties[binder.Name] = value;
                    return true;
                }

                return false;
            }
        }

        #endregion
    }
}
