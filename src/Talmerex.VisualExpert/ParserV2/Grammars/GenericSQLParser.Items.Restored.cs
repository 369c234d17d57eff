// Item and table-source helpers the rules of GenericSQLParser call but that were not shipped: the table or
// view a CREATE declares with its columns (tablePart, the view rule of GenericSQLParser.Rules.drop-expTail.cs) and the table
// source of a FROM/INTO/UPDATE target (GenericSQLParser.Rules.as_alias_predicate-esc_seq_identifier_exp_combined.cs, .Rules.character_set_part-with_clause_from_TABLE.cs, .Rules.from_table_without_exec-pivot_in_clause_elements.cs). They follow
// TransactSQLParser.CreateSchemaObectItem (TransactSQLParser.Helpers.CreateSchemaObectItem-CheckForSelectStatement.cs) in a smaller form: the object is
// declared in the current schema of MyApplication, keyed by ParserId; a repeated declaration reuses the
// first item.
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    public partial class GenericSQLParser
    {
        /// <summary>Declares the table or view <paramref name="name"/> (a possibly dotted name) in the current schema.</summary>
        private VEParserItemBase CreateTableOrView(ParserRuleReturnScope<IToken> name, VEItemType type)
        {
            if (name == null || name.Start == null)
            {
                return null;
            }
            string[] parts = CleanName(name.Text(input)).Split('.');
            string objectName = parts[parts.Length - 1];
            VEParserItemBase schema = MyApplication.Schema;
            return DeclareItem(schema, schema.ParserId + "|" + objectName, objectName, type, name.Stop ?? name.Start);
        }

        /// <summary>Declares column <paramref name="columnName"/> of the table or view <paramref name="owner"/>.</summary>
        private VEParserItemBase CreateColumn(ParserRuleReturnScope<IToken> columnName, VEParserItemBase owner)
        {
            if (columnName == null || columnName.Start == null || owner == null)
            {
                return null;
            }
            string name = CleanName(columnName.Text(input));
            return DeclareItem(owner, owner.ParserId + "|" + name, name, VEItemType.Column, columnName.Stop ?? columnName.Start);
        }

        private VEParserItemBase DeclareItem(VEParserItemBase parent, string parserId, string name, VEItemType type, IToken nameToken)
        {
            VESqlServerItem item;
            if (!MyApplication.Declarations.TryGetValue(parserId, out item))
            {
                item = new VESqlServerItem
                {
                    Name = name,
                    ParserId = parserId,
                    ParentId = parent.ParserId,
                    Parent = parent as VESqlServerItem,
                    SourceCodeExtractedId = this.SourceCodeId,
                    Type = type,
                    Children = new Dictionary<string, VEParserItemBase>(System.StringComparer.OrdinalIgnoreCase),
                    Links = new List<VEParserLinkBase>(),
                };
                MyApplication.Declarations.Add(parserId, item);
                if (!parent.Children.ContainsKey(parserId))
                {
                    parent.Children.Add(parserId, item);
                }
            }
            item.StartIndex = nameToken.StartIndex;
            item.EndIndex = nameToken.StopIndex;
            item.LineNumber = nameToken.Line;
            item.CharPositionInLine = nameToken.CharPositionInLine;
            return item;
        }

        // Brackets and double quotes are not part of a name: "[dbo].[Orders]" is dbo.Orders.
        private static string CleanName(string text)
        {
            return (text ?? string.Empty).Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty).Trim();
        }

        /// <summary>
        /// The table source of a table name with its optional alias: the name parts (up to an
        /// argument list), and the links to the table they name.
        /// </summary>
        private TableSource CreateTableSource(ParserRuleReturnScope<IToken> tableSpec, ParserRuleReturnScope<IToken> alias)
        {
            var tokens = new List<IToken>();
            if (tableSpec != null && tableSpec.Start != null && tableSpec.Stop != null)
            {
                var all = new List<IToken>();
                AddTokensRange(all, tableSpec.Start, tableSpec.Stop);
                foreach (IToken token in all)
                {
                    if (token.Type == LPAREN)
                    {
                        break;
                    }
                    if (token.Type != DOT && token.Type != LSQUARE && token.Type != RSQUARE)
                    {
                        tokens.Add(token);
                    }
                }
            }
            if (tokens.Count == 0)
            {
                return new TableSource { Links = new List<VESqlServerLink>(), Tokens = tokens, Type = VEItemType.Table };
            }
            TableSource tableSource = TableSource.New(tokens);
            if (alias != null && alias.Start != null)
            {
                tableSource.AliasName = CleanName(alias.Text(input));
            }
            tableSource.GenerateLinks(GetDefaultSourceItem(), this.SourceCodeId, MyApplication.Application.ParserId, MyApplication.DefaultQualifiedName);
            return tableSource;
        }
    }
}
