using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// Looks up tables by name or alias, ignoring case; aliases are kept per source item so the
    /// same alias can name different tables in different statements.
    /// </summary>
    public class TSqlTableAliasMapper
    {
        #region Public Properties

        public Dictionary<string, VETSqlServerLink> TableNameMapping { get; set; }
        public Dictionary<string, Dictionary<VEParserItemBase, VETSqlServerLink>> TableAliasMapping { get; set; }

        #endregion Public Properties

        #region Public Constructors

        public TSqlTableAliasMapper()
            : base()
        {
            TableAliasMapping = new Dictionary<string, Dictionary<VEParserItemBase, VETSqlServerLink>>(StringComparer.OrdinalIgnoreCase);
            TableNameMapping = new Dictionary<string, VETSqlServerLink>(StringComparer.OrdinalIgnoreCase);
        }

        #endregion Public Constructors

        #region Public Methods

		/// <summary>
		/// Maps a table name to a table alias. 
		/// </summary>
		/// <param name="tableName">Table name</param>
		/// <param name="tableAlias">Table alias</param>
		/// <param name="link">Matched link</param>
		/// <remarks>
		/// You add all table name without alias, but you can add a table without calling this method, TableNameMapping is used only when an alias is used
		/// ie: UPDATE UPDATE. // you can add UPDATE as table name without any alias
        /// </remarks>
        public void Map(string tableName, string tableAlias, VETSqlServerLink link)
        {
			// attention on ne garde que le premier element (qui prime sur les autres) avec un nom pareil.
            if (!TableNameMapping.ContainsKey(tableName))
				TableNameMapping.Add(tableName, link);

			// On associe un alias (ex: T1) a une source (ex: select...) (pour une source distincte on aura un alias distinct) 
            if (!string.IsNullOrEmpty(tableAlias))
            {
                Dictionary<VEParserItemBase, VETSqlServerLink> dico;
                if (!TableAliasMapping.TryGetValue(tableAlias, out dico))
                {
                    // You can add tableAlias for each source with a new link
                    dico = new Dictionary<VEParserItemBase, VETSqlServerLink>();
                    TableAliasMapping.Add(tableAlias, dico);
                }
                // Only the first link per alias and source is kept; repeats in the same source are
                // ignored.
                if (!dico.ContainsKey(link.Source))
                    dico.Add(link.Source, link);
            }
        }

		/// <summary>
		/// Ajoute le nom a la table utilisee a la table de mapping des noms
		/// </summary>
		/// <remarks>
		/// Implemente en public afin de pouvoir reutiliser ce bout de code depuis une autre classe (ce qu'elle
		/// aurait pu faire aussi avec code duplique). 
		/// </remarks>
        public void MapTableName(string tableName, VETSqlServerLink link)
		{
            if (!TableNameMapping.ContainsKey(tableName))
                TableNameMapping.Add(tableName, link);
		}

        // multiple source allowed on the same alias name
		/// <summary>
		/// Find or not a table alias based on source alias name
		/// </summary>
		/// <param name="tableAlias">
		/// A <see cref="System.String"/>Table alias to match
		/// </param>
		/// <param name="source">
		/// A <see cref="VEParserItemBase"/> source name, null if mathing on table alias name only
		/// </param>
		/// <param name="link">
		/// A <see cref="VETSqlServerLink"/> Tagret link to return
		/// </param>
		/// <returns>
		/// A <see cref="System.Boolean"/>True if a link is found, false otherwise
		/// </returns>
        public bool FindAliasTarget(string tableAlias, VEParserItemBase source, out VETSqlServerLink link)
        {
            Dictionary<VEParserItemBase, VETSqlServerLink> dico;
            if (TableAliasMapping.TryGetValue(tableAlias, out dico))
            {
                // No source -> get the first one
                if (source == null)
                {
                    link = dico.First().Value;
                    return true;
                }
                if (dico.TryGetValue(source, out link))
                {
                    return true;
                }
                else if (source != null && source is VESqlServerItem)
                {
                    var parent = (source as VESqlServerItem).Parent;
                    if (parent != null)
                    {
                        var found = FindAliasTarget(tableAlias, parent, out link);
                        if (found)
                        {
                            return true;
                        }
                    }
                }
            }
            // Also reached when the alias exists only under unrelated sources.
            link = null;
            return false;
        }

        #endregion Public Methods
    }
}
