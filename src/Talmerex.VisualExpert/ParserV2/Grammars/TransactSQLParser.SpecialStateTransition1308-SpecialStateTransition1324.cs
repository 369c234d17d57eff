/*
 * Settles the prediction states that the DFA cannot resolve from token type alone, for decisions
 * 1308 and 1324, and returns the DFA state to move to next. The DFA passes in its special-state
 * number and the token stream. Each case reads the next token type, rewinds the stream to its last
 * mark so that text and syntactic predicates see the token where the decision began, then seeks
 * back to the saved index before returning. Because of that seek, the stream position the DFA
 * relies on is unchanged. Data-type names and conversion-function names steer several of the
 * choices. When nothing matches, the method either sets state.failed during backtracking or throws
 * NoViableAltException.
 */
using System;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Hashtable = System.Collections.Hashtable;
using RecognizerSharedState = Antlr.Runtime.RecognizerSharedState;

using System.Collections.Generic;
using Talmerex.VisualExpert.Common;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
/** Transact-SQL grammar (TSQL).
 *  Language features taken from:
 *  http://msdn.microsoft.com/en-us/library/ms243484.aspx
 *  http://msdn.microsoft.com/en-us/library/aa260641(SQL.80).aspx
 */
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Maps special state s, 0 to 3, of decision 1308 to a target DFA state. Any other s, or a case
    /// whose checks all miss, falls through to the failure tail after the switch.
    /// </summary>
    private int SpecialStateTransition1308(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			// The cast gives access to LT and token text, which IIntStream lacks. It holds
    			// only when the parser reads a token stream.
    			ITokenStream input = (ITokenStream)_input;
    	// The original special state is kept here because s is overwritten by the chosen target,
    	// and the exception below needs the state that failed.
    	int _s = s;
        // Each case reads the token type first, then rewinds, tests in a fixed else-if order,
        // restores the position and returns.
        switch ( s )
        {
               	case 0 : 
                   	// The type is read before Rewind. After rewinding, LA(1) and LT(1) refer to
                   	// the token at the decision's start, not to this lookahead token.
                   	int LA1039_2 = input.LA(1);
                   	// Remembers the current lookahead position so Seek can return to it once the
                   	// predicates have run at the rewound position.
                   	int index1039_2 = input.Index;
                   	input.Rewind();
                   	// -1 means no transition. Any matching branch overwrites it, and the else-if
                   	// chain means the first match wins.
                   	s = -1;
                   	// Integer goes to 19 and NonQuotedIdentifier to 20 with no predicate, and a
                   	// fixed set of token types goes to 14. SELECT goes to 21 only if the
                   	// decision-start token's text equals a listed data-type name ignoring case.
                   	// For example, "VarChar" or "DATETIME2" passes, while any other word leaves s
                   	// at -1.
                   	if ( (LA1039_2 == Integer) ) { s = 19; }

                   	else if ( (LA1039_2 == NonQuotedIdentifier) ) { s = 20; }

                   	else if ( (LA1039_2 == 5 || LA1039_2 == 12 || LA1039_2 == 15 || LA1039_2 == 18 || LA1039_2 == 20 || LA1039_2 == 28 || LA1039_2 == 34 || LA1039_2 == 38 || LA1039_2 == 41 || LA1039_2 == 43 || LA1039_2 == 46 || (LA1039_2 >= CURRENT_TIMESTAMP && LA1039_2 <= CURRENT_USER) || LA1039_2 == 51 || LA1039_2 == 57 || LA1039_2 == 60 || LA1039_2 == 63 || LA1039_2 == 68 || (LA1039_2 >= EXISTS && LA1039_2 <= EXPLICIT) || (LA1039_2 >= FAST && LA1039_2 <= FASTFIRSTROW) || LA1039_2 == FORCE || (LA1039_2 >= F_CONNECTIONS && LA1039_2 <= F_VERSION) || LA1039_2 == 125 || LA1039_2 == 130 || LA1039_2 == 133 || (LA1039_2 >= IDENTITY && LA1039_2 <= IDENTITYCOL) || LA1039_2 == IO || (LA1039_2 >= KEEP && LA1039_2 <= KEEPFIXED) || (LA1039_2 >= LCURLY && LA1039_2 <= LEFT) || (LA1039_2 >= LOOP && LA1039_2 <= LPAREN) || (LA1039_2 >= MATCHED && LA1039_2 <= MINUS) || LA1039_2 == 172 || LA1039_2 == 174 || LA1039_2 == 178 || LA1039_2 == 180 || LA1039_2 == 194 || LA1039_2 == 196 || LA1039_2 == 200 || LA1039_2 == 206 || LA1039_2 == 209 || LA1039_2 == 213 || LA1039_2 == 215 || (LA1039_2 >= REFERENCES && LA1039_2 <= REPEATABLEREAD) || (LA1039_2 >= RIGHT && LA1039_2 <= ROBUST) || (LA1039_2 >= ROLLUP && LA1039_2 <= Real) || (LA1039_2 >= SERIALIZABLE && LA1039_2 <= SESSION_USER) || (LA1039_2 >= SOURCE && LA1039_2 <= STAR) || LA1039_2 == SYSTEM_USER || (LA1039_2 >= TABLOCK && LA1039_2 <= TARGET) || (LA1039_2 >= TIES && LA1039_2 <= TILDE) || LA1039_2 == 268 || LA1039_2 == 270 || LA1039_2 == 272 || LA1039_2 == 274 || (LA1039_2 >= VIEW && LA1039_2 <= Variable) || (LA1039_2 >= XLOCK && LA1039_2 <= XMLDATA)) ) { s = 14; }

                   	else if ( (LA1039_2 == SELECT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")))) { s = 21; }

                   	// Without this seek the stream would stay at the decision start, and the DFA
                   	// would read the same tokens again.
                   	input.Seek(index1039_2);
                   	// A target was found, so it is returned at once. A negative s falls through to
                   	// the failure tail.
                   	if ( s >= 0 ) return s;
                   	break;

               	// COMMA leads to 40, RPAREN to 38 and a fixed token set to 41. AS leads to 39 only
               	// when the decision-start token reads cast, convert, parse, try_cast, try_convert
               	// or try_parse in any case; any other AS leaves s at -1.
               	case 1 : 
                   	// The same read, rewind, test and seek sequence as state 0, with this state's
                   	// own targets.
                   	int LA1039_3 = input.LA(1);
                   	int index1039_3 = input.Index;
                   	input.Rewind();
                   	// The reset is needed because s still holds the incoming special state number,
                   	// 1, which would otherwise be returned as if it were a target.
                   	s = -1;
                   	if ( (LA1039_3 == COMMA) ) { s = 40; }

                   	else if ( (LA1039_3 == RPAREN) ) { s = 38; }

                   	else if ( (LA1039_3 == 5 || (LA1039_3 >= 7 && LA1039_3 <= 9) || (LA1039_3 >= ASCIIStringLiteral && LA1039_3 <= ASSIGNEQUAL) || LA1039_3 == AUTO || (LA1039_3 >= BASE64 && LA1039_3 <= BITWISEXOR) || LA1039_3 == CASE || (LA1039_3 >= COLLATE && LA1039_3 <= COLUMNS) || LA1039_3 == 38 || LA1039_3 == 41 || LA1039_3 == 43 || LA1039_3 == 46 || (LA1039_3 >= CURRENT_TIMESTAMP && LA1039_3 <= CURRENT_USER) || LA1039_3 == 51 || LA1039_3 == 61 || LA1039_3 == 63 || LA1039_3 == 68 || (LA1039_3 >= ESCAPE && LA1039_3 <= EXCEPT) || (LA1039_3 >= EXISTS && LA1039_3 <= EXPLICIT) || (LA1039_3 >= FAST && LA1039_3 <= FASTFIRSTROW) || LA1039_3 == 85 || LA1039_3 == 87 || (LA1039_3 >= F_CONNECTIONS && LA1039_3 <= F_VERSION) || LA1039_3 == 125 || LA1039_3 == 127 || LA1039_3 == 130 || LA1039_3 == 133 || (LA1039_3 >= IDENTITY && LA1039_3 <= IDENTITYCOL) || LA1039_3 == 138 || LA1039_3 == 144 || (LA1039_3 >= IO && LA1039_3 <= Integer) || (LA1039_3 >= KEEP && LA1039_3 <= KEEPFIXED) || (LA1039_3 >= LCURLY && LA1039_3 <= LPAREN) || (LA1039_3 >= MATCHED && LA1039_3 <= MINUS) || LA1039_3 == 169 || LA1039_3 == 172 || LA1039_3 == 174 || LA1039_3 == 178 || (LA1039_3 >= NULL && LA1039_3 <= NonQuotedIdentifier) || LA1039_3 == 190 || LA1039_3 == 194 || LA1039_3 == 196 || LA1039_3 == 200 || LA1039_3 == 206 || LA1039_3 == 209 || LA1039_3 == 213 || LA1039_3 == 215 || (LA1039_3 >= REFERENCES && LA1039_3 <= REPEATABLEREAD) || (LA1039_3 >= RIGHT && LA1039_3 <= ROBUST) || (LA1039_3 >= ROLLUP && LA1039_3 <= ROWLOCK) || LA1039_3 == Real || (LA1039_3 >= SERIALIZABLE && LA1039_3 <= SESSION_USER) || (LA1039_3 >= SOME && LA1039_3 <= STAR) || LA1039_3 == SYSTEM_USER || (LA1039_3 >= TABLOCK && LA1039_3 <= TARGET) || (LA1039_3 >= TIES && LA1039_3 <= TILDE) || LA1039_3 == 266 || LA1039_3 == 268 || LA1039_3 == 270 || LA1039_3 == 272 || LA1039_3 == 274 || (LA1039_3 >= VIEW && LA1039_3 <= Variable) || (LA1039_3 >= XLOCK && LA1039_3 <= XMLDATA) || LA1039_3 == T__294) ) { s = 41; }

                   	else if ( (LA1039_3 == AS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_cast") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cast")))) { s = 39; }

                   	 
                   	// Restores the lookahead position captured before Rewind. The conversion-name
                   	// predicate above ran at the rewound position.
                   	input.Seek(index1039_3);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Mirrors state 1, except that COMMA goes to 37 and a narrower plain set goes to
               	// 22. RPAREN and the predicated AS share targets 38 and 39 with state 1.
               	case 2 : 
                   	// As in the other states, this is read before Rewind so the comparisons below
                   	// test the lookahead token, not the decision start.
                   	int LA1039_0 = input.LA(1);
                   	int index1039_0 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	// COMMA is tested before the large set, so a comma always takes 37 even if a
                   	// later set would also accept it.
                   	if ( (LA1039_0 == COMMA) ) { s = 37; }

                   	else if ( (LA1039_0 == RPAREN) ) { s = 38; }

                   	else if ( (LA1039_0 == 5 || (LA1039_0 >= 7 && LA1039_0 <= 9) || LA1039_0 == 13 || LA1039_0 == 19 || (LA1039_0 >= BITWISEOR && LA1039_0 <= BITWISEXOR) || LA1039_0 == 32 || LA1039_0 == 41 || LA1039_0 == 61 || (LA1039_0 >= ESCAPE && LA1039_0 <= EXCEPT) || LA1039_0 == 75 || LA1039_0 == 87 || LA1039_0 == 127 || LA1039_0 == 138 || LA1039_0 == 144 || LA1039_0 == 147 || (LA1039_0 >= LESSTHAN && LA1039_0 <= LIKE) || LA1039_0 == 167 || LA1039_0 == 169 || LA1039_0 == 178 || LA1039_0 == 190 || LA1039_0 == 200 || LA1039_0 == 243 || LA1039_0 == 245 || LA1039_0 == 256 || LA1039_0 == 266 || LA1039_0 == T__294) ) { s = 22; }

                   	else if ( (LA1039_0 == AS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_cast") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cast")))) { s = 39; }

                   	// The position must be restored here too before returning, or the DFA would
                   	// continue from the mark.
                   	input.Seek(index1039_0);
                   	if ( s >= 0 ) return s;
                   	break;
               	// Tested in this order: COLON 8, LPAREN 9, DOT 10, NOT 7, then a set gated on a
               	// data-type name 11, CONTAINS 12, a CASE or current-user set gated on the same
               	// names 13, and a plain set 14. A token found only in the gated sets, whose
               	// decision start is not a listed type name, matches nothing and ends with s at -1.
               	case 3 : 
                   	int LA1039_4 = input.LA(1);
                   	int index1039_4 = input.Index;
                   	input.Rewind();
                   	// s arrives as 3, a value that is also a valid target number, so this reset
                   	// keeps an unmatched token from returning 3.
                   	s = -1;
                   	// COLON, LPAREN, DOT and NOT are tested first and without predicates, so no
                   	// type-name check is ever needed for them.
                   	if ( (LA1039_4 == COLON) ) { s = 8; }

                   	else if ( (LA1039_4 == LPAREN) ) { s = 9; }

                   	else if ( (LA1039_4 == DOT) ) { s = 10; }

                   	else if ( (LA1039_4 == NOT) ) { s = 7; }

                   	else if ( (LA1039_4 == 12 || LA1039_4 == 15 || LA1039_4 == 18 || LA1039_4 == 20 || LA1039_4 == 34 || LA1039_4 == 38 || LA1039_4 == 43 || LA1039_4 == 46 || LA1039_4 == 51 || LA1039_4 == 68 || (LA1039_4 >= EXPAND && LA1039_4 <= EXPLICIT) || (LA1039_4 >= FAST && LA1039_4 <= FASTFIRSTROW) || LA1039_4 == FORCE || (LA1039_4 >= F_CONNECTIONS && LA1039_4 <= F_VERSION) || LA1039_4 == 125 || LA1039_4 == 130 || LA1039_4 == 133 || (LA1039_4 >= IDENTITY && LA1039_4 <= IDENTITYCOL) || LA1039_4 == 146 || LA1039_4 == 148 || (LA1039_4 >= KEEP && LA1039_4 <= KEEPFIXED) || (LA1039_4 >= LCURLY && LA1039_4 <= LEFT) || LA1039_4 == LOOP || (LA1039_4 >= MATCHED && LA1039_4 <= MERGE) || LA1039_4 == 172 || LA1039_4 == 174 || (LA1039_4 >= NULL && LA1039_4 <= NonQuotedIdentifier) || LA1039_4 == 194 || LA1039_4 == 196 || LA1039_4 == 206 || LA1039_4 == 209 || LA1039_4 == 213 || LA1039_4 == 215 || (LA1039_4 >= REFERENCES && LA1039_4 <= REPEATABLEREAD) || (LA1039_4 >= RIGHT && LA1039_4 <= ROBUST) || (LA1039_4 >= ROLLUP && LA1039_4 <= ROWLOCK) || LA1039_4 == 231 || LA1039_4 == 237 || LA1039_4 == 244 || (LA1039_4 >= TABLOCK && LA1039_4 <= TARGET) || LA1039_4 == 255 || LA1039_4 == 268 || LA1039_4 == 270 || LA1039_4 == 272 || LA1039_4 == 274 || (LA1039_4 >= VIEW && LA1039_4 <= Variable) || (LA1039_4 >= XLOCK && LA1039_4 <= XMLDATA)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")))) { s = 11; }

                   	else if ( (LA1039_4 == CONTAINS) ) { s = 12; }

                   	else if ( (LA1039_4 == CASE || (LA1039_4 >= CURRENT_TIMESTAMP && LA1039_4 <= CURRENT_USER) || LA1039_4 == SESSION_USER || LA1039_4 == SYSTEM_USER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "image") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bit") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geography") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "geometry") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "text") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tinyint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql_variant") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "money") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallmoney") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smalldatetime") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "uniqueidentifier") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hierarchyid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetimeoffset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varbinary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datetime2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ntext")))) { s = 13; }

                   	else if ( (LA1039_4 == 5 || (LA1039_4 >= 7 && LA1039_4 <= 9) || LA1039_4 == 13 || LA1039_4 == 19 || (LA1039_4 >= BITWISEOR && LA1039_4 <= BITWISEXOR) || LA1039_4 == 32 || LA1039_4 == 35 || LA1039_4 == 61 || (LA1039_4 >= ESCAPE && LA1039_4 <= EXCEPT) || LA1039_4 == 75 || LA1039_4 == 87 || LA1039_4 == 127 || LA1039_4 == 138 || LA1039_4 == 144 || LA1039_4 == 147 || (LA1039_4 >= LESSTHAN && LA1039_4 <= LIKE) || LA1039_4 == 167 || LA1039_4 == 169 || LA1039_4 == 190 || LA1039_4 == 200 || LA1039_4 == 230 || LA1039_4 == 243 || LA1039_4 == 245 || LA1039_4 == 256 || LA1039_4 == 266 || LA1039_4 == T__294) ) { s = 14; }

                   	 
                   	// Puts the stream back at the lookahead index after the type-name predicates
                   	// ran at the rewound position.
                   	input.Seek(index1039_4);
                   	// The same exit rule applies as in the other cases: a non-negative target is
                   	// returned at once, otherwise control falls to the shared failure handling
                   	// below.
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // During a speculative parse a miss is not reported. failed is set and -1 returned, so the
        // enclosing attempt can give up this path without an exception.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The report carries the DFA description, decision number 1308 and the original special
        // state _s, not -1.
        NoViableAltException nvae1308 =
            new NoViableAltException(dfa.Description, 1308, _s, input);
        // The DFA's Error hook gets the same exception object that is thrown on the next line.
        dfa.Error(nvae1308);
        // Reached only outside backtracking, when s was not 0 to 3 or none of the checks in its
        // case matched.
        throw nvae1308;
    }
    /// <summary>
    /// Decision 1324 has one special state. It picks between two targets by a trial parse rather
    /// than by token type.
    /// </summary>
    private int SpecialStateTransition1324(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    			// The same cast as in the method above, needed for Rewind and Seek on a token
    			// stream.
    			ITokenStream input = (ITokenStream)_input;
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	int LA1051_2 = input.LA(1);
                   	// The saved index lets Seek undo the Rewind once the trial parse has decided.
                   	int index1051_2 = input.Index;
                   	// The trial parse must start at the decision's first token, which the mark set
                   	// before prediction points to.
                   	input.Rewind();
                   	s = -1;
                   	// EvaluatePredicate runs the synpred665 fragment as a trial parse. Success
                   	// leads to 122. Otherwise the (true) branch always picks 2, so case 0 never
                   	// reaches the failure tail.
                   	if ( (EvaluatePredicate(synpred665_TransactSQL_fragment)) ) { s = 122; }

                   	else if ( (true) ) { s = 2; }

                   	// Returns the stream to the saved lookahead position, since the trial parse
                   	// ran from the rewound mark.
                   	input.Seek(index1051_2);
                   	if ( s >= 0 ) return s;
                   	break;
        }
        // Reachable only when s is not 0. During backtracking the miss is recorded in state.failed
        // and -1 returned instead of throwing.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // Carries decision number 1324 and the original special state, so a caller can tell which
        // prediction failed.
        NoViableAltException nvae1324 =
            new NoViableAltException(dfa.Description, 1324, _s, input);
        // The exception is reported through the DFA before it propagates, matching the error path
        // of the decision 1308 method.
        dfa.Error(nvae1324);
        throw nvae1324;
    }

}
}
