/*
 * Builds the lexer's token-choosing automaton for decision 68. It hands a set of state tables,
 * plus a callback for special states, to the ANTLR runtime's DFA base class. The runtime then
 * walks those tables to decide which token rule matches the next input. The Description text lists
 * every alternative the automaton can choose, and the empty Error hook adds no handling of its own
 * when no alternative fits.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    /// <summary>
    /// The grammar.
    /// </summary>
    public partial class transactSqlServerLexer : BaseLexer
    {
        private partial class DFA68 : DFA
        {
            /// <summary>
            /// The handler goes to the base constructor so that states flagged in the special table
            /// are resolved by code instead of by a plain table lookup.
            /// </summary>
            public DFA68(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // The decision number comes from E rather than a literal, so it always equals
                // whatever value the lexer holds there.
                this.decisionNumber = transactSqlServerLexer.E;
                // Each table fills the matching base field, and the base prediction indexes all of
                // them by the same state numbers, so they have to describe one consistent
                // automaton.
                this.eot = DFA68_eot;
                this.eof = DFA68_eof;
                this.min = DFA68_min;
                this.max = DFA68_max;
                this.accept = DFA68_accept;
                this.special = DFA68_special;
                this.transition = DFA68_transition;
            }

            /// <summary>
            /// This is the grammar rule the automaton chooses among, in the text form the runtime
            /// uses when it reports errors.
            /// </summary>
            public override string Description => "1:1: Tokens : ( T__283 | T__284 | T__285 | T__286 | COMMENT | LINE_COMMENT | DQUOTED_STRING | ACTION | ALL | ALLOW_PAGE_LOCKS | ALLOW_ROW_LOCKS | AND | ANY | APPLY | AS | ASC | BETWEEN | BIGINT | BINARY | BIT | BY | CASCADE | CHAR | CHECK | CLUSTERED | COLLATE | CONSTRAINT | CREATE | CROSS | DATA_COMPRESSION | DATE | DATETIME | DATETIME2 | DATETIMEOFFSET | DECIMAL | DEFAULT | DELETE | DENSE_RANK | DESC | DISTINCT | DOCUMENT | Dollar_Identity | Dollar_ROWGUID | DOT_Asterisk | ENCRYPTION | ESCAPE | EXCEPT | EXEC | EXISTS | FASTFIRSTROW | FILESTREAM | FILLFACTOR | FLOAT | FOR | FORCESCAN | FORCESEEK | FOREIGN | FROM | FULL | GEOGRAPHY | GEOMETRY | GROUP | HASH | HAVING | HIERARCHYID | HOLDLOCK | IDENTITY | IGNORE_DUP_KEY | IMAGE | IN | INDEX | INNER | INT | INTERSECT | INTO | IS | JOIN | KEY | LEFT | LIKE | LOOP | MAX | MERGE | MONEY | NCHAR | NO | NOEXPAND | NOLOCK | NONCLUSTERED | NONE | NOT | NOWAIT | NTEXT | NTILE | NULL | NUMERIC | NVARCHAR | OFF | ON | OPENXML | OPTION | OR | ORDER | OUTER | OVER | PAD_INDEX | PAGE | PAGLOCK | PARTITION | PARTITIONS | PERCENT | PIVOT | PRIMARY | RANK | READCOMMITTED | READCOMMITTEDLOCK | READPAST | READUNCOMMITTED | REAL | REFERENCES | REMOTE | REPEATABLE | REPEATABLEREAD | REPLICATION | RIGHT | ROW | ROW_NUMBER | ROWGUIDCOL | ROWLOCK | ROWS | SCHEMABINDING | SELECT | SERIALIZABLE | SET | SMALLDATETIME | SMALLINT | SMALLMONEY | SOME | SPARSE | SQL_VARIANT | STATISTICS_NORECOMPUTE | SYSTEM | TABLE | TABLESAMPLE | TABLOCK | TABLOCKX | TEXT | TIES | TIME | TIMESTAMP | TINYINT | TO | TOP | UNION | UNIQUE | UNIQUEIDENTIFIER | UNKNOWN | UNPIVOT | UPDATE | UPDLOCK | VARBINARY | VARCHAR | VIEW | VIEW_METADATA | WHERE | WITH | XLOCK | XML | FALSE | TRUE | Not_Less_Operator | Not_Greater_Operator | Not_Equals_Operator2 | Not_Equals_Operator | Greater_Or_Equals_Operator | Less_Or_Equals_Operator | Concatenation_Operator | Right_Arrow | Double_Colon | Back_Quote | Tilde | Exclamation | AT_Sign | Percent | Circumflex | Ampersand | Asterisk | Left_Paren | Right_Paren | Plus_Sign | Minus_Sign | Equals_Operator | Left_Brace | Right_Brace | Left_Bracket | Left_Bracket_Trigraph | Right_Bracket | Right_Bracket_Trigraph | Vertical_Bar | Colon | Semicolon | Double_Quote | Quote | Less_Than_Operator | Greater_Than_Operator | Comma | Period | Question_Mark | Slash | Number | String_Literal | Regular_Identifier | Space | White_Space | BAD );";

            /// <summary>
            /// The runtime calls this hook when no alternative matches the input; the empty body
            /// adds nothing before the runtime's own handling.
            /// </summary>
            public override void Error(NoViableAltException nvae)
            {
                // intentionally empty
            }
        }
    }
}
