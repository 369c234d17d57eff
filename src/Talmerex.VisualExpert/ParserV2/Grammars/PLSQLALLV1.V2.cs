// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162


using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
 
 
using Talmerex.VisualExpert.Common;




public partial class PLSQLALLV1Lexer : BaseLexer
{
    private partial class DFA50 : DFA
    {
    	/// <summary>
    	/// Builds the lexer's prediction automaton for decision 50, which chooses which token rule
    	/// matches at the current input; the handler passed to the base resolves states that need
    	/// extra checks rather than plain table lookups.
    	/// </summary>
    	public DFA50( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
    	    : base(specialStateTransition)
    	{
    		// The recognizer is the lexer that owns this automaton.
    		this.recognizer = recognizer;
            // The decision number identifies this automaton in error reports and debugging output.
            this.decisionNumber = 50;
            // The seven tables assigned from here on describe the states together: eot and eof
            // give the moves at end of token and end of input, and min and max bound the input
            // characters each state can move on. For example, a state with min 65 that reads
            // character 67 looks up entry 2 of its transition row. The accept table gives the
            // predicted alternative in a final state, and a non-negative special entry sends that
            // state to the handler instead.
            this.eot = DFA50_eot;
            this.eof = DFA50_eof;
            this.min = DFA50_min;
            this.max = DFA50_max;
            this.accept = DFA50_accept;
            this.special = DFA50_special;
            this.transition = DFA50_transition;
    	}
    	/// <summary>
    	/// Text placed in the no-viable-alternative exception, so an error names the decision and
    	/// the full set of token alternatives it was choosing among.
    	/// </summary>
    	public override string Description
        {
    		get { return "1:1: Tokens : ( T__222 | FOR_NOTATION | NATIONAL_CHAR_STRING_LIT | BIT_STRING_LIT | HEX_STRING_LIT | PERIOD | EXACT_NUM_LIT | CHAR_STRING | CHAR_STRING_PERL | DELIMITED_ID | PERCENT | AMPERSAND | LEFT_PAREN | RIGHT_PAREN | DOUBLE_ASTERISK | ASTERISK | PLUS_SIGN | COMMA | SOLIDUS | SLASH | AT_SIGN | DOUBLE_AT_SIGN | ASSIGN_OP | BINDVAR_QUESTION_MARK | COLON | SEMICOLON | LESS_THAN_OR_EQUALS_OP | LESS_THAN_OP | GREATER_THAN_OR_EQUALS_OP | NOT_EQUAL_OP | CARRET_OPERATOR_PART | TILDE_OPERATOR_PART | EXCLAMATION_OPERATOR_PART | GREATER_THAN_OP | VERTICAL_BAR | EQUALS_OP | LEFT_BRACKET | RIGHT_BRACKET | LEFT_BRACE | RIGHT_BRACE | INTRODUCER | SLSTARTEREX | SEPARATOR | SEPARATOR_NEWLINE | SQL92_RESERVED_ALL | SQL92_RESERVED_ALTER | SQL92_RESERVED_AND | SQL92_RESERVED_ANY | SQL92_RESERVED_AS | SQL92_RESERVED_ASC | SQL92_RESERVED_BEGIN | SQL92_RESERVED_BETWEEN | SQL92_RESERVED_BY | SQL92_RESERVED_CASE | SQL92_RESERVED_CHECK | PLSQL_RESERVED_CLUSTERS | PLSQL_RESERVED_COLAUTH | PLSQL_RESERVED_COMPRESS | SQL92_RESERVED_CONNECT | PLSQL_NON_RESERVED_CONNECT_BY_ROOT | PLSQL_RESERVED_CRASH | PLSQL_RESERVED_WRAPPED | SQL92_RESERVED_CREATE | SQL92_RESERVED_CURRENT | SQL92_RESERVED_CURSOR | SQL92_RESERVED_SUBTYPE | SQL92_RESERVED_DATE | SQL92_RESERVED_DECLARE | SQL92_RESERVED_DEFAULT | SQL92_RESERVED_DELETE | SQL92_RESERVED_DESC | SQL92_RESERVED_DISTINCT | SQL92_RESERVED_DROP | SQL92_RESERVED_ELSE | SQL92_RESERVED_END | SQL92_RESERVED_EXCEPTION | PLSQL_RESERVED_EXCLUSIVE | SQL92_RESERVED_EXISTS | SQL92_RESERVED_FALSE | SQL92_RESERVED_FETCH | SQL92_RESERVED_FOR | SQL92_RESERVED_FROM | SQL92_RESERVED_GOTO | SQL92_RESERVED_GRANT | SQL92_RESERVED_GROUP | SQL92_RESERVED_HAVING | PLSQL_RESERVED_IDENTIFIED | PLSQL_RESERVED_IF | SQL92_RESERVED_IN | PLSQL_RESERVED_INDEX | SQL92_RESERVED_INSERT | SQL92_RESERVED_INTERSECT | SQL92_RESERVED_INTO | SQL92_RESERVED_IS | SQL92_RESERVED_LIKE | PLSQL_RESERVED_LOCK | PLSQL_RESERVED_MINUS | PLSQL_RESERVED_MODE | PLSQL_RESERVED_NOCOMPRESS | SQL92_RESERVED_NOT | PLSQL_RESERVED_NOWAIT | SQL92_RESERVED_NULL | SQL92_RESERVED_OF | SQL92_RESERVED_ON | SQL92_RESERVED_OPTION | SQL92_RESERVED_OR | SQL92_RESERVED_ORDER | SQL92_RESERVED_OVERLAPS | SQL92_RESERVED_PRIOR | SQL92_RESERVED_PROCEDURE | SQL92_RESERVED_PUBLIC | PLSQL_RESERVED_RESOURCE | PLSQL_RESERVED_RETURNING | SQL92_RESERVED_REVOKE | SQL92_RESERVED_SELECT | UPDATEBLOB | SELECTBLOB | PLSQL_RESERVED_SHARE | SQL92_RESERVED_SIZE | PLSQL_RESERVED_START | PLSQL_RESERVED_TABAUTH | SQL92_RESERVED_TABLE | SQL92_RESERVED_THE | SQL92_RESERVED_THEN | SQL92_RESERVED_TO | SQL92_RESERVED_TRUE | SQL92_RESERVED_UNION | SQL92_RESERVED_UNIQUE | SQL92_RESERVED_UPDATE | SQL92_RESERVED_VALUES | SQL92_RESERVED_VIEW | PLSQL_RESERVED_VIEWS | SQL92_RESERVED_WHEN | SQL92_RESERVED_WHERE | SQL92_RESERVED_WITH | PLSQL_NON_RESERVED_USING | PLSQL_NON_RESERVED_ELSIF | PLSQL_NON_RESERVED_MODEL | Preprocessor_IF | Preprocessor_THEN | Preprocessor_ELSE | Preprocessor_ELSIF | Preprocessor_END | Preprocessor_ERROR | Preprocessor_Inquiry_Derective | PLSQL_NON_RESERVED_PIVOT | PLSQL_NON_RESERVED_UNPIVOT | REGULAR_ID | ZV | BAD );"; }
    	}

    	/// <summary>
    	/// Hook the base class calls just before throwing when no alternative fits the input;
    	/// leaving it empty adds no logging or recovery, so the exception reaches the caller
    	/// unchanged.
    	/// </summary>
    	public override void Error(NoViableAltException nvae)
    	{
    	}

    }

}
}
