#pragma warning disable 168, 219, 162
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// Maps special state s (0 to 29 here) to a non-negative result by testing that state's
	/// branches in order. The first branch that matches wins. The dfa supplies the description and
	/// error hook used on failure, and _input is the token stream being predicted over. When
	/// nothing matches, the method returns -1 with state.failed set while backtracking, and throws
	/// otherwise.
	/// </summary>
	private int SpecialStateTransition282(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)
	{
        //required to handle fragment predicates. Called during actual parsing to evalute syntactic predicates
        Antlr.Runtime.ITokenStream input = (Antlr.Runtime.ITokenStream)_input;
		// The original state number is kept because s is overwritten below, first with the -1
		// sentinel and then with candidate results. The exception at the end must still report
		// which state failed.
		int _s = s;
		// Every case follows the same steps: peek at the next token type, save the position,
		// rewind, test branches in order, and seek back. It returns on the first hit and otherwise
		// breaks to the error path.
		switch ( s )
		{
		   	case 0 : 
		   		// LA(1) gives the type of the token at the automaton's current lookahead position
		   		// without consuming it. It is read before Rewind, so it reflects the scanned
		   		// position rather than the decision start.
		   		int LA282_359 = input.LA(1);
		   		
		   		 
		   		// This saves the current lookahead position so Seek can restore it after the
		   		// predicates have moved the stream.
		   		int index282_359 = input.Index;
		   		// Rewind with no argument returns to the last mark, which is the start of the
		   		// decision. Predicate fragments are grammar rules that must be matched from there,
		   		// not from the scanned lookahead position.
		   		input.Rewind();
		   		// -1 is the sentinel for "no branch matched", and the s >= 0 test after Seek
		   		// depends on it. A branch result is always non-negative, so any hit returns.
		   		s = -1;
		   		
		   		// EvaluatePredicate runs the fragment as a speculative parse and reports whether
		   		// it matched. Order decides ties: if both synpred127 and synpred130 would match,
		   		// the result is NEXT, because the else-if never reaches the second.
		   		if ( (EvaluatePredicate(synpred127_TransactSQL_fragment)) ) { s = NEXT; }
		   		
		   		else if ( (EvaluatePredicate(synpred130_TransactSQL_fragment)) ) { s = NOCHECK; }
		   		
		   		// This restores the lookahead position saved above. Without it, the automaton
		   		// would continue from the decision start and re-read tokens it has already
		   		// consumed.
		   		input.Seek(index282_359);
		   		// A hit returns right away. Otherwise break leaves the switch and falls through to
		   		// the shared failure handling after it.
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 1 : 
		   		int LA282_93 = input.LA(1);
		   		
		   		 
		   		int index282_93 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Two predicate-only branches are tested in order. If synpred147 matches,
		   		// synpred151 is never run, and if neither matches the state fails.
		   		if ( (EvaluatePredicate(synpred147_TransactSQL_fragment)) ) { s = MultiLineComment; }
		   		
		   		else if ( (EvaluatePredicate(synpred151_TransactSQL_fragment)) ) { s = N; }
		   		
		   		input.Seek(index282_93);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 2 : 
		   		int LA282_166 = input.LA(1);
		   		
		   		 
		   		int index282_166 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// The token type is checked first, and && short-circuits, so a speculative parse
		   		// only runs for the one branch whose type matches. Example: if the next token is
		   		// COMMA, the type tests for 9 and LPAREN fail cheaply, synpred227 runs once, and
		   		// the result is CURRENT_TIMESTAMP. If synpred227 fails there, the remaining
		   		// branches test other types, so s stays -1 and the state fails.
		   		if ( (LA282_166==9) && (EvaluatePredicate(synpred140_TransactSQL_fragment)) ) { s = CUBE; }
		   		
		   		else if ( (LA282_166==LPAREN) && (EvaluatePredicate(synpred227_TransactSQL_fragment)) ) { s = CURRENT; }
		   		
		   		else if ( (LA282_166==COMMA) && (EvaluatePredicate(synpred227_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
		   		
		   		else if ( (LA282_166==ON) && (EvaluatePredicate(synpred227_TransactSQL_fragment)) ) { s = CURRENT_USER; }
		   		
		   		else if ( (LA282_166==TO) && (EvaluatePredicate(synpred227_TransactSQL_fragment)) ) { s = CURSOR; }
		   		
		   		else if ( (LA282_166==FROM) && (EvaluatePredicate(synpred227_TransactSQL_fragment)) ) { s = Currency; }
		   		
		   		input.Seek(index282_166);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 3 : 
		   		int LA282_46 = input.LA(1);
		   		
		   		 
		   		int index282_46 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// The type test uses the lookahead token read before Rewind, while LT(1) here
		   		// reads the token at the decision start, so the two may be different tokens. The
		   		// text comparison ignores case, so "connect" also matches. It runs before the
		   		// predicate, so the speculative parse only happens when the text fits.
		   		if ( (LA282_46==DATABASE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT")&&(EvaluatePredicate(synpred172_TransactSQL_fragment))) ) { s = F_PROCID; }
		   		
		   		else if ( (LA282_46==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"IMPERSONATE") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"IMPERSONATE")&&(EvaluatePredicate(synpred157_TransactSQL_fragment))) ) { s = F_REMSERVER; }
		   		
		   		input.Seek(index282_46);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 4 : 
		   		int LA282_524 = input.LA(1);
		   		
		   		 
		   		int index282_524 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Type-only branches give an answer with no speculative parse. For example, a next
		   		// token of KEY yields H immediately. After them come predicate-only branches with
		   		// no type test, tried one by one. A token matching none of the listed types can
		   		// cost up to twelve speculative parses before the state fails.
		   		if ( (LA282_524==NonQuotedIdentifier) ) { s = GREATERTHAN; }
		   		
		   		else if ( (LA282_524==GROUP) && (EvaluatePredicate(synpred138_TransactSQL_fragment)) ) { s = GROUP; }
		   		
		   		else if ( (LA282_524==KEY) ) { s = H; }
		   		
		   		else if ( (EvaluatePredicate(synpred155_TransactSQL_fragment)) ) { s = HASH; }
		   		
		   		else if ( (EvaluatePredicate(synpred159_TransactSQL_fragment)) ) { s = HAVING; }
		   		
		   		else if ( (EvaluatePredicate(synpred160_TransactSQL_fragment)) ) { s = HOLDLOCK; }
		   		
		   		else if ( (EvaluatePredicate(synpred161_TransactSQL_fragment)) ) { s = HexLiteral; }
		   		
		   		else if ( (EvaluatePredicate(synpred164_TransactSQL_fragment)) ) { s = I; }
		   		
		   		else if ( (EvaluatePredicate(synpred165_TransactSQL_fragment)) ) { s = IDENTITY; }
		   		
		   		else if ( (EvaluatePredicate(synpred166_TransactSQL_fragment)) ) { s = IDENTITYCOL; }
		   		
		   		else if ( (EvaluatePredicate(synpred168_TransactSQL_fragment)) ) { s = IF; }
		   		
		   		else if ( (EvaluatePredicate(synpred173_TransactSQL_fragment)) ) { s = IN; }
		   		
		   		else if ( (EvaluatePredicate(synpred176_TransactSQL_fragment)) ) { s = INCREMENTAL; }
		   		
		   		else if ( (EvaluatePredicate(synpred181_TransactSQL_fragment)) ) { s = INDEX; }
		   		
		   		else if ( (EvaluatePredicate(synpred182_TransactSQL_fragment)) ) { s = INNER; }
		   		
		   		input.Seek(index282_524);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 5 : 
		   		int LA282_528 = input.LA(1);
		   		
		   		 
		   		int index282_528 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Only predicates decide here. IO is preferred when both fragments would match.
		   		if ( (EvaluatePredicate(synpred169_TransactSQL_fragment)) ) { s = IO; }
		   		
		   		else if ( (EvaluatePredicate(synpred171_TransactSQL_fragment)) ) { s = IS; }
		   		
		   		input.Seek(index282_528);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 6 : 
		   		int LA282_229 = input.LA(1);
		   		
		   		 
		   		int index282_229 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Only the NonQuotedIdentifier branch uses its own predicate, synpred120. The
		   		// other five share synpred208, and the token type alone picks which result is
		   		// returned. Example: a next token of TO with synpred208 matching yields F.
		   		if ( (LA282_229==NonQuotedIdentifier) && (EvaluatePredicate(synpred120_TransactSQL_fragment)) ) { s = EXISTS; }
		   		
		   		else if ( (LA282_229==LPAREN) && (EvaluatePredicate(synpred208_TransactSQL_fragment)) ) { s = EXPAND; }
		   		
		   		else if ( (LA282_229==COMMA) && (EvaluatePredicate(synpred208_TransactSQL_fragment)) ) { s = EXPLICIT; }
		   		
		   		else if ( (LA282_229==ON) && (EvaluatePredicate(synpred208_TransactSQL_fragment)) ) { s = Exponent; }
		   		
		   		else if ( (LA282_229==TO) && (EvaluatePredicate(synpred208_TransactSQL_fragment)) ) { s = F; }
		   		
		   		else if ( (LA282_229==FROM) && (EvaluatePredicate(synpred208_TransactSQL_fragment)) ) { s = FAST; }
		   		
		   		input.Seek(index282_229);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 7 : 
		   		int LA282_43 = input.LA(1);
		   		
		   		 
		   		int index282_43 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// A DATABASE token still needs synpred203 to confirm the branch. A
		   		// NonQuotedIdentifier is accepted from its type alone.
		   		if ( (LA282_43==DATABASE) && (EvaluatePredicate(synpred203_TransactSQL_fragment)) ) { s = DELETE; }
		   		
		   		else if ( (LA282_43==NonQuotedIdentifier) ) { s = DESC; }
		   		
		   		input.Seek(index282_43);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 8 : 
		   		int LA282_2 = input.LA(1);
		   		
		   		 
		   		int index282_2 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// The first six branches are decided by token type alone, for example VIEW yields
		   		// 1 with no speculative parse. Only RECEIVE, REFERENCES, DELETE, INSERT and UPDATE
		   		// need their fragment to match as well. Any other token type leaves s at -1.
		   		if ( (LA282_2==VIEW) ) { s = 1; }
		   		
		   		else if ( (LA282_2==6) ) { s = 2; }
		   		
		   		else if ( (LA282_2==CREATE) ) { s = 3; }
		   		
		   		else if ( (LA282_2==NonQuotedIdentifier) ) { s = 4; }
		   		
		   		else if ( (LA282_2==EXECUTE) ) { s = 5; }
		   		
		   		else if ( (LA282_2==SELECT) ) { s = 6; }
		   		
		   		else if ( (LA282_2==RECEIVE) && (EvaluatePredicate(synpred222_TransactSQL_fragment)) ) { s = 7; }
		   		
		   		else if ( (LA282_2==REFERENCES) && (EvaluatePredicate(synpred223_TransactSQL_fragment)) ) { s = 8; }
		   		
		   		else if ( (LA282_2==DELETE) && (EvaluatePredicate(synpred228_TransactSQL_fragment)) ) { s = 9; }
		   		
		   		else if ( (LA282_2==INSERT) && (EvaluatePredicate(synpred229_TransactSQL_fragment)) ) { s = AS; }
		   		
		   		else if ( (LA282_2==UPDATE) && (EvaluatePredicate(synpred231_TransactSQL_fragment)) ) { s = ASC; }
		   		
		   		input.Seek(index282_2);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 9 : 
		   		int LA282_294 = input.LA(1);
		   		
		   		 
		   		int index282_294 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// DATABASE and NonQuotedIdentifier are accepted on type alone. REMOTE, SCHEMA and
		   		// USER each require their own predicate, so a USER token whose fragment fails
		   		// makes this state fail.
		   		if ( (LA282_294==DATABASE) ) { s = Digit; }
		   		
		   		else if ( (LA282_294==REMOTE) && (EvaluatePredicate(synpred125_TransactSQL_fragment)) ) { s = E; }
		   		
		   		else if ( (LA282_294==SCHEMA) && (EvaluatePredicate(synpred187_TransactSQL_fragment)) ) { s = ELEMENTS; }
		   		
		   		else if ( (LA282_294==USER) && (EvaluatePredicate(synpred199_TransactSQL_fragment)) ) { s = ELSE; }
		   		
		   		else if ( (LA282_294==NonQuotedIdentifier) ) { s = END; }
		   		
		   		input.Seek(index282_294);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 10 : 
		   		int LA282_395 = input.LA(1);
		   		
		   		 
		   		int index282_395 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Only the first branch tests the token type. The three that follow rely on
		   		// predicates alone, tried in the order synpred177, synpred185, synpred195.
		   		if ( (LA282_395==NonQuotedIdentifier) && (EvaluatePredicate(synpred153_TransactSQL_fragment)) ) { s = ESCAPE; }
		   		
		   		else if ( (EvaluatePredicate(synpred177_TransactSQL_fragment)) ) { s = EXCEPT; }
		   		
		   		else if ( (EvaluatePredicate(synpred185_TransactSQL_fragment)) ) { s = EXEC; }
		   		
		   		else if ( (EvaluatePredicate(synpred195_TransactSQL_fragment)) ) { s = EXECUTE; }
		   		
		   		input.Seek(index282_395);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 11 : 
		   		int LA282_173 = input.LA(1);
		   		
		   		 
		   		int index282_173 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// This state has the longest chain. The branches after COMMIT have no type test
		   		// and combine a case-insensitive text check on LT(1) with a predicate. In some of
		   		// them the predicate is written first, and since && evaluates left to right, that
		   		// speculative parse runs even when the text would not match. Example: for a token
		   		// reading "shutdown", the chain reaches CONTAINS only if every earlier branch
		   		// failed and synpred218 matches.
		   		if ( (LA282_173==NonQuotedIdentifier) ) { s = COLLATE; }
		   		
		   		else if ( (LA282_173==BULK) && (EvaluatePredicate(synpred144_TransactSQL_fragment) && EvaluatePredicate(synpred144_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ADMINISTER"))) ) { s = COLON; }
		   		
		   		else if ( (LA282_173==DATABASE) ) { s = COLUMNS; }
		   		
		   		else if ( (LA282_173==9) ) { s = COMMA; }
		   		
		   		else if ( (LA282_173==REPLICATION) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT")&&(EvaluatePredicate(synpred174_TransactSQL_fragment))) ) { s = COMMIT; }
		   		
		   		else if ( (EvaluatePredicate(synpred204_TransactSQL_fragment) && EvaluatePredicate(synpred204_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"AUTHENTICATE"))) ) { s = COMPUTE; }
		   		
		   		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"IMPERSONATE") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"IMPERSONATE")&&(EvaluatePredicate(synpred212_TransactSQL_fragment))) ) { s = CONCAT; }
		   		
		   		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CHECKPOINT") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CHECKPOINT")&&(EvaluatePredicate(synpred213_TransactSQL_fragment))) ) { s = CONSTRAINT; }
		   		
		   		else if ( (EvaluatePredicate(synpred217_TransactSQL_fragment) && EvaluatePredicate(synpred217_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SHOWPLAN"))) ) { s = CONTAINED; }
		   		
		   		else if ( (EvaluatePredicate(synpred218_TransactSQL_fragment) && EvaluatePredicate(synpred218_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SHUTDOWN"))) ) { s = CONTAINS; }
		   		
		   		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONTROL") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONTROL")&&(EvaluatePredicate(synpred219_TransactSQL_fragment))) ) { s = CONTAINSTABLE; }
		   		
		   		else if ( (EvaluatePredicate(synpred220_TransactSQL_fragment) && EvaluatePredicate(synpred220_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT"))) ) { s = CONVERSATION; }
		   		
		   		else if ( (EvaluatePredicate(synpred224_TransactSQL_fragment) && EvaluatePredicate(synpred224_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNMASK"))) ) { s = CREATE; }
		   		
		   		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SEND") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SEND")&&(EvaluatePredicate(synpred226_TransactSQL_fragment))) ) { s = CROSS; }
		   		
		   		input.Seek(index282_173);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 12 : 
		   		int LA282_52 = input.LA(1);
		   		
		   		 
		   		int index282_52 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Predicate-only choice. NOT takes precedence over NOTRUNCATE when both fragments
		   		// match.
		   		if ( (EvaluatePredicate(synpred126_TransactSQL_fragment)) ) { s = NOT; }
		   		
		   		else if ( (EvaluatePredicate(synpred132_TransactSQL_fragment)) ) { s = NOTRUNCATE; }
		   		
		   		input.Seek(index282_52);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 13 : 
		   		int LA282_531 = input.LA(1);
		   		
		   		 
		   		int index282_531 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// NonQuotedIdentifier and KEY are accepted on type alone, and GROUP requires
		   		// synpred156. Every later branch is predicate-only and tried in listed order, so
		   		// the result depends on the first fragment that matches.
		   		if ( (LA282_531==NonQuotedIdentifier) ) { s = FASTFIRSTROW; }
		   		
		   		else if ( (LA282_531==GROUP) && (EvaluatePredicate(synpred156_TransactSQL_fragment)) ) { s = FETCH; }
		   		
		   		else if ( (LA282_531==KEY) ) { s = FILLFACTOR; }
		   		
		   		else if ( (EvaluatePredicate(synpred183_TransactSQL_fragment)) ) { s = FOR; }
		   		
		   		else if ( (EvaluatePredicate(synpred188_TransactSQL_fragment)) ) { s = FORCE; }
		   		
		   		else if ( (EvaluatePredicate(synpred191_TransactSQL_fragment)) ) { s = FOREIGN; }
		   		
		   		else if ( (EvaluatePredicate(synpred192_TransactSQL_fragment)) ) { s = FREETEXT; }
		   		
		   		else if ( (EvaluatePredicate(synpred193_TransactSQL_fragment)) ) { s = FREETEXTTABLE; }
		   		
		   		else if ( (EvaluatePredicate(synpred194_TransactSQL_fragment)) ) { s = FROM; }
		   		
		   		else if ( (EvaluatePredicate(synpred198_TransactSQL_fragment)) ) { s = FULL; }
		   		
		   		else if ( (EvaluatePredicate(synpred201_TransactSQL_fragment)) ) { s = F_CONNECTIONS; }
		   		
		   		else if ( (EvaluatePredicate(synpred202_TransactSQL_fragment)) ) { s = F_CPU_BUSY; }
		   		
		   		else if ( (EvaluatePredicate(synpred206_TransactSQL_fragment)) ) { s = F_CURSOR_ROWS; }
		   		
		   		else if ( (EvaluatePredicate(synpred207_TransactSQL_fragment)) ) { s = F_DATEFIRST; }
		   		
		   		else if ( (EvaluatePredicate(synpred209_TransactSQL_fragment)) ) { s = F_DBTS; }
		   		
		   		else if ( (EvaluatePredicate(synpred210_TransactSQL_fragment)) ) { s = F_ERROR; }
		   		
		   		else if ( (EvaluatePredicate(synpred211_TransactSQL_fragment)) ) { s = F_FETCH_STATUS; }
		   		
		   		input.Seek(index282_531);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 14 : 
		   		int LA282_540 = input.LA(1);
		   		
		   		 
		   		int index282_540 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// As in the other five-way cases, one shared predicate, synpred184, confirms the
		   		// branch while the token type chooses the result. A NonQuotedIdentifier skips the
		   		// predicate entirely.
		   		if ( (LA282_540==NonQuotedIdentifier) ) { s = F_TOTAL_WRITE; }
		   		
		   		else if ( (LA282_540==LPAREN) && (EvaluatePredicate(synpred184_TransactSQL_fragment)) ) { s = F_TRANCOUNT; }
		   		
		   		else if ( (LA282_540==COMMA) && (EvaluatePredicate(synpred184_TransactSQL_fragment)) ) { s = F_VERSION; }
		   		
		   		else if ( (LA282_540==ON) && (EvaluatePredicate(synpred184_TransactSQL_fragment)) ) { s = G; }
		   		
		   		else if ( (LA282_540==TO) && (EvaluatePredicate(synpred184_TransactSQL_fragment)) ) { s = GO; }
		   		
		   		else if ( (LA282_540==FROM) && (EvaluatePredicate(synpred184_TransactSQL_fragment)) ) { s = GOTO; }
		   		
		   		input.Seek(index282_540);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 15 : 
		   		int LA282_1 = input.LA(1);
		   		
		   		 
		   		int index282_1 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// NonQuotedIdentifier and SOURCE each need a predicate, but KEY does not. After
		   		// those come nine predicate-only branches, evaluated in sequence until one
		   		// matches.
		   		if ( (LA282_1==NonQuotedIdentifier) && (EvaluatePredicate(synpred123_TransactSQL_fragment)) ) { s = LESSTHAN; }
		   		
		   		else if ( (LA282_1==KEY) ) { s = LIKE; }
		   		
		   		else if ( (LA282_1==SOURCE) && (EvaluatePredicate(synpred128_TransactSQL_fragment)) ) { s = LOOP; }
		   		
		   		else if ( (EvaluatePredicate(synpred131_TransactSQL_fragment)) ) { s = LPAREN; }
		   		
		   		else if ( (EvaluatePredicate(synpred133_TransactSQL_fragment)) ) { s = Letter; }
		   		
		   		else if ( (EvaluatePredicate(synpred135_TransactSQL_fragment)) ) { s = M; }
		   		
		   		else if ( (EvaluatePredicate(synpred136_TransactSQL_fragment)) ) { s = MATCHED; }
		   		
		   		else if ( (EvaluatePredicate(synpred141_TransactSQL_fragment)) ) { s = MAXDOP; }
		   		
		   		else if ( (EvaluatePredicate(synpred142_TransactSQL_fragment)) ) { s = MERGE; }
		   		
		   		else if ( (EvaluatePredicate(synpred143_TransactSQL_fragment)) ) { s = MINUS; }
		   		
		   		else if ( (EvaluatePredicate(synpred145_TransactSQL_fragment)) ) { s = MLComment; }
		   		
		   		else if ( (EvaluatePredicate(synpred146_TransactSQL_fragment)) ) { s = MOD; }
		   		
		   		input.Seek(index282_1);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 16 : 
		   		int LA282_547 = input.LA(1);
		   		
		   		 
		   		int index282_547 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Every branch here needs a text match as well as a predicate. Identifiers must
		   		// read KILL, and the five punctuation and keyword types must read BACKUP. A
		   		// BACKUP-typed choice still runs synpred190 before the text is compared.
		   		if ( (LA282_547==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"KILL") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"KILL")&&(EvaluatePredicate(synpred150_TransactSQL_fragment))) ) { s = F_MAX_PRECISION; }
		   		
		   		else if ( (LA282_547==LPAREN) && (EvaluatePredicate(synpred190_TransactSQL_fragment) && EvaluatePredicate(synpred190_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"BACKUP"))) ) { s = F_NESTLEVEL; }
		   		
		   		else if ( (LA282_547==COMMA) && (EvaluatePredicate(synpred190_TransactSQL_fragment) && EvaluatePredicate(synpred190_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"BACKUP"))) ) { s = F_OPTIONS; }
		   		
		   		else if ( (LA282_547==ON) && (EvaluatePredicate(synpred190_TransactSQL_fragment) && EvaluatePredicate(synpred190_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"BACKUP"))) ) { s = F_PACKET_ERRORS; }
		   		
		   		else if ( (LA282_547==TO) && (EvaluatePredicate(synpred190_TransactSQL_fragment) && EvaluatePredicate(synpred190_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"BACKUP"))) ) { s = F_PACK_RECEIVED; }
		   		
		   		else if ( (LA282_547==FROM) && (EvaluatePredicate(synpred190_TransactSQL_fragment) && EvaluatePredicate(synpred190_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"BACKUP"))) ) { s = F_PACK_SENT; }
		   		
		   		input.Seek(index282_547);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 17 : 
		   		int LA282_124 = input.LA(1);
		   		
		   		 
		   		int index282_124 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		if ( (LA282_124==NonQuotedIdentifier) ) { s = DISTINCT; }
		   		
		   		else if ( (LA282_124==LPAREN) && (EvaluatePredicate(synpred189_TransactSQL_fragment)) ) { s = DIVIDE; }
		   		
		   		else if ( (LA282_124==COMMA) && (EvaluatePredicate(synpred189_TransactSQL_fragment)) ) { s = DOLLAR; }
		   		
		   		else if ( (LA282_124==ON) && (EvaluatePredicate(synpred189_TransactSQL_fragment)) ) { s = DOT; }
		   		
		   		else if ( (LA282_124==TO) && (EvaluatePredicate(synpred189_TransactSQL_fragment)) ) { s = DOT_STAR; }
		   		
		   		else if ( (LA282_124==FROM) && (EvaluatePredicate(synpred189_TransactSQL_fragment)) ) { s = DROP; }
		   		
		   		input.Seek(index282_124);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 18 : 
		   		int LA282_160 = input.LA(1);
		   		
		   		 
		   		int index282_160 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Types 9 and NonQuotedIdentifier are accepted directly, while DATABASE requires
		   		// synpred175.
		   		if ( (LA282_160==9) ) { s = ASCIIStringLiteral; }
		   		
		   		else if ( (LA282_160==DATABASE) && (EvaluatePredicate(synpred175_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
		   		
		   		else if ( (LA282_160==NonQuotedIdentifier) ) { s = AUTHORIZATION; }
		   		
		   		input.Seek(index282_160);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 19 : 
		   		int LA282_423 = input.LA(1);
		   		
		   		 
		   		int index282_423 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// This state has a single outcome with no test, so it always returns NULL and
		   		// never reaches the failure path. The rewind and seek still run, which keeps the
		   		// position handling the same as in every other case.
		   		s = NULL;
		   		
		   		input.Seek(index282_423);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 20 : 
		   		int LA282_565 = input.LA(1);
		   		
		   		 
		   		int index282_565 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// The type-5 branch uses its own predicate, synpred154. The other five share
		   		// synpred230 and differ only in the token type they expect.
		   		if ( (LA282_565==5) && (EvaluatePredicate(synpred154_TransactSQL_fragment)) ) { s = D; }
		   		
		   		else if ( (LA282_565==LPAREN) && (EvaluatePredicate(synpred230_TransactSQL_fragment)) ) { s = DATABASE; }
		   		
		   		else if ( (LA282_565==COMMA) && (EvaluatePredicate(synpred230_TransactSQL_fragment)) ) { s = DBCC; }
		   		
		   		else if ( (LA282_565==ON) && (EvaluatePredicate(synpred230_TransactSQL_fragment)) ) { s = DBREINDEX; }
		   		
		   		else if ( (LA282_565==TO) && (EvaluatePredicate(synpred230_TransactSQL_fragment)) ) { s = DECLARE; }
		   		
		   		else if ( (LA282_565==FROM) && (EvaluatePredicate(synpred230_TransactSQL_fragment)) ) { s = DEFAULT; }
		   		
		   		input.Seek(index282_565);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 21 : 
		   		int LA282_560 = input.LA(1);
		   		
		   		 
		   		int index282_560 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Neither branch tests the token type. The text of LT(1) must be SUBSCRIBE or,
		   		// compared case-insensitively, external, each paired with its own fragment.
		   		if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SUBSCRIBE") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SUBSCRIBE")&&(EvaluatePredicate(synpred129_TransactSQL_fragment))) ) { s = Integer; }
		   		
		   		else if ( (EvaluatePredicate(synpred139_TransactSQL_fragment) && EvaluatePredicate(synpred139_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"external"))) ) { s = J; }
		   		
		   		input.Seek(index282_560);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 22 : 
		   		int LA282_347 = input.LA(1);
		   		
		   		 
		   		int index282_347 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Predicate-only choice between two results, with synpred158 tried first.
		   		if ( (EvaluatePredicate(synpred158_TransactSQL_fragment)) ) { s = F_TOTAL_ERRORS; }
		   		
		   		else if ( (EvaluatePredicate(synpred170_TransactSQL_fragment)) ) { s = F_TOTAL_READ; }
		   		
		   		input.Seek(index282_347);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 23 : 
		   		int LA282_105 = input.LA(1);
		   		
		   		 
		   		int index282_105 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Types 9 and NonQuotedIdentifier need no predicate. The remaining five types
		   		// share synpred225, so a failing fragment rejects all five alike.
		   		if ( (LA282_105==9) ) { s = AUTO; }
		   		
		   		else if ( (LA282_105==NonQuotedIdentifier) ) { s = B; }
		   		
		   		else if ( (LA282_105==LPAREN) && (EvaluatePredicate(synpred225_TransactSQL_fragment)) ) { s = BAD; }
		   		
		   		else if ( (LA282_105==COMMA) && (EvaluatePredicate(synpred225_TransactSQL_fragment)) ) { s = BASE64; }
		   		
		   		else if ( (LA282_105==ON) && (EvaluatePredicate(synpred225_TransactSQL_fragment)) ) { s = BETWEEN; }
		   		
		   		else if ( (LA282_105==TO) && (EvaluatePredicate(synpred225_TransactSQL_fragment)) ) { s = BINARY; }
		   		
		   		else if ( (LA282_105==FROM) && (EvaluatePredicate(synpred225_TransactSQL_fragment)) ) { s = BITWISEOR; }
		   		
		   		input.Seek(index282_105);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 24 : 
		   		int LA282_86 = input.LA(1);
		   		
		   		 
		   		int index282_86 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// A TRIGGER token needs synpred134. The five types that follow share synpred148,
		   		// and the token type picks the result.
		   		if ( (LA282_86==NonQuotedIdentifier) ) { s = K; }
		   		
		   		else if ( (LA282_86==TRIGGER) && (EvaluatePredicate(synpred134_TransactSQL_fragment)) ) { s = KEEP; }
		   		
		   		else if ( (LA282_86==LPAREN) && (EvaluatePredicate(synpred148_TransactSQL_fragment)) ) { s = KEEPFIXED; }
		   		
		   		else if ( (LA282_86==COMMA) && (EvaluatePredicate(synpred148_TransactSQL_fragment)) ) { s = KEY; }
		   		
		   		else if ( (LA282_86==ON) && (EvaluatePredicate(synpred148_TransactSQL_fragment)) ) { s = L; }
		   		
		   		else if ( (LA282_86==TO) && (EvaluatePredicate(synpred148_TransactSQL_fragment)) ) { s = LCURLY; }
		   		
		   		else if ( (LA282_86==FROM) && (EvaluatePredicate(synpred148_TransactSQL_fragment)) ) { s = LEFT; }
		   		
		   		input.Seek(index282_86);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 25 : 
		   		int LA282_320 = input.LA(1);
		   		
		   		 
		   		int index282_320 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// A NonQuotedIdentifier is accepted immediately. Any other token falls to three
		   		// predicate-only branches tried in order.
		   		if ( (LA282_320==NonQuotedIdentifier) ) { s = INSENSITIVE; }
		   		
		   		else if ( (EvaluatePredicate(synpred152_TransactSQL_fragment)) ) { s = INSERT; }
		   		
		   		else if ( (EvaluatePredicate(synpred162_TransactSQL_fragment)) ) { s = INTERSECT; }
		   		
		   		else if ( (EvaluatePredicate(synpred167_TransactSQL_fragment)) ) { s = INTO; }
		   		
		   		input.Seek(index282_320);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 26 : 
		   		int LA282_538 = input.LA(1);
		   		
		   		 
		   		int index282_538 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// The same layout as the other five-way states, here confirmed by synpred179.
		   		if ( (LA282_538==NonQuotedIdentifier) ) { s = F_ROWCOUNT; }
		   		
		   		else if ( (LA282_538==LPAREN) && (EvaluatePredicate(synpred179_TransactSQL_fragment)) ) { s = F_SERVERNAME; }
		   		
		   		else if ( (LA282_538==COMMA) && (EvaluatePredicate(synpred179_TransactSQL_fragment)) ) { s = F_SERVICENAME; }
		   		
		   		else if ( (LA282_538==ON) && (EvaluatePredicate(synpred179_TransactSQL_fragment)) ) { s = F_SPID; }
		   		
		   		else if ( (LA282_538==TO) && (EvaluatePredicate(synpred179_TransactSQL_fragment)) ) { s = F_TEXTSIZE; }
		   		
		   		else if ( (LA282_538==FROM) && (EvaluatePredicate(synpred179_TransactSQL_fragment)) ) { s = F_TIMETICKS; }
		   		
		   		input.Seek(index282_538);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 27 : 
		   		int LA282_364 = input.LA(1);
		   		
		   		 
		   		int index282_364 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Three predicates are tried in order, so NONCLUSTERED is chosen whenever
		   		// synpred119 matches, even if a later fragment also would.
		   		if ( (EvaluatePredicate(synpred119_TransactSQL_fragment)) ) { s = NONCLUSTERED; }
		   		
		   		else if ( (EvaluatePredicate(synpred121_TransactSQL_fragment)) ) { s = NORECOMPUTE; }
		   		
		   		else if ( (EvaluatePredicate(synpred124_TransactSQL_fragment)) ) { s = NORESEED; }
		   		
		   		input.Seek(index282_364);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 28 : 
		   		int LA282_111 = input.LA(1);
		   		
		   		 
		   		int index282_111 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// Only DATABASE and NonQuotedIdentifier skip the predicate. Each other type has
		   		// its own fragment, so for example a PROCEDURE token yields C only if synpred205
		   		// matches.
		   		if ( (LA282_111==DATABASE) ) { s = BITWISEXOR; }
		   		
		   		else if ( (LA282_111==REMOTE) && (EvaluatePredicate(synpred137_TransactSQL_fragment)) ) { s = BROWSE; }
		   		
		   		else if ( (LA282_111==XML) && (EvaluatePredicate(synpred149_TransactSQL_fragment)) ) { s = BULK; }
		   		
		   		else if ( (LA282_111==9) && (EvaluatePredicate(synpred197_TransactSQL_fragment)) ) { s = BY; }
		   		
		   		else if ( (LA282_111==PROCEDURE) && (EvaluatePredicate(synpred205_TransactSQL_fragment)) ) { s = C; }
		   		
		   		else if ( (LA282_111==DEFAULT) && (EvaluatePredicate(synpred214_TransactSQL_fragment)) ) { s = CASCADE; }
		   		
		   		else if ( (LA282_111==SCHEMA) && (EvaluatePredicate(synpred215_TransactSQL_fragment)) ) { s = CASE; }
		   		
		   		else if ( (LA282_111==TABLE) && (EvaluatePredicate(synpred216_TransactSQL_fragment)) ) { s = CHECK; }
		   		
		   		else if ( (LA282_111==VIEW) && (EvaluatePredicate(synpred221_TransactSQL_fragment)) ) { s = CHECKIDENT; }
		   		
		   		else if ( (LA282_111==NonQuotedIdentifier) ) { s = CLUSTERED; }
		   		
		   		input.Seek(index282_111);
		   		if ( s >= 0 ) return s;
		   		break;
		   	case 29 : 
		   		int LA282_352 = input.LA(1);
		   		
		   		 
		   		int index282_352 = input.Index;
		   		input.Rewind();
		   		s = -1;
		   		
		   		// A NonQuotedIdentifier wins immediately. The rest combine a text check on LT(1)
		   		// with a predicate, and the order of the two within each branch decides whether
		   		// the speculative parse runs before the text is compared.
		   		if ( (LA282_352==NonQuotedIdentifier) ) { s = F_IDENTITY; }
		   		
		   		else if ( (EvaluatePredicate(synpred163_TransactSQL_fragment) && EvaluatePredicate(synpred163_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"AUTHENTICATE"))) ) { s = F_IDLE; }
		   		
		   		else if ( (EvaluatePredicate(synpred178_TransactSQL_fragment) && EvaluatePredicate(synpred178_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNSAFE"))) ) { s = F_IO_BUSY; }
		   		
		   		else if ( (EvaluatePredicate(synpred180_TransactSQL_fragment) && EvaluatePredicate(synpred180_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"TAKE"))) ) { s = F_LANGID; }
		   		
		   		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONTROL") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONTROL")&&(EvaluatePredicate(synpred186_TransactSQL_fragment))) ) { s = F_LANGUAGE; }
		   		
		   		else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONNECT")&&(EvaluatePredicate(synpred196_TransactSQL_fragment))) ) { s = F_LOCK_TIMEOUT; }
		   		
		   		else if ( (EvaluatePredicate(synpred200_TransactSQL_fragment) && EvaluatePredicate(synpred200_TransactSQL_fragment)&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"BACKUP"))) ) { s = F_MAX_CONNECTIONS; }
		   		
		   		input.Seek(index282_352);
		   		if ( s >= 0 ) return s;
		   		break;
		}
		// Inside a speculative parse, a dead end is not an error. Setting state.failed and
		// returning -1 lets the enclosing predicate report "no match" without an exception, and
		// the caller must check the flag.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception carries the decision description, the original state number saved in _s,
		// and the stream. By this point the stream has been sought back to the lookahead position.
		Antlr.Runtime.NoViableAltException nvae282 =
			new Antlr.Runtime.NoViableAltException(dfa.Description, WHEN, _s, input);
		// This gives the automaton a chance to handle the error before it propagates to the
		// parser's error handling.
		dfa.Error(nvae282);
		throw nvae282;
	
}
}
}
