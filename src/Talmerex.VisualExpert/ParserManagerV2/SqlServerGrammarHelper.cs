/*
 * Turns a dotted SQL Server object name, already split into parser tokens, into a chain of
 * reference links, one link per name part. The single worker overload drops the "." tokens, strips
 * square brackets and picks a case by how many parts remain. Each case names the last part's link
 * with the caller's table type, and each part before it as a server, database or schema link. Each
 * link's id is the parent's id plus "|" plus its own name, so links for the same object line up.
 * The two shorter overloads only unpack a table source or a default qualified name and pass
 * through to the worker.
 */
using Antlr.Runtime;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class SqlServerGrammarHelper
    {
        /// <summary>
        /// Builds the links for one table reference, in order from the outermost name part to the
        /// table itself, and returns an empty list when there are zero or more than four parts.
        /// Parts the name leaves out are filled from appName, serverName, databaseName and
        /// schemaName. For example, "dbo.Orders" yields "dbo" as a NameSpace link with id
        /// app|server|db|dbo, then "Orders" with id app|server|db|dbo|Orders.
        /// </summary>
        public static List<VESqlServerLink> GenerateLinks(VEItemType tableType, List<IToken> tableTokens,
                                                          VEParserItemBase source, int sourceCodeId,
                                                          string appName, string serverName, string databaseName, string schemaName)
        {
            List<VESqlServerLink> links = new List<VESqlServerLink>();
            // Dots are separate tokens, so only the name parts stay; the count of what remains
            // decides the case below.
            List<IToken> tokens = tableTokens.Where(t => !t.Text.Equals(".")).ToList();
            // This rewrites Text on the token objects themselves, because ToList copies references
            // rather than tokens, so a caller that still holds these tokens also sees the text
            // without brackets.
            tokens.ForEach(t => t.Text = t.Text.Replace("[", string.Empty).Replace("]", string.Empty));
            VESqlServerLink link = null;
            IToken token = null;
            switch (tokens.Count)
            {
                case 0:
                    break;
                // A bare name has no parts for server, database or schema, so the id uses all four
                // context values, schemaName included. Only this case reads schemaName.
                case 1:// [Table]
                    #region IF

                    token = tokens[0];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    // Every part trims spaces and both quote kinds, so a quoted identifier such as
                    // "Orders" ends up as the same name as Orders.
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    link.LinkID = appName + "|" + serverName + "|" + databaseName + "|" + schemaName + "|" + link.Name;
                    link.Source = source;
                    link.DestinationType = tableType;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);
                    #endregion IF
                    break;
                // Two parts: the first is the schema, the second the table. The id prefix stops at
                // databaseName, and the schema token takes the place of schemaName.
                case 2:// [Schema].[Table]
                    #region IF

                    token = tokens[0];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    // Kept so the table link below can extend the schema's id, which keeps the
                    // parent and child ids consistent.
                    string databaseLinkId = appName + "|" + serverName + "|" + databaseName + "|" + link.Name;
                    link.LinkID = databaseLinkId;
                    link.Source = source;
                    link.DestinationType = VEItemType.NameSpace;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);

                    token = tokens[1];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    link.LinkID = databaseLinkId + "|" + link.Name;
                    link.Source = source;
                    link.DestinationType = tableType;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);
                    #endregion IF
                    break;
                // Three parts map to database, schema and table. The database link's id comes from
                // appName and serverName only. For example, Sales.dbo.Orders gives app|srv|Sales,
                // then app|srv|Sales|dbo, then app|srv|Sales|dbo|Orders.
                case 3: // [DataBase].[SchemaId].[Table]
                    #region IF

                    token = tokens[0];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    string serverLinkId = appName + "|" + serverName + "|"+link.Name;
                    link.LinkID = serverLinkId;
                    link.Source = source;
                    link.DestinationType = VEItemType.Database;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);

                    token = tokens[1];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    // This reuses the variable declared in the two-part case, now extended from
                    // the database link's id.
                    databaseLinkId = serverLinkId + "|" + link.Name;
                    link.LinkID = databaseLinkId;
                    link.Source = source;
                    link.DestinationType = VEItemType.NameSpace;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);

                    token = tokens[2];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    link.LinkID = databaseLinkId + "|" + link.Name;
                    link.Source = source;
                    link.DestinationType = tableType;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);
                    #endregion IF
                    break;
                // Four parts name the server too, so only appName is taken from the arguments.
                // Each later link's id extends the one before it.
                case 4:// [Server].[DataBase].[SchemaId].[Table]
                    #region IF

                    token = tokens[0];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    string applicationLinkId = appName + "|" + link.Name;
                    link.LinkID = applicationLinkId;
                    link.Source = source;
                    // The first part of a four-part name is typed Server, while the next two parts
                    // are typed Database and NameSpace. This matches the three-part case one level
                    // further out.
                    link.DestinationType = VEItemType.Server;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);

                    token = tokens[1];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    serverLinkId = applicationLinkId + "|" + link.Name;
                    link.LinkID = serverLinkId;
                    link.Source = source;
                    link.DestinationType = VEItemType.Database;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);

                    token = tokens[2];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    databaseLinkId = serverLinkId + "|" + link.Name;
                    link.LinkID = databaseLinkId;
                    link.Source = source;
                    link.DestinationType = VEItemType.NameSpace;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);

                    token = tokens[3];
                    link = new VESqlServerLink();
                    link.SourceCodeExtractedId = sourceCodeId;
                    link.Name = token.Text.Trim(new char[] { ' ', '"', '\'' });
                    link.LinkID = databaseLinkId + "|" + link.Name;
                    link.Source = source;
                    link.DestinationType = tableType;
                    link.StartIndex = token.StartIndex;
                    link.EndIndex = token.StopIndex;
                    link.LineNumber = token.Line;
                    link.CharPositionInLine = token.CharPositionInLine;
                    links.Add(link);
                    #endregion IF
                    break;
            }
            return links;
        }

        /// <summary>
        /// Takes the destination type and the name tokens from the table source and passes them on
        /// unchanged.
        /// </summary>
        public static List<VESqlServerLink> GenerateLinks(TableSource table, VEParserItemBase source, int sourceCodeId,
                                                          string appName, string serverName, string databaseName, string schemaName)
        {
            return GenerateLinks(table.Type, table.Tokens, source, sourceCodeId,appName, serverName, databaseName, schemaName);
        }

        /// <summary>
        /// Supplies the default server, database and schema names from defaultQualifiedName. These
        /// matter only for the parts a reference leaves out.
        /// </summary>
        public static List<VESqlServerLink> GenerateLinks(TableSource tableSource, VEParserItemBase source, int sourceCodeId, string appName, VESqlName defaultQualifiedName)
        {
            return GenerateLinks(tableSource, source, sourceCodeId, appName, defaultQualifiedName.ServerName, defaultQualifiedName.DatabaseName, defaultQualifiedName.SchemaName);
        }
    }
}
