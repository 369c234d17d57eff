/*
 * Describes one T-SQL expression: its name-part links, its nested statements, an optional type
 * link, and its alias with the alias's position; it can also gather every link inside itself.
 * AddExpressionLinks wraps each given expression in its own VETSqlStatement as a column link, so
 * nested expressions and subqueries are walked the same way. SetAlias takes the alias from a
 * parsed rule when one is given, otherwise from a single token, and records its span and line.
 * GetAllLinks starts the recursive walk of GenerateNestedLinks with an empty list.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VETSqlExpressionDetails
    {
        public List<VETSqlServerLink> Links { get; set; }
        //Nested sqlStatements
        public List<VETSqlStatement> Statements { get; set; }        
        public VETSqlServerLink ExpressionTypeLink { get; set; }
        public bool IsColumnExpression { get; set; }
        public bool IsStatement { get; set; }
        public string Alias { get; set; }
        public int AliasStartIndex { get; set; }
        public int AliasEndIndex { get; set; }
        public int AliasCharPositionInLine { get; set; }
        public int AliasLineNumber { get; set; }

        /// <summary>
        /// Both lists start empty, so the walk and ToString can iterate them straight away.
        /// </summary>
        public VETSqlExpressionDetails()
        {
            Links      = new List<VETSqlServerLink>();
            Statements = new List<VETSqlStatement>();
        }

        public void AddExpressionLinks(VETSqlExpressionDetails statementLinks)
        {
            // Each expression gets its own wrapper statement, in which it is the only column link.
            VETSqlStatement stmt = new VETSqlStatement(false);
            stmt.ColumnLinks.Add(statementLinks);
            Statements.Add(stmt);
        }

        public void AddExpressionLinks(List<VETSqlExpressionDetails> keepLinks)
        {
            foreach (var item in keepLinks)
            {
                AddExpressionLinks(item);
            }
        }

        /// <summary>
        /// aliasID takes priority and aliasChaine is read only when aliasID is null, so at least
        /// one must be non-null. The token branch removes escapes and quotes, trims, then applies
        /// RemoveSquareBracketFromName.
        /// </summary>
        public void SetAlias(ParserRuleReturnScope<IToken> aliasID, IToken aliasChaine, ITokenStream input)
        {
            if (aliasID != null)
            {
                Alias = aliasID.Text(input).RemoveSquareBracketFromName();
                // The span runs from the start of the first token to the stop of the last, so an
                // alias made of several tokens is covered whole.
                AliasStartIndex = aliasID.Start.StartIndex;
                AliasEndIndex = aliasID.Stop.StopIndex;
                AliasCharPositionInLine = aliasID.Start.CharPositionInLine;
                AliasLineNumber = aliasID.Start.Line;
            }
            else
            {
                Alias = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(aliasChaine.Text).Trim().RemoveSquareBracketFromName();
                AliasStartIndex = aliasChaine.StartIndex;
                AliasEndIndex = aliasChaine.StopIndex;
                AliasCharPositionInLine = aliasChaine.CharPositionInLine;
                AliasLineNumber = aliasChaine.Line;
            }
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine();
            builder.Append("Alias :");
            builder.AppendLine(Alias ?? "null");
            builder.AppendLine();
            builder.Append("Links :");
            builder.AppendLine(Links.Count.ToString());
            int i = 1;
            foreach (var link in Links)
            {
                builder.Append(i); builder.Append("=="); builder.Append(link.ToString());
                builder.AppendLine();
                i++;
            }
            builder.AppendLine();
            builder.Append("Statements :");
            builder.AppendLine(Statements.Count.ToString());
            var j = 1;
            foreach (var stmt in Statements)
            {
                builder.Append(j); builder.Append("=="); builder.Append(stmt.ToString());
                builder.AppendLine();
                j++;
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns the links of this expression and of all nested ones in walk order. Only links
        /// that have a Previous are checked against the list, so a link reached through two
        /// separate Next chains can appear twice.
        /// </summary>
        public List<VETSqlServerLink> GetAllLinks()
        {
            var allLinks = new List<VETSqlServerLink>();
            GenerateNestedLinks(this, ref allLinks);
            return allLinks;
        }

        /// <summary>
        /// Collects links depth-first, column expressions before table expressions. For a link with
        /// no Previous, the links after it in its Next chain are added too; a link with a Previous
        /// is added alone, unless its chain already brought it in.
        /// </summary>
        public void GenerateNestedLinks(VETSqlExpressionDetails tsSqlExpressionDetails, ref List<VETSqlServerLink>  allLinks)
        {
            foreach (var link in tsSqlExpressionDetails.Links)
            {
                 if (link.Previous == null)
                {
                    allLinks.Add(link);
                    // Example: a head a with a.Next = b adds a, then b; when b's own turn comes,
                    // it is already in the list and is skipped.
                    for (var nextLink = link.Next; nextLink != null; nextLink = nextLink.Next )
                    {
                        allLinks.Add(nextLink);
                    }
                }
                else if (!allLinks.Contains(link))
                    allLinks.Add(link);
            }

            foreach (var statement in tsSqlExpressionDetails.Statements)
            {
                foreach (var subColumn in statement.ColumnLinks)
                {
                     GenerateNestedLinks(subColumn, ref allLinks);
                }

                foreach (var subTable in statement.TableLinks)
                {
                    GenerateNestedLinks(subTable, ref allLinks);
                }
            }
        }
    }
}
