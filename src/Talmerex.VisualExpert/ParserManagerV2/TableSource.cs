/*
 * Describes one table reference as parsed tokens, a name, an optional alias and an optional
 * subquery, and turns it into links through SqlServerGrammarHelper.GenerateLinks, keeping the
 * result in Links. Each factory method sets Type to Table; the token-only one builds the name by
 * joining the token texts with dots.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class TableSource
    {
        public string           TableName { get; set; }
        public string           AliasName { get; set; }
        public VESqlServerStatement SubQuery { get; set; }
        public List<IToken>     Tokens     { get; set; }

        public List<VESqlServerLink>  Links { get; set; }

        /// <summary>
        /// Text of the last token, e.g. tokens dbo, Orders give Orders; Tokens must be set and
        /// non-empty.
        /// </summary>
        public string NameOnly { get { return Tokens.Last().Text; } }

        public Talmerex.VisualExpert.Common.Model.VEItemType Type { get; set; }
        public VESqlServerLink TableLink { get; set; }


        public static TableSource New(string tableName, string aliasName, List<IToken> tokens)
        {
            return new TableSource() { TableName = tableName, AliasName = aliasName, Tokens = tokens, Type = VEItemType.Table };
        }

        public static TableSource New(string tableName, List<IToken> tokens)
        {
            return new TableSource() { TableName = tableName, Tokens = tokens, Type = VEItemType.Table };
        }
        
        /// <summary>
        /// Example: tokens db, dbo, Orders give TableName db.dbo.Orders; an empty list throws,
        /// because last_index is -1.
        /// </summary>
        public static TableSource New(List<IToken> tokens)
        {
            StringBuilder builder = new StringBuilder();
            int last_index = tokens.Count - 1;
            for (int index = 0; index < last_index; index++)
            {
                builder.Append(tokens[index].Text);
                builder.Append(".");
            }
            builder.Append(tokens[last_index].Text);
            return new TableSource() { TableName = builder.ToString(), Tokens = tokens, Type = VEItemType.Table };
        }

        public List<VESqlServerLink> GenerateLinks(VEParserItemBase source, int sourceCodeId, string applicationName, VESqlName defaultQualifiedName)
        {
            // Replaces any earlier Links rather than appending to them.
            Links = SqlServerGrammarHelper.GenerateLinks(this, source, sourceCodeId, applicationName, defaultQualifiedName);
            return Links;
        }
    }
}
