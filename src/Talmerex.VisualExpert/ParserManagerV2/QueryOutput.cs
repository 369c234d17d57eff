/*
 * Gathers a query's select-list entries and its table sources, then builds the output column list.
 * In that list, a star entry is expanded into the columns of the query's tables. AddToColumns
 * filters and converts the raw parser objects, AddToTables appends sources, and GetAllColumns
 * combines both. Tables should therefore be complete before GetAllColumns runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class QueryOutput
    {
        public List<SQLColumn> Columns { get; set; }
        public List<SQLTable> Tables { get; set; }
        public List<VEPlSqlServerLink> AncestorLinks { get; set; }
        /// <summary>
        /// Stays null until AddToColumns meets a SQLColumnExtended that carries constraints.
        /// </summary>
        public List<VESqlServerItem> TableConstraints { get; set; }

        public QueryOutput()
        {
            Tables = new List<SQLTable>();
            Columns = new List<SQLColumn>();
            AncestorLinks = new List<VEPlSqlServerLink>();
        }

        /// <summary>
        /// Null is ignored. A bare IToken becomes a column spanning just that token. A
        /// SQLColumnExtended contributes only its table constraints, never a column. Any other
        /// object is cast to SQLColumn, which throws when it is not one.
        /// </summary>
        public void AddToColumns(object token)
        {
            if (token != null)
            {
                if (token is IToken)
                {
                    ParserRuleReturnScope<IToken> scope = new ParserRuleReturnScope<IToken>();
                    scope.Start = (IToken)token;
                    scope.Stop = (IToken)token;
                    SQLColumn column = new SQLColumn(scope);

                    Columns.Add(column);
                }
                else
                {
                    if (token is SQLColumnExtended)
                    {
                        SQLColumnExtended col = (SQLColumnExtended)token;

                        if (col.TableConstraints != null && col.TableConstraints.Count > 0)
                        {
                            if (TableConstraints == null)
                                TableConstraints = new List<VESqlServerItem>();
                            TableConstraints.AddRange(col.TableConstraints);
                        }
                    }
                    else
                    {
                        SQLColumn column = (SQLColumn)token;

                        // A column with neither parts nor a name is dropped.
                        if (column.ColumnParts != null || !string.IsNullOrEmpty(column.Name))
                            Columns.Add(column);
                    }
                }
            }
        }

        public void AddToTables(List<SQLTable> tables)
        {
            if (tables != null && tables.Count > 0)
            {
                Tables.AddRange(tables);
            }
        }

        /// <summary>
        /// For example, take Columns [a.*, x] and Tables [T1 a, T2 b]. Here a.* is tagged "T1 a",
        /// and the list becomes x, then the columns of T1 and T2, then a.*. Star expansion takes
        /// every table, whatever the alias. With IsXMLOrObjectTypTable set, non-star columns are
        /// left out of the list, but they still decide whether the star entries are appended.
        /// </summary>
        public List<SQLColumn> GetAllColumns(bool IsXMLOrObjectTypTable = false)
        {
            List<SQLColumn> listAllColumns = new List<SQLColumn>();
            List<SQLColumn> listStarColumns = new List<SQLColumn>();
            bool foundStar = false;
            string tableList = string.Empty;

            foreach (SQLColumn column in this.Columns)
            {
                try
                {
                    if (IsStartColumn(column.Name))
                    {
                        if (this.Tables.Count > 0)
                        {
                            if (column.Attributes == null)
                                column.Attributes = new List<VEParserAttributeBase>();

                            // catch table alias for the column (ex.  n.* -> alias 'n')
                            string strAlias = (column.Name.IndexOf(".") > 0 ? column.Name.Split('.')[0].Trim() : string.Empty);

                            // With no alias, the filter compares each table's Alias with itself,
                            // so every table is listed. With an alias such as "n", only tables
                            // whose Alias equals "n" exactly are listed. Each entry is "Name
                            // Alias", or just "Name".
                            tableList = string.Join(",", Tables.Where(x => x.Alias == (!string.IsNullOrEmpty(strAlias) ? strAlias : x.Alias)).Select(x => (x.Name + ((x.Alias != null) ? (" " + x.Alias.ToString()) : "")).Trim()).ToList());

                            if (!String.IsNullOrEmpty(tableList))
                                column.SetAttribute(VEAttributeType.TargetTables, tableList);
                        }

                        listStarColumns.Add(column);
                        foundStar = true;
                    }
                    else
                    {
                        if (!IsXMLOrObjectTypTable)
                        {
                            listAllColumns.Add(column);
                        }
                    }
                }
                catch (Exception ex)
                {
                    string exEx = ex.ToString();
                    throw;
                }
            }

            if (foundStar)
            {
                foreach (SQLTable table in this.Tables)
                {
                    List<SQLColumn> columns = table.Columns();
                    listAllColumns.AddRange(columns);
                }
            }
            //sometimes we may have a * confuse (only digit a CTE query for exemple) in this case columns is liste of * and "t" and* and "t" is empty
            if (listAllColumns.Count == 0 || this.Columns.Any(x => !IsStartColumn(x.Name)))
                listAllColumns.AddRange(listStarColumns);

            return listAllColumns;
        }

        /// <summary>
        /// Matches "*" and any name ending in "*", such as "n.*". The name must not be null.
        /// </summary>
        private bool IsStartColumn(string value)
        {
            return value.Equals("*", StringComparison.Ordinal) || value.EndsWith("*", StringComparison.Ordinal);
        }
    }
}
