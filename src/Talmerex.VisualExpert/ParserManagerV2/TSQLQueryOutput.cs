/*
 * Collects the columns and tables of one parsed query and builds the final list of output columns.
 * Star columns get special handling: each gets an attribute listing the tables it may refer to,
 * and their presence pulls in every table's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	public class TSQLQueryOutput
	{
        public List<TSQLColumn> Columns { get; set; }

        public List<TSQLTable> Tables { get; set; }

        public TSQLQueryOutput()
        {
            Tables  = new List<TSQLTable>();
            Columns = new List<TSQLColumn>();
        }

        /// <summary>
        /// Null or empty lists are ignored.
        /// </summary>
        public void AddToTables(List<TSQLTable> tables)
        {
            if (tables != null && tables.Count > 0)
            {
                Tables.AddRange(tables);
            }
        }

        // OBJECTS
        public List<TSQLColumn> GetAllColumns(Boolean IsXMLOrObjectTypTable = false)
        {
            List<TSQLColumn> rtn = new List<TSQLColumn>();
            List<TSQLColumn> wildcardColumnsList = new List<TSQLColumn>();
            Boolean isWildcardAdded = false;

            
            foreach (TSQLColumn col in this.Columns)
            {
                try
                {
                    if (this.IsStartColumn(col.Name))
                    {
                        if (Tables.Count > 0)
                        {
                            if (col.Attributes == null) col.Attributes = new List<VEParserAttributeBase>();

                            var tableAliasAttributeValue = string.Empty;
                            // Get Alias
                            string strAlias = col.Name.IndexOf(".") > 0 ? col.Name.Split('.')[0].Trim() : string.Empty;

                            // On parcourt les traitables pour déterminer si la colone est relié á une table
                            tableAliasAttributeValue = string.Join(",", this.Tables.Where(x => x.Alias == ((!string.IsNullOrEmpty(strAlias)) ? strAlias : x.Alias)).Select(x => (x.Name + (x.Alias != null ? " " + x.Alias.ToString() : "")).Trim()));
                            
                            // The attribute is added only when some table matched.
                            if (!string.IsNullOrEmpty(tableAliasAttributeValue))
                                col.SetAttribute(VEAttributeType.WildcardColumnTableAlias, tableAliasAttributeValue);
                        }
                        wildcardColumnsList.Add(col);
                        isWildcardAdded = true;
                        continue;
                    }
                    if (!IsXMLOrObjectTypTable) rtn.Add(col);
                }
                catch (Exception e)
                {
                    string strTest = e.ToString();
                    throw;
                }
                
            }
            
            // Every table's full column list is added, even when a star column's alias pointed at
            // only one table.
            if (isWildcardAdded)
                foreach (TSQLTable t in this.Tables)
                {
                    var columns = t.Columns();
                    rtn.AddRange(columns);
                }

            // Si on n'a pas de colonnes ou que toutes les colonnes sont des * alors on ne l'ajoutera jamais dans le res
            if (rtn.Count == 0 || this.Columns.Any(x => !IsStartColumn(x.Name)) == true  )// /!\ Bonne condition en cas multi select select *, col from
                rtn.AddRange(wildcardColumnsList);
            return  rtn;
        }

        /// <summary>
        /// A bare * and any name ending in *, such as t.*, both count as star columns.
        /// </summary>
        private bool IsStartColumn(string value)
        {
            return "*".Equals(value) || value.EndsWith("*");
        }

        /// <summary>
        /// Only the Column of each return value is kept; the values are added in list order after
        /// any existing columns.
        /// </summary>
        internal void AddColumns(List<TSqlColumnReturnValue> columnList)
        {
            foreach (TSqlColumnReturnValue col in columnList)
            {
                this.Columns.Add(col.Column);
            }
        }

        internal void AddTables(List<TSqlTableReturnValue> tableList)
        {
        }
    }
}
