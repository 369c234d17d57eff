/*
 * Holds what the parser gathers for one expression: its own links, nested statements whose
 * ColumnLinks and TableLinks contain further PlSqlExpressionDetails, and an optional alias with
 * its position. This forms a tree. GetAllLinks flattens it: each node's links come first, then,
 * for every statement, the column entries and then the table entries, depth first.
 * AddExpressionLinks grows the tree by wrapping each given entry in its own statement.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;
using Antlr.Runtime;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class PlSqlExpressionDetails
    {
        public List<VEPlSqlServerLink> Links { get; set; }
        public List<VEPlSqlStatement> Statements { get; set; }
        public VEPlSqlServerLink ExpressionTypeLink { get; set; }
        public bool IsColumnExpression { get; set; }
        public bool IsStatement { get; set; }
        public string Alias { get; set; }
        public int AliasStartIndex { get; set; }
        public int AliasEndIndex { get; set; }
        public int AliasCharPositionInLine { get; set; }
        public int AliasLineNumber { get; set; }
        public PlSqlExpressionDetails()
        {
            Links = new List<VEPlSqlServerLink>();
            Statements = new List<VEPlSqlStatement>();
        }

        /// <summary>
        /// Each call creates a separate VEPlSqlStatement, built with false, whose ColumnLinks holds
        /// only the given details.
        /// </summary>
        public void AddExpressionLinks(PlSqlExpressionDetails statementLinks)
        {
            VEPlSqlStatement expressionLink = new VEPlSqlStatement(false);
            expressionLink.ColumnLinks.Add(statementLinks);
            Statements.Add(expressionLink);
        }

        public void AddExpressionLinks(List<PlSqlExpressionDetails> keepLinks)
        {
            foreach (PlSqlExpressionDetails item in keepLinks)
            {
                AddExpressionLinks(item);
            }
        }

        /// <summary>
        /// Prefers the parsed rule, whose text and span run from its start token to its stop token.
        /// Otherwise it uses the single token, with escape sequences and quotes removed and then
        /// trimmed. In that case aliasChaine must not be null.
        /// </summary>
        public void SetAlias(ParserRuleReturnScope<IToken> aliasID, IToken aliasChaine, ITokenStream input) {
            if (aliasID != null)
            {
                Alias = aliasID.Text(input); 
                AliasStartIndex = aliasID.Start.StartIndex;
                AliasEndIndex = aliasID.Stop.StopIndex;
                AliasCharPositionInLine = aliasID.Start.CharPositionInLine;
                AliasLineNumber = aliasID.Start.Line;
            }
            else
            {
                Alias = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(aliasChaine.Text).Trim();
                AliasStartIndex = aliasChaine.StartIndex;
                AliasEndIndex = aliasChaine.StopIndex;
                AliasCharPositionInLine = aliasChaine.CharPositionInLine;
                AliasLineNumber = aliasChaine.Line;
            }
        }

        /// <summary>
        /// Builds a readable dump: the alias, or "null", then each link and each statement numbered
        /// from 1 as "n==item".
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine();
            stringBuilder.Append("Alias :");
            stringBuilder.AppendLine(Alias ?? "null");
            stringBuilder.AppendLine();
            stringBuilder.Append("Links :");
            stringBuilder.AppendLine(Links.Count.ToString());
            int i = 1;
            foreach (var item in Links)
            {
                stringBuilder.Append(i);
                stringBuilder.Append("==");
                stringBuilder.Append(item);
                stringBuilder.AppendLine();
                i++;
            }
            stringBuilder.AppendLine();
            stringBuilder.Append("Statements :");
            stringBuilder.AppendLine(Statements.Count.ToString());
            int j = 1;
            foreach (var item in Statements)
            {
                stringBuilder.Append(j);
                stringBuilder.Append("==");
                stringBuilder.Append(item);
                stringBuilder.AppendLine();
                j++;
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns a new list with the links of this node and all nested statements. The tree
        /// itself is left unchanged.
        /// </summary>
        public List<VEPlSqlServerLink> GetAllLinks()
        {
            List<VEPlSqlServerLink> allLinks = new List<VEPlSqlServerLink>();

            GenerateNestedLinks(this, ref allLinks);

            return allLinks;
        }
        /// <summary>
        /// allLinks is shared across the recursion and is only appended to. Contains scans the
        /// list, so the cost grows with the square of the number of links.
        /// </summary>
        public void GenerateNestedLinks(PlSqlExpressionDetails plSqlExpressionDetails, ref List<VEPlSqlServerLink> allLinks)
        {
            foreach (var item in plSqlExpressionDetails.Links)
            {
                // A link with no Previous is added together with every link reachable through Next.
                if (item.Previous == null)
                {
                    allLinks.Add(item);
                    for (VEPlSqlServerLink next = item.Next; next != null; next = next.Next)
                    {
                        allLinks.Add(next);
                    }
                }
                else
                {
                    // A link with a Previous is added alone, unless its chain already brought it in.
                    if (!allLinks.Contains(item))
                        allLinks.Add(item);
                }
            }
            foreach (var item in plSqlExpressionDetails.Statements)
            {
                // Column entries are walked before table entries of the same statement, which
                // fixes their order in the result.
                foreach (PlSqlExpressionDetails columnLink in item.ColumnLinks)
                {
                    GenerateNestedLinks(columnLink, ref allLinks);
                }

                foreach (PlSqlExpressionDetails tableLink in item.TableLinks)
                {
                    GenerateNestedLinks(tableLink, ref allLinks);
                }
            }
        }
    }
}
