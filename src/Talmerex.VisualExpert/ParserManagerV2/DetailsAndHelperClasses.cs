/*
 * Holds the helper state for parsing a PowerBuilder application. It includes column details for
 * DataWindows and SQL query output. A per-application container gathers declarations, grouped
 * intermediate links, globals and SQL literals, then passes them to a local resolver or packages
 * them unresolved. A nested counter numbers SQL statements by kind under each parser id, and its
 * counts round-trip through a pipe-separated string. A stack records the enclosing control-flow
 * constructs. Expression details collect SQL links and nested statements, and GetAllLinks flattens
 * that tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserV2.Exceptions;
namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class DataWindowColumnDetails
    {
        public DataWindowItem Column { get; set; }
        public Dictionary<string, VEParserItemBase> Attributes { get; set; }
        public DataWindowItem UIColumn { get; set; }
        public int ID { get; set; }
        public bool IsItemCreated { get; set; }
    }

    public class DataWindowSQLOutput
    {
        public string QueryString { get; set; }
        public List<VEPowerBuilderLink> Parameters { get; set; }
    }

    public class PBGrammarMainApplication
    {      
        /// <summary>
        /// Keeps five running counters (select, insert, update, delete, other SQL) that hand out
        /// sequential numbers per statement kind. ToString and Parse store and restore them in that
        /// fixed order.
        /// </summary>
        public class SQLStatementCounterManager
        {
            private const int DEFAULT_COUNT_VALUE = 0;
            
            public int SelectItems { get; set; }
            public int InsertItems { get; set; }
            public int UpdateItems { get; set; }
            public int DeleteItems { get; set; }
            public int SQLItems { get; set; }

            public SQLStatementCounterManager()
            {
                SelectItems = DEFAULT_COUNT_VALUE;
                InsertItems = DEFAULT_COUNT_VALUE;
                UpdateItems = DEFAULT_COUNT_VALUE;
                DeleteItems = DEFAULT_COUNT_VALUE;
                SQLItems = DEFAULT_COUNT_VALUE;
            }

            /// <summary>
            /// The output order is select|insert|update|delete|sql. For example, counts 3,1,0,0,2
            /// give "3|1|0|0|2". Parse reads the same positions back, so reordering here changes
            /// what stored strings mean.
            /// </summary>
            public override string ToString()
            {
                var splitter = '|';
                var elements = new object[]
                {
                    SelectItems,
                    InsertItems,
                    UpdateItems,
                    DeleteItems,
                    SQLItems
                };

                return string.Join(splitter, elements);
            }

            /// <summary>
            /// Null or empty input yields all zeros. Empty entries are dropped before the position
            /// matters, so "3||2" gives two parts and sets select=3, insert=2. Input with more than
            /// five parts matches no case and leaves every counter at zero.
            /// </summary>
            public static SQLStatementCounterManager Parse(string data)
            {
                var result = new SQLStatementCounterManager();

                if (string.IsNullOrEmpty(data))
                    return result;

                var parts = data.Split(Splitter,StringSplitOptions.RemoveEmptyEntries);
                // This is reached when the text holds only '|' characters, because
                // RemoveEmptyEntries leaves nothing.
                if (parts.Length < 1)
                    return result;            
                
                // could do with some recursive fanciness. ennh. this is just easier to read
                switch (parts.Length)
                {
                    // Each shorter case fills only the leading counters in stored order. Counters
                    // past the given parts keep their zero default.
                    case 5:
                        result.SelectItems = Parse(parts, 0);
                        result.InsertItems = Parse(parts, 1);
                        result.UpdateItems = Parse(parts, 2);
                        result.DeleteItems = Parse(parts, 3);
                        result.SQLItems = Parse(parts, 4);
                        break;
                    case 4:
                        result.SelectItems = Parse(parts, 0);
                        result.InsertItems = Parse(parts, 1);
                        result.UpdateItems = Parse(parts, 2);
                        result.DeleteItems = Parse(parts, 3);
                        break;
                    case 3:
                        result.SelectItems = Parse(parts, 0);
                        result.InsertItems = Parse(parts, 1);
                        result.UpdateItems = Parse(parts, 2);
                        break;
                    case 2:
                        result.SelectItems = Parse(parts, 0);
                        result.InsertItems = Parse(parts, 1);
                        break;
                    case 1:
                        result.SelectItems = Parse(parts, 0);
                        break;
                }

                return result;
            }

            /// <summary>
            /// Returns zero when the index is past the end or the text is not an integer, because
            /// TryParse writes zero on failure. For example, "x" gives 0 and "-2" gives -2.
            /// </summary>
            private static int Parse(string[] parts, int indexZeroBased)
            {
                if (parts.Length <= indexZeroBased)
                    return DEFAULT_COUNT_VALUE;

                var target = parts[indexZeroBased];
                int count = DEFAULT_COUNT_VALUE;
                int.TryParse(target, out count);

                return count;
            }

            /// <summary>
            /// This is declared after the Parse that uses it. Static field initializers run before
            /// any static method, so the order in the file does not matter.
            /// </summary>
            private static readonly char[] Splitter = new[] { '|' };

            /// <summary>
            /// Increments first and then returns, so a new manager returns 1 for its first insert.
            /// For example, InsertItems=2 with TYPE_BUILT_SQL_INSERT returns 3. SQL functions and
            /// every type not listed share the general SQL counter.
            /// </summary>
            public int GetId(VEItemType type)
            {
                switch (type)
                {
                    case VEItemType.TYPE_SQL_INSERT:
                    case VEItemType.TYPE_BUILT_SQL_INSERT:
                        InsertItems++;
                        return InsertItems;

                    case VEItemType.TYPE_SQL_UPDATE:
                    case VEItemType.TYPE_BUILT_SQL_UPDATE:
                        UpdateItems++;
                        return UpdateItems;

                    case VEItemType.TYPE_SQL_DELETE:
                    case VEItemType.TYPE_BUILT_SQL_DELETE:
                        DeleteItems++;
                        return DeleteItems;

                    case VEItemType.TYPE_SQL_SELECT:
                    case VEItemType.TYPE_BUILT_SQL_SELECT:
                        SelectItems++;
                        return SelectItems;

                    case VEItemType.TYPE_SQL_FUNCTION:
                        break;
                }

                SQLItems++;
                return SQLItems;
            }

            /// <summary>
            /// Aligns the counter manager with its actual values. Because of the parser is incrementing the cache, when 
            /// no items exists before parsing, we need to do a -1 on the recorded values
            /// </summary>
            internal void Sync()
            {
                // Each counter drops by one on its own and stops at zero. For example, parsed
                // "3|0|2|0|1" becomes select 2, insert 0, update 1, delete 0, sql 0.
                if (InsertItems > 0) //we do not allow below zero
                    InsertItems--;
                if (SelectItems > 0) //we do not allow below zero
                    SelectItems--;
                if (UpdateItems > 0) //we do not allow below zero
                    UpdateItems--;
                if (DeleteItems > 0) //we do not allow below zero
                    DeleteItems--;
                if (SQLItems > 0) //we do not allow below zero
                    SQLItems--;
            }

            /// <summary>
            /// Picks a bucket from the first token of the statement and bumps it, without returning
            /// an id. A null token and unlisted token types count as general SQL. Quoted string
            /// tokens are run through the SQL query grammar to find their kind.
            /// </summary>
            public void SetSqlItemCounterDetails(IToken sqlStmtStartToken, IVEProvider engine, VEParserItemBase source)
            {
                if (sqlStmtStartToken == null)
                {
                    SetSqlItemCounterDetails(4);
                    return;
                }

                switch (sqlStmtStartToken.Type)
                {
                    case PBTypesGrammarV3ExtParser.SELECT:
                    case PBTypesGrammarV3ExtParser.SELECTBLOB:
                        SetSqlItemCounterDetails(0);
                        break;
                    case PBTypesGrammarV3ExtParser.INSERT:
                        SetSqlItemCounterDetails(1);
                        break;
                    case PBTypesGrammarV3ExtParser.UPDATE:
                    case PBTypesGrammarV3ExtParser.UPDATEBLOB:
                        SetSqlItemCounterDetails(2);
                        break;
                    case PBTypesGrammarV3ExtParser.DELETE:
                        SetSqlItemCounterDetails(3);
                        break;
                    case PBTypesGrammarV3ExtParser.DQUOTED_STRING:
                    case PBTypesGrammarV3ExtParser.QUOTED_STRING:
                        var sqlType = GetSqlQueryType(sqlStmtStartToken.Text, engine, source);
                        SetSqlItemCounterDetails(sqlType);
                        break;
                    default:
                        SetSqlItemCounterDetails(4);
                        break;
                }
            }

            /// <summary>
            /// Lexes and parses the text with the SQL query grammar and returns the parser's
            /// QueryType. Any exception falls back to 4, which is general SQL. That includes a null
            /// source, which fails when SourceInfo reads its ids.
            /// </summary>
            private int GetSqlQueryType(string query, IVEProvider engine, VEParserItemBase source)
            {
                try
                {
                    var lex = new SQLQueryGrammarLexer(new Antlr.Runtime.ANTLRStringStream(query),engine);
                    var tokens = new Antlr.Runtime.CommonTokenStream(lex);
                    var parser = new SQLQueryGrammarParser(tokens,engine);
                    
                    // The lexer and the parser get the same SourceInfo. It carries the source
                    // item's ids and the query text.
                    var si = new SourceInfo(source.SourceCodeExtractedId, string.Empty, source.ParserId, query);                    
                    lex.SetSourceInfo(si);
                    parser.SetSourceInfo(si);
                    
                    // QueryType is read only after start_rule has consumed the input.
                    parser.start_rule();
                    return parser.QueryType;
                }
                catch (Exception)
                {
                    // this should not fail, but if for some reason it does, then put it in the DEFAULT bucket
                }
                return  4; //DEFAULT: SQL
            }

            /// <summary>
            /// Codes are 0 select, 1 insert, 2 update, 3 delete and 4 general SQL. Any other value,
            /// such as an unexpected QueryType, changes no counter.
            /// </summary>
            public void SetSqlItemCounterDetails(int type)
            {
                switch (type)
                {
                    case 0: //SELECT
                        SelectItems++;
                        break;

                    case 1: //INSERT:                    
                        InsertItems++;
                        break;

                    case 2: // UPDATE                    
                        UpdateItems++;
                        break;

                    case 3: //DELETE:                    
                        DeleteItems++;
                        break;
                    case 4: //SQL                    
                        SQLItems++;
                        break;
                }
            }
        }

        /// <summary>
        /// Per-application store filled during parsing. Resolution and packaging read it later.
        /// </summary>
        public ExceptionManager ExceptionManagerInstance {get;set;}
        public VEParserItemBase Application { get; set; }
        public VEParserItemBase PBLibrary { get; set; }
        public VEParserItemBase Component { get; set; }
        /// <summary>
        /// Grows with each ResolveReferencesWithinFile call and is never cleared here.
        /// </summary>
        public List<VEParserLinkBase> SystemTypesLinks { get; set; }


        /// <summary>
        /// Must contain an "EventIDs" entry, because the constructor indexes it directly and throws
        /// KeyNotFoundException otherwise.
        /// </summary>
        public Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }
        /// <summary>
        /// Declarations and the grouped link dictionaries below are built with OrdinalIgnoreCase,
        /// so keys differing only in case collide.
        /// </summary>
        public Dictionary<string, VEParserItemBase> Declarations { get; set; }
        public Dictionary<string, List<VEPowerBuilderLink>> GroupedIntermediateReferences { get; set; }
        public Dictionary<string, List<VEPowerBuilderLink>> GroupedIntermediateAncestors { get; set; }
        public Dictionary<string, List<VEPowerBuilderLink>> GroupedIntermediateComponentAncestors { get; set; }
        public Dictionary<string, List<VEDependantLink>> GroupedIntermediateDependantReferences { get; set; }
        public Dictionary<string, List<VEExceptionLink>> GroupedIntermediateExceptionReferences { get; set; }
        public Dictionary<string, VEParserItemBase> GlobalVariables { get; set; }
        public Dictionary<string, VEParserItemBase> GlobalFunctions { get; set; }

        public VEPowerBuilderSystemType PbmEvents { get; set; }
        public List<VEDependantLink> SqlLiterals { get; set; }
        public List<VEPowerBuilderObjectItem> Comments { get; set; }
        /// <summary>
        /// Not set in the constructor, so it stays null until a caller assigns it.
        /// </summary>
        public List<VEParserItemBase> Containers { get; set; }

        /// <summary>
        /// The counter currently in use. SetSqlStatementsCounterManager replaces it and registers
        /// the same instance in SqlStatementItemsCounter.
        /// </summary>
        public SQLStatementCounterManager SqlStatementCounterManager { get; set; }
        /// <summary>
        /// Keyed by parser id with the default comparer, which is case-sensitive, unlike the
        /// dictionaries above.
        /// </summary>
        public Dictionary<string,SQLStatementCounterManager> SqlStatementItemsCounter { get; set; }

        /// <summary>
        /// Application, PBLibrary, Component and Containers stay null here. Callers assign them
        /// before GetData-based methods need them.
        /// </summary>
        public PBGrammarMainApplication(Dictionary<string, VEPowerBuilderSystemType> systemTypes, ExceptionManager exManager)
        {
            SystemTypesLinks = new List<VEParserLinkBase>();
            
            SystemTypes = systemTypes;
            PbmEvents = SystemTypes["EventIDs"];

            Declarations = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            GlobalVariables = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);
            GlobalFunctions = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase);

            GroupedIntermediateReferences = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateComponentAncestors = new Dictionary<string, List<VEPowerBuilderLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateDependantReferences = new Dictionary<string, List<VEDependantLink>>(StringComparer.OrdinalIgnoreCase);
            GroupedIntermediateExceptionReferences = new Dictionary<string, List<VEExceptionLink>>(StringComparer.OrdinalIgnoreCase);

            SqlLiterals = new List<VEDependantLink>();
            Comments = new List<VEPowerBuilderObjectItem>();

            ExceptionManagerInstance = exManager;
            SqlStatementCounterManager = new SQLStatementCounterManager();
            SqlStatementItemsCounter = new Dictionary<string, SQLStatementCounterManager>();
        }

        /// <summary>
        /// Packages the current Application, collections and Component into one
        /// PowerBuilderParserGlobalData. Both items are cast with 'as', so an item of another type
        /// becomes null there.
        /// </summary>
        private PowerBuilderParserGlobalData GetData()
        {
            var result = new PowerBuilderParserGlobalData(Application as VEPowerBuilderObjectItem);
            result.Set(Application, 
                    Declarations, 
                    GroupedIntermediateReferences, 
                    GroupedIntermediateAncestors, 
                    GlobalFunctions, 
                    GlobalVariables, 
                    GroupedIntermediateDependantReferences, 
                    GroupedIntermediateComponentAncestors, 
                    SqlLiterals,
                    GroupedIntermediateExceptionReferences);

            result.GlobalComponent = Component as VEPowerBuilderObjectItem;
            return result;
        }

        /// <summary>
        /// Ancestors are resolved before links. The resolver's system type links are appended to
        /// SystemTypesLinks before the result is filtered.
        /// </summary>
        public PowerBuilderParserGlobalData ResolveReferencesWithinFile()
        {
            var gd = GetData();

            var localResolver = new PBLinksLocalResolver(gd, SystemTypes, Component);

            localResolver.ResolveAncestors();            
            localResolver.ResolveLiks();

            SystemTypesLinks.AddRange(localResolver.SystemTypeLinks);

            return gd.FilterResolved(false);
        }

        /// <summary>
        /// Same packaging and filtering as ResolveReferencesWithinFile, but no local resolution
        /// runs.
        /// </summary>
        public PowerBuilderParserGlobalData PrepareResult()
        {          
            var gd = GetData();
            return gd.FilterResolved(false);
        }

        /// <summary>
        /// Restores counts stored on a link and steps them back with Sync so numbering continues
        /// from them. For example, stored "3|1" becomes select 2, insert 1-1=0, and the next select
        /// id is 3. A null link gives all zeros. Registration overwrites any manager already under
        /// this parser id.
        /// </summary>
        internal void SetSqlStatementsCounterManager(VELink literalLink, string defaultItemParserId)
        {
            string data = literalLink?.SQLItemsID;            
            SqlStatementCounterManager = SQLStatementCounterManager.Parse(data);
            SqlStatementCounterManager.Sync();
            SqlStatementItemsCounter[defaultItemParserId] = SqlStatementCounterManager;
        }

        /// <summary>
        /// Creates a manager for an unseen parser id, then takes the next number for the given
        /// type. A null parserId makes the dictionary throw ArgumentNullException.
        /// </summary>
        internal int GetSqlItemIdByItem(string parserId, VEItemType type)
        {
            SQLStatementCounterManager target;

            if(!SqlStatementItemsCounter.TryGetValue(parserId,out target))
            {
                target = new SQLStatementCounterManager();
                SqlStatementItemsCounter.Add(parserId, target);
            }

            return target.GetId(type);
        }

        /// <summary>
        /// Same lazy creation as GetSqlItemIdByItem, but no counter is incremented.
        /// </summary>
        internal SQLStatementCounterManager GetCounterManagerById(string parserId)
        {
            SQLStatementCounterManager target;

            if (!SqlStatementItemsCounter.TryGetValue(parserId, out target))
            {
                target = new SQLStatementCounterManager();
                SqlStatementItemsCounter.Add(parserId, target);
            }
            return target;
        }
    }

    /// <summary>
    /// Tracks how PowerBuilder control constructs nest, with the innermost on top. Remove pops
    /// without a check and throws InvalidOperationException on an empty stack, so every Remove
    /// needs an earlier Add.
    /// </summary>
    public class VEPBMethodsStack
    {
        public enum VEPBMethodType
        {
            Unknown,
            ChooseStatement,
            DoWhileLoopStatement,
            DoLoopWhileStatement,
            TryCatchBlock,
            IfStatementCombined,
            ForLoopStatement
        };

        public Stack<VEPBMethodType> Stack { get; set; }

        public VEPBMethodsStack()
        {
            Stack = new Stack<VEPBMethodType>();   
        }

        public void Add(VEPBMethodType methodType)
        {
            Stack.Push(methodType);
        }

        public void Remove()
        {
            Stack.Pop();
        }

        /// <summary>
        /// Returns Unknown instead of throwing when nothing is open.
        /// </summary>
        public VEPBMethodType Get()
        {
            if (Stack.Count > 0)
                return Stack.Peek();
            else
                return VEPBMethodType.Unknown;
        }
    }

    /// <summary>
    /// Result of walking a SQL expression. It holds direct links, nested statements, an optional
    /// alias with its source position, and flags set by the parser.
    /// </summary>
    public class ExpressionDetails
    {
        public List<VESqlServerLink> Links { get; set; }
        public List<VESqlStatement> Statements { get; set; }
        public VESqlServerLink ExpressionTypeLink { get; set; }
        public string Alias { get; set; }
        public int AliasStartIndex { get; set; }
        public int AliasEndIndex { get; set; }
        public int AliasCharPositionInLine { get; set; }
        public int AliasLineNumber { get; set; }
        public bool IsColumnExpression { get; set; }
        public bool IsStatement { get; set; }

        public ExpressionDetails()
        {
            Links = new List<VESqlServerLink>();
            Statements = new List<VESqlStatement>();
        }

        /// <summary>
        /// Wraps the given details as the single column link of a new VESqlStatement. Each call
        /// adds exactly one statement.
        /// </summary>
        public void AddExpressionLinks(ExpressionDetails statementLinks)
        {
            var allLinks = new VESqlStatement();
            allLinks.ColumnLinks.Add(statementLinks);
            Statements.Add(allLinks);
        }

        /// <summary>
        /// Adds one statement per element in list order. An empty list adds nothing.
        /// </summary>
        public void AddExpressionLinks(List<ExpressionDetails> keepLinks)
        {
            foreach (var kl in keepLinks)
            {
                AddExpressionLinks(kl);
            }
        }

        /// <summary>
        /// An identifier rule takes priority over a string token. Identifier text is taken as
        /// written, while string text has quotes, escapes and brackets removed and is trimmed. When
        /// both are null, the earlier alias fields are left unchanged.
        /// </summary>
        public void SetAlias(ParserRuleReturnScope<IToken> aliasID, IToken aliasChaine, ITokenStream input)
        {
            if (aliasID != null)
            {
                Alias = aliasID.Text(input);
                AliasStartIndex = aliasID.Start.StartIndex;
                AliasEndIndex = aliasID.Stop.StopIndex;
                AliasCharPositionInLine = aliasID.Start.CharPositionInLine;
                AliasLineNumber = aliasID.Start.Line;
            }
            else if (aliasChaine != null)
            {
                Alias = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotesAndLRBrackets(aliasChaine.Text).Trim();
                AliasStartIndex = aliasChaine.StartIndex;
                AliasEndIndex = aliasChaine.StopIndex;
                AliasCharPositionInLine = aliasChaine.CharPositionInLine;
                AliasLineNumber = aliasChaine.Line;
            }
        }

        /// <summary>
        /// The order of priority is aliasID, then aliasID2, then aliasChaine. Only aliasID keeps
        /// its raw text; the other two are cleaned and trimmed.
        /// </summary>
        public void SetAlias(ParserRuleReturnScope<IToken> aliasID, ParserRuleReturnScope<IToken> aliasID2, IToken aliasChaine, ITokenStream input)
        {
            if (aliasID != null)
            {
                Alias = aliasID.Text(input);
                AliasStartIndex = aliasID.Start.StartIndex;
                AliasEndIndex = aliasID.Stop.StopIndex;
                AliasCharPositionInLine = aliasID.Start.CharPositionInLine;
                AliasLineNumber = aliasID.Start.Line;
            }
            else if (aliasID2 != null)
            {
                // The rule's text goes through the same quote and escape removal as a string
                // token.
                Alias = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotesAndLRBrackets(aliasID2.Text(input)).Trim();
                AliasStartIndex = aliasID2.Start.StartIndex;
                AliasEndIndex = aliasID2.Stop.StopIndex;
                AliasCharPositionInLine = aliasID2.Start.CharPositionInLine;
                AliasLineNumber = aliasID2.Start.Line;
            }
            else if (aliasChaine != null)
            {
                Alias = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotesAndLRBrackets(aliasChaine.Text).Trim();
                AliasStartIndex = aliasChaine.StartIndex;
                AliasEndIndex = aliasChaine.StopIndex;
                AliasCharPositionInLine = aliasChaine.CharPositionInLine;
                AliasLineNumber = aliasChaine.Line;
            }
        }

        /// <summary>
        /// Takes the raw token-stream text between the start and stop tokens. A null rule changes
        /// nothing.
        /// </summary>
        public void SetAlias(ParserRuleReturnScope<IToken> aliasID, ITokenStream input)
        {
            if (aliasID == null)
                return;

            var start = aliasID.Start;
            // When the rule has no stop token, the alias span is the start token alone, so start
            // and end indexes both come from it.
            var stop = aliasID.Stop ?? aliasID.Start; // Fallback to Start if Stop is null

            Alias = input.ToString(start, stop);
            AliasStartIndex = start.StartIndex;
            AliasEndIndex = stop.StopIndex;
            AliasCharPositionInLine = start.CharPositionInLine;
            AliasLineNumber = start.Line;
        }

        /// <summary>
        /// Writes the alias, then numbered lines for each link and each statement, with both
        /// counters starting at 1. A null alias prints "null".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.Append("Alias :");
            sb.AppendLine(Alias ?? "null");

            sb.AppendLine();
            sb.Append("Links :");
            sb.AppendLine(Links.Count.ToString());
            var counter = 1;
            foreach (var link in Links)
            {
                sb.Append(counter);
                sb.Append("==");
                sb.Append(link.ToString());
                sb.AppendLine();
                counter++;
            }

            sb.AppendLine();
            sb.Append("Statements :");
            sb.AppendLine(Statements.Count.ToString());
            int statCounter = 1;
            foreach (var statment in Statements)
            {
                sb.Append(statCounter);
                sb.Append("==");
                sb.Append(statment.ToString());
                sb.AppendLine();
                statCounter++;
            }

            return sb.ToString();
        }

        public bool HasLinks()
        {
            return Links != null && Links.Count > 0;
        }

        public bool HasStatements()
        {
            return Statements != null && Statements.Count > 0;
        }

        /// <summary>
        /// True only when there is at least one link and no statements.
        /// </summary>
        public bool HasOnlyLinks()
        {
            if (Statements == null || Statements.Count == 0)
                return HasLinks();
            return false;
        }

        /// <summary>
        /// True only when there is at least one statement and no links.
        /// </summary>
        public bool HasOnlyStatements()
        {
            if (Links == null || Links.Count == 0)
                return HasStatements();
            return false;
        }

        /// <summary>
        /// Flattens the tree depth first. This level's links come first; then, for each statement,
        /// the column-link details and then the table-link details are walked the same way. For
        /// example, own link A plus a statement whose column details hold B and table details hold
        /// C gives A, B, C.
        /// </summary>
        public List<VESqlServerLink> GetAllLinks()
        {
            var allLinks = new List<VESqlServerLink>();
            GenerateNestedLinks(this, ref allLinks);
            return allLinks;
        }

        /// <summary>
        /// Appends into the caller's list and recurses into every nested ExpressionDetails, so the
        /// order of links follows the order of statements.
        /// </summary>
        public void GenerateNestedLinks(ExpressionDetails plSqlExpressionDetails, ref List<VESqlServerLink> allLinks)
        {
            foreach (var l in plSqlExpressionDetails.Links)
            {
                allLinks.Add(l);
            }

            foreach (var s in plSqlExpressionDetails.Statements)
            {
                foreach (var h in s.ColumnLinks)
                {
                    GenerateNestedLinks(h, ref allLinks);
                }

                foreach (var h in s.TableLinks)
                {
                    GenerateNestedLinks(h, ref allLinks);
                }
            }
        }
    }
}
