/*
 * Resolves the special states of ANTLR decision 136 in TransactSQLParser. Given a state number
 * from the decision's DFA, each case reads the next token type, rewinds to the mark and tries its
 * branches in order. Most branches need a given token type and the text of the token at the mark
 * to equal BACKUP, ignoring case, and most also need the synpred78 fragment; a few use synpred77
 * or synpred79 instead. The first branch that holds sets the return value, and the stream is put
 * back with Seek either way. When none holds, the method fails quietly while backtracking or
 * throws NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;




	/** 
	 * The TransactSQL Parser. 
	 *  This class is made using ANTLR Grammar. 
	 */
	public partial class TransactSQLParser : BaseParser 
	{
		/// <summary>
		/// Token type numbers of this parser. Besides being compared with LA(1), several are
		/// returned as plain state numbers by the special-state methods; for example, a case that
		/// sets s = ASC returns 11.
		/// </summary>
		public const int ASC = 11;
		public const int B = 16;
		public const int BAD = 17;
		public const int BETWEEN = 19;
		public const int BITWISEOR = 21;
		public const int BITWISEXOR = 22;
		public const int BROWSE = 23;
		public const int BY = 25;
		public const int C = 26;
		public const int CASCADE = 27;
		public const int CASE = 28;
		public const int CHECK = 29;
		public const int CHECKIDENT = 30;
		public const int CLUSTERED = 31;
		public const int COLON = 33;
		public const int COMPUTE = 37;
		public const int CONSTRAINT = 39;
		public const int CONTAINSTABLE = 42;
		public const int CROSS = 45;
		public const int CUBE = 46;
		public const int CURRENT = 47;
		public const int CURRENT_TIMESTAMP = 48;
		public const int CURRENT_USER = 49;
		public const int Currency = 51;
		/// <summary>
		/// D is 52; case 0 of SpecialStateTransition1363 returns it for a BITWISEOR token when
		/// synpred672 matches.
		/// </summary>
		public const int D = 52;
		public const int DBCC = 54;
		public const int DBREINDEX = 55;
		public const int DECLARE = 56;
		public const int DELETE = 58;
		public const int DESC = 59;
		public const int DISTINCT = 60;
		public const int DIVIDE = 61;
		public const int DOLLAR = 62;
		public const int DOT = 63;
		public const int DOT_STAR = 64;
		public const int DROP = 65;
		public const int Digit = 66;
		/// <summary>
		/// E is 67; case 8 below returns it when the synpred78 test fails but the token at the mark
		/// still reads BACKUP.
		/// </summary>
		public const int E = 67;
		public const int ELSE = 69;
		/// <summary>
		/// MAXDOP is 165 and closes the MATCHED range in the long keyword set of case 5 below,
		/// while case 3 closes the same range at MERGE instead.
		/// </summary>
		public const int MAXDOP = 165;
		public const int OPEN = 188;
		public const int PRINT = 202;
		public const int QuotedIdentifier = 206;
		public const int READTEXT = 214;
		/// <summary>
		/// Digit is 66; cases 1 and 8 of decision 136 return it, and case 2 of decision 1363
		/// returns it for a CONTAINS token.
		/// </summary>
		public const int RECEIVE = 216;
		public const int ROLLBACK = 226;
		public const int ROWGUIDCOL = 228;
		public const int SET = 239;
		/// <summary>
		/// TO is 257; in cases 2 and 7 below, a TO token needs only the BACKUP text check, with no
		/// fragment run.
		/// </summary>
		public const int TO = 257;
		public const int TRUNCATE = 262;
		public const int UPDATETEXT = 269;

		/// <summary>
		/// Called by the DFA for decision 136 when it lands on special state s, 0 to 8. The result
		/// is the next state or alternative. It returns -1 only during backtracking, and any other
		/// failure throws NoViableAltException.
		/// </summary>
		private int SpecialStateTransition136(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) //throws NoViableAltException
		{
			// The cast is needed for LT(1) further down, which a plain IIntStream lacks; a stream
			// that is not a token stream makes it throw InvalidCastException.
			ITokenStream input = (ITokenStream)_input;
			// The incoming state is kept for the exception, since s is reset to -1 inside each
			// case.
			int _s = s;
			// Case labels are special-state indexes. The suffix on each case's local names, such
			// as LA136_5 in case 1, is a separate number and does not follow the label.
			switch ( s )
			{
					case 0 : 
						// The token type is read at the DFA's current position, before Rewind. The
						// branch tests use this type, while LT(1) after Rewind reads the token at
						// the mark.
						int LA136_1 = input.LA(1);
			
						// This is the position to return to with Seek once the tests are done.
						int index136_1 = input.Index;
						// Rewinds to the latest mark so the BACKUP text check and the synpred
						// fragments both see the token where the decision began.
						input.Rewind();
						// -1 means no branch fired; if s is still -1 after the tests, control
						// drops out of the switch to the failure code.
						s = -1;
						// A NonQuotedIdentifier needs only the text check: with BACKUP as the
						// marked token's text, in any letter case, the method returns B, which is
						// 16. The Variable and QuotedIdentifier branches additionally need
						// synpred78.
						if ( (LA136_1 == NonQuotedIdentifier) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = B; }
						else if ( (LA136_1 == Variable) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BAD; }
						else if ( (LA136_1 == QuotedIdentifier) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BASE64; }
			
						// Seek runs on both paths, so the stream is back at the DFA's position
						// whether the method returns or fails.
						input.Seek(index136_1);
						// Any non-negative result ends the prediction for this state.
						if ( s >= 0 ) return s;
						break;
					// Case 1 accepts either string literal type with only the BACKUP check and
					// returns DROP, 65. A Variable also needs synpred78 and returns Digit, 66.
					case 1 : 
						int LA136_5 = input.LA(1);
			
						int index136_5 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA136_5 == ASCIIStringLiteral || LA136_5 == UnicodeStringLiteral) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = DROP; }
						else if ( (LA136_5 == Variable) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = Digit; }
			
						input.Seek(index136_5);
						if ( s >= 0 ) return s;
						break;
					// Case 2 shares its three branches and results with case 7; case 7 adds a
					// leading KEY test under synpred77.
					case 2 : 
						int LA136_7 = input.LA(1);
			
						int index136_7 = input.Index;
						input.Rewind();
						s = -1;
						// Branches are tried in order, and the first whose token test and
						// predicates all hold sets s. Because && short-circuits, the fragments are
						// not run for a token that fails the type test.
						if ( (LA136_7 == DOT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = ASSIGNEQUAL; }
						else if ( (LA136_7 == NonQuotedIdentifier) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = AUTHORIZATION; }
						else if ( (LA136_7 == TO) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = AUTO; }
			
						input.Seek(index136_7);
						if ( s >= 0 ) return s;
						break;
					// Case 3 returns the small numbers 4 to 9 for identifier-like tokens and the
					// long keyword set. It then returns AS for a Variable and ASC (11) for KEY,
					// the only branch in this method that uses synpred79.
					case 3 : 
						int LA136_2 = input.LA(1);
			
						int index136_2 = input.Index;
						input.Rewind();
						s = -1;
						// NonQuotedIdentifier and QuotedIdentifier pass on the text check alone,
						// giving 4 and 5. IDENTITY, IDENTITYCOL and ROWGUIDCOL (228) also need
						// synpred78 and give 6, 7 and 8.
						if ( (LA136_2 == NonQuotedIdentifier) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = 4; }
						else if ( (LA136_2 == QuotedIdentifier) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = 5; }
						else if ( (LA136_2 == IDENTITY) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = 6; }
						else if ( (LA136_2 == IDENTITYCOL) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = 7; }
						else if ( (LA136_2 == ROWGUIDCOL) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = 8; }
						else if ( (LA136_2 == AUTO || LA136_2 == BASE64 || LA136_2 == BINARY || LA136_2 == COLUMNS || LA136_2 == CONCAT || LA136_2 == CONVERSATION || LA136_2 == CUBE || LA136_2 == 68 || (LA136_2 >= EXPAND && LA136_2 <= EXPLICIT) || (LA136_2 >= FAST && LA136_2 <= FASTFIRSTROW) || LA136_2 == 85 || LA136_2 == GO || LA136_2 == 130 || LA136_2 == 146 || (LA136_2 >= KEEP && LA136_2 <= KEEPFIXED) || LA136_2 == LOOP || (LA136_2 >= MATCHED && LA136_2 <= MERGE) || LA136_2 == 172 || LA136_2 == 174 || LA136_2 == 194 || LA136_2 == 196 || LA136_2 == 209 || LA136_2 == 213 || LA136_2 == 215 || (LA136_2 >= REFERENCES && LA136_2 <= REPEATABLEREAD) || LA136_2 == 225 || LA136_2 == 227 || LA136_2 == 229 || LA136_2 == 237 || LA136_2 == 244 || (LA136_2 >= TABLOCK && LA136_2 <= TARGET) || LA136_2 == 255 || LA136_2 == 270 || LA136_2 == 272 || (LA136_2 >= VIEW && LA136_2 <= VIEWS) || (LA136_2 >= XLOCK && LA136_2 <= XMLDATA)) && (EvaluatePredicate(synpred78_TransactSQL_fragment)) && (EvaluatePredicate(synpred78_TransactSQL_fragment))&&(( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) {s = 9;}
						else if ( (LA136_2 == Variable) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = AS; }
						else if ( (LA136_2 == KEY) && ((EvaluatePredicate(synpred79_TransactSQL_fragment) && EvaluatePredicate(synpred79_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = ASC; }
			
						input.Seek(index136_2);
						if ( s >= 0 ) return s;
						break;
					// In case 4, a NonQuotedIdentifier with BACKUP text gives 2, while DATABASE
					// gives 3 only if synpred78 also matches.
					case 4 : 
						int LA136_3 = input.LA(1);
			
						int index136_3 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA136_3 == NonQuotedIdentifier) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = 2; }
						else if ( (LA136_3 == DATABASE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = 3; }
			
						input.Seek(index136_3);
						if ( s >= 0 ) return s;
						break;
					// Case 5 maps many token types to distinct return values, nearly all under
					// synpred78 plus the BACKUP check. For example, SET (239) returns
					// CURRENT_TIMESTAMP (48), and DBCC (54) returns DBCC, also 54.
					case 5 : 
						int LA136_4 = input.LA(1);
			
						int index136_4 = input.Index;
						input.Rewind();
						s = -1;
						// GO is tested on its own and returns D (52). The end-of-stream type -1
						// returns DOT (63). The last branch, ASSIGNEQUAL, needs only the text
						// check and returns DOT_STAR (64).
						if ( (LA136_4 == COMMA) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BETWEEN; }
						else if ( (LA136_4 == NonQuotedIdentifier) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BINARY; }
						else if ( (LA136_4 == WITH) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BITWISEOR; }
						else if ( (LA136_4 == SEMICOLON) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BITWISEXOR; }
						else if ( (LA136_4 == END) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BROWSE; }
						else if ( (LA136_4 == UPDATE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BULK; }
						else if ( (LA136_4 == DELETE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = BY; }
						else if ( (LA136_4 == SELECT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = C; }
						else if ( (LA136_4 == LPAREN) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CASCADE; }
						else if ( (LA136_4 == INSERT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CASE; }
						else if ( (LA136_4 == BULK) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CHECK; }
						else if ( (LA136_4 == WRITETEXT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CHECKIDENT; }
						else if ( (LA136_4 == READTEXT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CLUSTERED; }
						else if ( (LA136_4 == UPDATETEXT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = COLLATE; }
						else if ( (LA136_4 == MERGE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = COLON; }
						else if ( (LA136_4 == PRINT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = COLUMNS; }
						else if ( (LA136_4 == OPEN) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = COMMA; }
						else if ( (LA136_4 == EXEC) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = COMMIT; }
						else if ( (LA136_4 == EXECUTE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = COMPUTE; }
						else if ( (LA136_4 == DECLARE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CONCAT; }
						else if ( (LA136_4 == FETCH) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CONSTRAINT; }
						else if ( (LA136_4 == RECEIVE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CONTAINED; }
						else if ( (LA136_4 == ROLLBACK) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CONTAINS; }
						else if ( (LA136_4 == SAVE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CONTAINSTABLE; }
						else if ( (LA136_4 == COMMIT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CONVERSATION; }
						else if ( (LA136_4 == IF) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CREATE; }
						else if ( (LA136_4 == GOTO) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CROSS; }
						else if ( (LA136_4 == RETURN) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CUBE; }
						else if ( (LA136_4 == WHILE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CURRENT; }
						else if ( (LA136_4 == SET) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA136_4 == RAISERROR) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CURRENT_USER; }
						else if ( (LA136_4 == USE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = CURSOR; }
						else if ( (LA136_4 == QuotedIdentifier) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = Currency; }
						else if ( (LA136_4 == GO) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = D; }
						else if ( (LA136_4 == TRUNCATE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DATABASE; }
						else if ( (LA136_4 == DBCC) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DBCC; }
						else if ( (LA136_4 == IDENTITY) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DBREINDEX; }
						else if ( (LA136_4 == IDENTITYCOL) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DECLARE; }
						else if ( (LA136_4 == ROWGUIDCOL) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DEFAULT; }
						else if ( (LA136_4 == CREATE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DELETE; }
						else if ( (LA136_4 == DROP) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DESC; }
						else if ( (LA136_4 == 6) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DISTINCT; }
						else if ( (LA136_4 == ELSE) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DIVIDE; }
						else if ( (LA136_4 == AUTO || LA136_4 == BASE64 || LA136_4 == BINARY || LA136_4 == COLUMNS || LA136_4 == CONCAT || LA136_4 == CONVERSATION || LA136_4 == CUBE || LA136_4 == 68 || (LA136_4 >= EXPAND && LA136_4 <= EXPLICIT) || (LA136_4 >= FAST && LA136_4 <= FASTFIRSTROW) || LA136_4 == 85 || LA136_4 == 130 || LA136_4 == 146 || (LA136_4 >= KEEP && LA136_4 <= KEEPFIXED) || LA136_4 == LOOP || (LA136_4 >= MATCHED && LA136_4 <= MAXDOP) || LA136_4 == 172 || LA136_4 == 174 || LA136_4 == 194 || LA136_4 == 196 || LA136_4 == 209 || LA136_4 == 213 || LA136_4 == 215 || (LA136_4 >= REFERENCES && LA136_4 <= REPEATABLEREAD) || LA136_4 == 225 || LA136_4 == 227 || LA136_4 == 229 || LA136_4 == 237 || LA136_4 == 244 || (LA136_4 >= TABLOCK && LA136_4 <= TARGET) || LA136_4 == 255 || LA136_4 == 270 || LA136_4 == 272 || (LA136_4 >= VIEW && LA136_4 <= VIEWS) || (LA136_4 >= XLOCK && LA136_4 <= XMLDATA)) && (EvaluatePredicate(synpred78_TransactSQL_fragment)) && (EvaluatePredicate(synpred78_TransactSQL_fragment))&&(( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) {s = DOLLAR;}
						else if ( (LA136_4 == -1) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = DOT; }
						else if ( (LA136_4 == ASSIGNEQUAL) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = DOT_STAR; }
			
						// Restores the position whichever of the many branches fired, or when none
						// did.
						input.Seek(index136_4);
						if ( s >= 0 ) return s;
						break;
					// Case 6 has a single branch: a NonQuotedIdentifier whose marked text is
					// BACKUP gives 1, and any other token falls through to the failure handling.
					case 6 : 
						int LA136_6 = input.LA(1);
			
						int index136_6 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA136_6 == NonQuotedIdentifier) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = 1; }
			
						input.Seek(index136_6);
						if ( s >= 0 ) return s;
						break;
					// Case 7 is case 2 with an extra first branch, where KEY under synpred77
					// returns ASCIIStringLiteral. The DOT, NonQuotedIdentifier and TO branches and
					// their results match case 2.
					case 7 : 
						int LA136_8 = input.LA(1);
			
						int index136_8 = input.Index;
						input.Rewind();
						s = -1;
						if ( (LA136_8 == KEY) && ((EvaluatePredicate(synpred77_TransactSQL_fragment) && EvaluatePredicate(synpred77_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = ASCIIStringLiteral; }
						else if ( (LA136_8 == DOT) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = ASSIGNEQUAL; }
						else if ( (LA136_8 == NonQuotedIdentifier) && ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = AUTHORIZATION; }
						else if ( (LA136_8 == TO) && (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = AUTO; }
			
						input.Seek(index136_8);
						if ( s >= 0 ) return s;
						break;
					// Case 8 decides on the predicate and the text alone; neither branch tests the
					// token type.
					case 8 : 
						int LA136_9 = input.LA(1);
			
						int index136_9 = input.Index;
						input.Rewind();
						s = -1;
						// If synpred78 matches and the marked token reads BACKUP, the result is
						// Digit (66). If only the BACKUP text holds, the fallback returns E (67).
						// If neither holds, s stays -1.
						if ( ((EvaluatePredicate(synpred78_TransactSQL_fragment) && EvaluatePredicate(synpred78_TransactSQL_fragment) && ( input.LT(1).getText().equalsIgnoreCase("BACKUP") ))) ) { s = Digit; }
						else if ( (( input.LT(1).getText().equalsIgnoreCase("BACKUP") )) ) { s = E; }
			
						input.Seek(index136_9);
						if ( s >= 0 ) return s;
						break;
			}
			// A state.backtracking value above zero means this call is part of a speculative
			// attempt, such as a fragment run by EvaluatePredicate. Marking the attempt failed and
			// returning -1 lets the backtracking code try another path without an exception.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// 136 identifies the decision, and _s names the special state that found no viable
			// branch.
			NoViableAltException nvae =
				new NoViableAltException(dfa.Description, 136, _s, input);
			// Hands the exception to the DFA's Error method before it is thrown.
			dfa.Error(nvae);
			// The exception carries the stream, decision and state to the code that asked for the
			// prediction.
			throw nvae;
		}
	}
}
