/*
 * Resolves dotted SQL column references given as a list of identifier links, using the item finder
 * taken from the PLSQLSQLLinksResolver passed to the constructor. Only three-part names are looked
 * up, as schema, table and column, each searched inside the one before.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.PLSQL
{
    public class SQLColumnResolver
    {
        public PlSqlParserGlobalData Data { get; set; }

        public PlSqlItemsFinder Finder { get; set; }

        public SQLColumnResolver(PlSqlParserGlobalData data, PLSQLSQLLinksResolver resolver)
        {
            this.Data = data;
            this.Finder = resolver.Finder;
        }

        /// <summary>
        /// Lists of one, two, or more than three identifiers give null.
        /// </summary>
        internal VEParserItemBase Find(List<VEPlSqlServerLink> identifiers, VEPlSqlServerLink link)
        {
            if (identifiers.Count == 1)
                return null;
            if (identifiers.Count == 2)
                return null;
            if (identifiers.Count == 3)
                // Find nested tables names
                return this.FindBase3(identifiers, link);


            return null;
        }


        /// <summary>
        /// For [HR, EMP, SALARY], HR must resolve to a Schema, EMP to a table, view or synonym
        /// inside it, and SALARY must be found in EMP or its ancestors. Any miss gives null, and a
        /// full match returns the schema item. The Is-checks accept null, so a failed lookup ends
        /// the chain without throwing.
        /// </summary>
        private VEParserItemBase FindBase3(List<VEPlSqlServerLink> identifiers, VEPlSqlServerLink link)
        {
            VEPlSqlServerLink schemaLink = identifiers[0];
            VEParserItemBase schemaItem = this.Finder.FindDatabaseObject(schemaLink);
            if (!schemaItem.IsSchemaObject())
                return null;

            VEParserItemBase tableItem = this.Finder.FindObjectInParent(schemaItem, identifiers[1].Name);
            if (!tableItem.IsTableObject())
                return null;

            VEParserItemBase columnItem = this.Finder.FindObjectInItemAndAncestors(tableItem, identifiers[2].Name);
            if (columnItem == null)
                return null;

            return schemaItem;
        }
    }
}
