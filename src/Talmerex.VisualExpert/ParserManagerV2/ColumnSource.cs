/*
 * Describes one column reference parsed from SQL: its text name, an optional alias, the lexer
 * tokens it came from, an optional subquery and the table links it uses. Every factory overload
 * sets Type to SqlSimpleColumn. The token-only overload builds ColumnName by joining the token
 * texts, while the other overloads take the name as given.
 */
using System;
using Antlr.Runtime;
using System.Collections.Generic;
using System.Linq;

using System.Text;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class ColumnSource
    {
        public string ColumnName { get; set; } // the column name
        public string AliasName { get; set; } // the column alias
        public VESqlServerStatement SubQuery { get; set; }
        public List<IToken> Tokens { get; set; }
        public List<VESqlServerLink> Links { get; set; } // the tables used in this column

        public string NameOnly
        {
            get
            {
                // Returns the text of the final token, so tokens dbo, Orders, Id give Id; Last
                // throws if Tokens is empty.
                return Tokens.Last().Text;
            }
        }

        public VEItemType Type { get; set; }

        public static ColumnSource New(string columnName, string aliasName, List<IToken> tokens)
        {
            return new ColumnSource() { ColumnName = columnName, AliasName = aliasName, Tokens = tokens, Type = VEItemType.SqlSimpleColumn };
        }

        public static ColumnSource New(string columnName, List<IToken> tokens)
        {
            return new ColumnSource() { ColumnName = columnName, Tokens = tokens, Type = VEItemType.SqlSimpleColumn };
        }

        public static ColumnSource New(List<IToken> tokens)
        {
            // Joins every token text with dots: tokens dbo, Orders, Id give dbo.Orders.Id, and a
            // single token gives just its text. An empty list makes the index -1, and the final
            // Append throws.
            StringBuilder sb = new StringBuilder();
            var tokenLenghtMinusOne = tokens.Count - 1;
            for (int i = 0; i < tokenLenghtMinusOne; i++)
            {
                sb.Append(tokens[i].Text);
                sb.Append(".");
            }

            sb.Append(tokens[tokenLenghtMinusOne].Text);

            return new ColumnSource() { ColumnName = sb.ToString(), Tokens = tokens, Type = VEItemType.SqlSimpleColumn };
        }

    }
}
