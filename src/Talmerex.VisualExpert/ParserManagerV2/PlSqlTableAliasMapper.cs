/*
 * Records which server link each table name and each table alias in a PL/SQL statement refers to,
 * so that later lookups can resolve a name or alias back to that link. Map and MapTableName feed
 * two case-insensitive dictionaries through private add helpers. The two Find methods query those
 * dictionaries through PlSqlItemsFinder. The first link recorded for a key is kept, and later
 * links for the same key are ignored.
 */
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Stores the key it was added under next to its link, so an entry found in a dictionary still
    /// carries the spelling it was stored with.
    /// </summary>
    public class PlSqlTableAliasMapperEntry
    {
        #region Constructors

        public PlSqlTableAliasMapperEntry(string key, VEPlSqlServerLink value)
        {
            this.Key = key;
            this.Value = value;
        }

        #endregion 

        #region Properties

        public string Key { get; set; }

        public VEPlSqlServerLink Value { get; set; }
        #endregion 
    }

    public class PlSqlTableAliasMapper
    {
        #region Properties

        /// <summary>
        /// Keys are compared with ordinal rules that ignore case, so "EMP" and "emp" are one entry;
        /// a dictionary assigned through the setter replaces the one the add and find methods use.
        /// </summary>
        public Dictionary<string, PlSqlTableAliasMapperEntry> TableNameMapping2 { get; set; }
        public Dictionary<string, PlSqlTableAliasMapperEntry> TableAliasMapping2 { get; set; }

        #endregion
        
        #region Constructors
        public PlSqlTableAliasMapper()
        {
            this.TableAliasMapping2 = new Dictionary<string, PlSqlTableAliasMapperEntry>(System.StringComparer.OrdinalIgnoreCase);
            this.TableNameMapping2 = new Dictionary<string, PlSqlTableAliasMapperEntry>(System.StringComparer.OrdinalIgnoreCase);
        }
        #endregion // Constructors

        #region Operations

        /// <summary>
        /// Null or empty names are skipped, and a key already present keeps its first link.
        /// </summary>
        private void AddToTableNameMapping(string tableName, VEPlSqlServerLink link)
        {
            if (string.IsNullOrEmpty(tableName)) return;

            Dictionary<string, PlSqlTableAliasMapperEntry> clientTableNameMapping = TableNameMapping2;

            string cleanTableName = tableName;
            // When the name is reported as quoted and upper case, its unquoted form is added as a
            // second key for the same link, so both the quoted and the bare spelling resolve.
            if (PlSqlItemsFinder.IsQuotedName(cleanTableName) && PlSqlItemsFinder.IsUpperCase(cleanTableName))
            {
                cleanTableName = PlSqlItemsFinder.RemoveQuote(cleanTableName);
                if (!clientTableNameMapping.ContainsKey(cleanTableName))
                {
                    clientTableNameMapping.Add(cleanTableName, new PlSqlTableAliasMapperEntry(cleanTableName, link));
                }
            }

            if (!clientTableNameMapping.ContainsKey(tableName))
            {
                clientTableNameMapping.Add(tableName, new PlSqlTableAliasMapperEntry(tableName, link));
            }

        }

        /// <summary>
        /// Follows the same rules as the name helper, applied to the alias dictionary; a null alias
        /// adds nothing, which lets Map be used for tables without an alias.
        /// </summary>
        private void AddToTableAliasMapping(string tableAlias, VEPlSqlServerLink link)
        {
            if (string.IsNullOrEmpty(tableAlias)) return;

            Dictionary<string, PlSqlTableAliasMapperEntry> clientTableAliasMapping = TableAliasMapping2;

            string cleanTableAlias = tableAlias;
            if (PlSqlItemsFinder.IsQuotedName(cleanTableAlias) && PlSqlItemsFinder.IsUpperCase(cleanTableAlias))
            {
                cleanTableAlias = PlSqlItemsFinder.RemoveQuote(cleanTableAlias);
                if (!clientTableAliasMapping.ContainsKey(cleanTableAlias))
                    clientTableAliasMapping.Add(cleanTableAlias, new PlSqlTableAliasMapperEntry(cleanTableAlias, link));
            }

            if (!clientTableAliasMapping.ContainsKey(tableAlias))
            {
                clientTableAliasMapping.Add(tableAlias, new PlSqlTableAliasMapperEntry(tableAlias, link));
            }
        }

        /// <summary>
        /// Map the table name and the table alias to their value in the dictionaries.
        /// </summary>
        /// <param name="tableName">the name of the table</param>
        /// <param name="tableAlias">table alias (may be null)</param>
        /// <param name="link">the value mapped to the name and the alias</param>
        public void Map(string tableName, string tableAlias, VEPlSqlServerLink link)
        {
            AddToTableNameMapping(tableName, link);
            AddToTableAliasMapping(tableAlias, link);
        }

        /// <summary>
        /// Map the table name to its value in the TableNameMapping dictionary.
        /// </summary>
        /// <param name="tableName">the name of the table</param>
        /// <param name="link">the value mapped to the name</param>
        public void MapTableName(string tableName, VEPlSqlServerLink link)
        {
            AddToTableNameMapping(tableName, link);
        }

        /// <summary>
        /// Only picks the name dictionary; how the key is matched is decided by
        /// PlSqlItemsFinder.FindIdentifierInDictionary.
        /// </summary>
        public bool FindFromTableNameMapping(string key, out VEPlSqlServerLink foundLink)
        {
            Dictionary<string, PlSqlTableAliasMapperEntry> tableNameMapping = TableNameMapping2;

            return PlSqlItemsFinder.FindIdentifierInDictionary(tableNameMapping, key, out foundLink);
        }

        /// <summary>
        /// Searches aliases only, so a caller that accepts either a name or an alias has to call
        /// both find methods.
        /// </summary>
        public bool FindFromTableAliasMaping(string key, out VEPlSqlServerLink foundLink)
        {
            Dictionary<string, PlSqlTableAliasMapperEntry> tableAliasMapping = TableAliasMapping2;
            return PlSqlItemsFinder.FindIdentifierInDictionary(tableAliasMapping, key, out foundLink);
        }

        #endregion
    }

    /// <summary>
    /// Keeps a caller-supplied list of links together with one current table name, alias and link.
    /// </summary>
    public class PlSqlTableLinkData
    {
        public List<VEPlSqlServerLink> TableLinks { get; set; }

        public string Name { get; set; }

        public string Alias { get; set; }

        public VEPlSqlServerLink TableLink { get; set; }

        public PlSqlTableLinkData(List<VEPlSqlServerLink> tableLinks)
        {
            // The list reference is stored as given, so additions made through the caller's
            // reference are seen here too.
            TableLinks = tableLinks;
        }

        /// <summary>
        /// Each call overwrites the previous name, alias and link, and TableLinks is left
        /// unchanged.
        /// </summary>
        public void AddTableLink(string tableName, string tableAlias, VEPlSqlServerLink link)
        {
            Name = tableName;
            TableLink = link;
            Alias = tableAlias;
        }
    }
}
