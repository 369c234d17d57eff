/*
 * Predicts which lexer token rule matches at the current input position, using a table-driven DFA
 * from the ANTLR runtime. The constructor copies the class's static state tables into the base
 * DFA's fields, and the base class then walks those tables as characters are read. States marked
 * special are handed to the supplied callback instead of being looked up. Description names every
 * alternative of the Tokens rule, and Error is the hook called when none fits.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars

{
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


public partial class TransactSQLLexer : BaseLexer 
{
	private partial class DFA42 : DFA
	{

	    /// <summary>
	    /// The recognizer must be set before prediction runs, since the base DFA reads input and
	    /// state through it; specialStateTransition handles states whose next step cannot be looked
	    /// up in the tables.
	    /// </summary>
	    public DFA42( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
	        : base(specialStateTransition)
	    {
	    	this.recognizer = recognizer;
	       	// The decision number is taken from the lexer constant named CONTAINSTABLE and is
	       	// carried in any no-viable-alternative exception built from this DFA.
	       	this.decisionNumber = TransactSQLLexer.CONTAINSTABLE;
	        // eot, eof, min, max, accept, special and transition are parallel arrays indexed by
	        // state number, so all seven must come from the same table set or lookups will land on
	        // the wrong states.
	        this.eot = DFA42_eot;
	        this.eof = DFA42_eof;
	        this.min = DFA42_min;
	        this.max = DFA42_max;
	        this.accept = DFA42_accept;
	        this.special = DFA42_special;
	        this.transition = DFA42_transition;
	    }

	    public override string Description 
	    {
	        get 
	        {
	            // Alternatives are listed in the order of the Tokens rule; this text appears in
	            // error messages and plays no part in matching.
	            return "1:1: Tokens : ( T__294 | ALL | ALTER | AND | ANY | AS | ASC | AUTHORIZATION | AUTO | BASE64 | BETWEEN | BINARY | BROWSE | BULK | BY | CASCADE | CASE | CHECK | CHECKIDENT | CLUSTERED | COLLATE | COLUMNS | COMMIT | COMPUTE | CONCAT | CONSTRAINT | CONTAINS | CONTAINED | CONTAINSTABLE | CONVERSATION | CREATE | CROSS | CUBE | CURRENT | CURRENT_TIMESTAMP | CURRENT_USER | CURSOR | DATABASE | DBCC | DBREINDEX | DECLARE | DEFAULT | DELETE | DESC | DISTINCT | DROP | DOLLAR | ELEMENTS | ELSE | END | ESCAPE | EXCEPT | EXEC | EXECUTE | EXISTS | EXPAND | EXPLICIT | FAST | FASTFIRSTROW | FETCH | FILLFACTOR | FOR | FORCE | FOREIGN | FREETEXT | FREETEXTTABLE | FROM | FULL | GO | GOTO | GROUP | HASH | HAVING | HOLDLOCK | IDENTITY | IDENTITYCOL | IF | IO | IN | INCREMENTAL | INDEX | INNER | INSERT | INSENSITIVE | INTERSECT | INTO | IS | JOIN | KEEP | KEEPFIXED | KEY | LEFT | LIKE | LOOP | MAXDOP | MERGE | MATCHED | NEXT | NOCHECK | NOLOCK | NONCLUSTERED | NORECOMPUTE | NORESEED | NOT | NOTRUNCATE | NULL | OF | OFF | ON | OPEN | OPTION | OR | ORDER | OUTER | OVER | OVERRIDE | PARTITION | PAGLOCK | PERCENT | PLAN | PRIMARY | PRINT | PROC | PROCEDURE | RAISERROR | RAW | READ | READCOMMITTED | READPAST | READTEXT | READUNCOMMITTED | RECEIVE | REFERENCES | REMOTE | REPEATABLEREAD | REPLICATION | RESEED | RETURN | RETURNS | RIGHT | ROBUST | ROLLBACK | ROLLUP | ROWGUIDCOL | ROWLOCK | SAVE | SCHEMA | SELECT | SERIALIZABLE | SESSION_USER | SET | SHRINKDATABASE | SHRINKFILE | SOME | SOURCE | STATISTICS | SYSTEM_USER | TABLE | TABLOCK | TABLOCKX | TARGET | THEN | TIES | TO | TOP | TRAN | TRANSACTION | TRIGGER | TRY | TRUNCATE | TRUNCATEONLY | UNION | UNIQUE | UPDATE | UPDATETEXT | UPDLOCK | USE | USER | USING | VALUES | VARYING | VIEW | VIEWS | WHEN | WHERE | WHILE | WITH | WRITETEXT | XLOCK | XML | XMLDATA | F_CONNECTIONS | F_CPU_BUSY | F_CURSOR_ROWS | F_DATEFIRST | F_DBTS | F_ERROR | F_FETCH_STATUS | F_IDENTITY | F_IDLE | F_IO_BUSY | F_LANGID | F_LANGUAGE | F_LOCK_TIMEOUT | F_MAX_CONNECTIONS | F_MAX_PRECISION | F_NESTLEVEL | F_OPTIONS | F_PACK_RECEIVED | F_PACK_SENT | F_PACKET_ERRORS | F_PROCID | F_REMSERVER | F_ROWCOUNT | F_SERVERNAME | F_SERVICENAME | F_SPID | F_TEXTSIZE | F_TIMETICKS | F_TOTAL_ERRORS | F_TOTAL_READ | F_TOTAL_WRITE | F_TRANCOUNT | F_VERSION | DOT | COLON | COMMA | SEMICOLON | LPAREN | RPAREN | LCURLY | RCURLY | ASSIGNEQUAL | LESSTHAN | GREATERTHAN | DIVIDE | PLUS | MINUS | STAR | MOD | AMPERSAND | TILDE | BITWISEOR | BITWISEXOR | DOT_STAR | Whitespace | SingleLineComment | MultiLineComment | Number | Currency | ODBCDateTime | NonQuotedIdentifier | QuotedIdentifier | Variable | ASCIIStringLiteral | UnicodeStringLiteral | BAD );";
	        }
	    }

	    /// <summary>
	    /// Empty, so nothing is logged or recovered at this level when no token alternative matches
	    /// the input.
	    /// </summary>
	    public override void Error(NoViableAltException nvae)
	    {
	    }
	}

}
}
