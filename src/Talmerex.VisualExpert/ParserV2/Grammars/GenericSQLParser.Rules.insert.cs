/*
 * Recognizes one INSERT statement and builds a VESqlStatement from it. insert() consumes INSERT
 * and the optional ALL and INTO. It then picks one of two forms. The short form is
 * from_table_without_exec followed by an expression. The full form records the target table and an
 * optional column list, takes an optional on_existing_with_auto_clause, and then reads a VALUES
 * list, a WITH clause, a nested select or an EXEC call. Each choice comes from token lookahead,
 * sometimes backed by a trial parse through EvaluatePredicate. Links are recorded only when
 * state.backtracking is zero, and errors are reported and recovered so the partly filled statement
 * is still returned.
 */
using Antlr.Runtime;
using System.Collections.Generic;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;
using Antlr.Runtime.Tree;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class GenericSQLParser : BaseParser {

		// $ANTLR start "insert"
		// GenericSQLFile.g:2262:1: insert returns [VESqlStatement sqlStatement] : INSERT ( ALL )? ( INTO )? ( from_table_without_exec exp ( CHAINE )? | from_TABLE ( LPAREN idSPECExp ( COMMA idSPECExp )* ( COMMA )? RPAREN )? ( on_existing_with_auto_clause )? ( ( VALUES ( LPAREN exp ( COMMA exp )* ( COMMA )? RPAREN | exp ( COMMA exp )* ( COMMA )? ) | with_clause ( ( LPAREN )=> with_select_outer_select_statement )? | TRIGGERED_token= sel_Start[statementItem] ) | EXEC exp ( CHAINE )? ) ) ;
		[GrammarRule("insert")]
		private VESqlStatement insert()
		{
		    // Every exit from this method, whether a normal return, an early return on
		    // state.failed or a thrown recognition error, passes through the finally block at the
		    // end. That block calls TraceOut and LeaveRule with the same rule name and ELSEIF, so
		    // these two entry calls always get their matching exit calls.
		    EnterRule("insert", ELSEIF);
		    TraceIn("insert", ELSEIF);
			VESqlStatement sqlStatement = null;
		    Antlr.Runtime.IToken INSERT1097=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken ALL1098=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken INTO1099=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken CHAINE1101=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken VALUES1108=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken LPAREN1109=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken COMMA1111=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken RPAREN1113=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken COMMA1116=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken EXEC1126=default(Antlr.Runtime.IToken);
		    Antlr.Runtime.IToken CHAINE1128=default(Antlr.Runtime.IToken);
		    // id first receives the target table from from_TABLE. It is then reused for every
		    // column after the first in the column list. id2 only ever holds the first column.
		    Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails id = default(Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails);

		    Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails id2 = default(Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails);

		    // exp2 and exp3 hold the first and following values of a parenthesized VALUES row, and
		    // exp4 and exp5 do the same for a bare VALUES list. ex holds the expression after
		    // EXEC. Each of them is read only for its expLinks.
		    GenericSQLParser.exp_return exp2 = default(GenericSQLParser.exp_return);

		    GenericSQLParser.exp_return exp3 = default(GenericSQLParser.exp_return);

		    GenericSQLParser.exp_return ex = default(GenericSQLParser.exp_return);

		    // Despite its name this is not a token. It receives the list of statements that
		    // sel_Start returns for a nested select, and that list is then turned into links.
		    List<VESqlStatement> TRIGGERED_token = null;

		    GenericSQLParser.exp_return exp4 = default(GenericSQLParser.exp_return);

		    GenericSQLParser.exp_return exp5 = default(GenericSQLParser.exp_return);


           // The result object is created before any token is matched and is never reassigned. So
           // every return below, including the early ones taken when state.failed is set, hands
           // back this same non-null object, which may be only partly filled.
           sqlStatement = new Talmerex.VisualExpert.ParserManagerV2.VESqlStatement();
          				
		        // token and statementItem are assigned only on the nested-select path and only in
		        // a real parse. During a trial parse statementItem is still null when it is passed
		        // to sel_Start.
		        Antlr.Runtime.IToken token = null;
		    	Talmerex.VisualExpert.Common.Model.VEParserItemBase statementItem = null;
		    try
		    {
		        DebugEnterAlt(1);
		        // GenericSQLFile.g:2274:5: INSERT ( ALL )? ( INTO )? ( ... )
		        {
		        	// INSERT must come first. In the ANTLR 3 runtime, a mismatch during
		        	// backtracking only sets state.failed, and the check then returns at once. In
		        	// a real parse, Match either recovers on a single token or throws, and a throw
		        	// ends up in the catch at the end of the method.
		        	INSERT1097=(Antlr.Runtime.IToken)Match(input,INSERT,GenericSQLParser.Follow._INSERT_in_insert4828); if (state.failed) return sqlStatement;

		        	// GenericSQLFile.g:2274:270: ( ALL )?
		        	int alt184=2;
		        	try { DebugEnterSubRule(184);
		        	try { DebugEnterDecision(184, false);
		        	// ALL is optional. The block below runs only when the next token has the same
		        	// literal type that Match uses for ALL. Any other token skips the block
		        	// without consuming input.
		        	int LA184_1 = input.LA(1);

		        	if ((LA184_1==5))
		        	{
		        	    alt184 = 1;
		        	}
		        	} finally { DebugExitDecision(184); }
		        	switch (alt184) 
		        	{
		        	    case 1 :
		        	        DebugEnterAlt(1);
		        	        // GenericSQLFile.g:2274:270: ALL
		        	        {
		        	        	DebugLocation(2274, 270);
		        	        	ALL1098=(Antlr.Runtime.IToken)Match(input,5,GenericSQLParser.Follow._ALL_in_insert4831); if (state.failed) return sqlStatement;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(184); }

		        	DebugLocation(2274, 278);
		        	// GenericSQLFile.g:2274:278: ( INTO )?
		        	int alt185=2;
		        	try { DebugEnterSubRule(185);
		        	try { DebugEnterDecision(185, false);
		        	// As with ALL, INTO is consumed only when it is the very next token. So INSERT
		        	// t, INSERT INTO t and INSERT ALL INTO t all arrive at the same branch choice
		        	// below.
		        	int LA185_1 = input.LA(1);

		        	if ((LA185_1==INTO))
		        	{
		        	    alt185 = 1;
		        	}
		        	} finally { DebugExitDecision(185); }
		        	switch (alt185) 
		        	{
		        	    case 1 :
		        	        DebugEnterAlt(1);
		        	        // GenericSQLFile.g:2274:279: INTO
		        	        {
		        	        	DebugLocation(2274, 279);
		        	        	INTO1099=(Antlr.Runtime.IToken)Match(input,INTO,GenericSQLParser.Follow._INTO_in_insert4836); if (state.failed) return sqlStatement;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(185); }

		        	DebugLocation(2275, 19);
		        	// GenericSQLFile.g:2275:19: ( from_table_without_exec exp ( CHAINE )? | from_TABLE ( LPAREN idSPECExp ( COMMA idSPECExp )* ( COMMA )? RPAREN )? ( on_existing_with_auto_clause )? ( ( VALUES ... | with_clause ... | TRIGGERED_token= sel_Start[statementItem] ) | EXEC exp ( CHAINE )? ) )
		        	int alt200=2;
		        	try { DebugEnterSubRule(200);
		        	try { DebugEnterDecision(200, false);
		        	// The short form and the full form can begin with the same tokens, so the
		        	// first token only narrows the choice to nine accepted types. For each of
		        	// these, synpred46 is tried as a trial parse of the short form.
		        	// EvaluatePredicate marks the input, raises state.backtracking, runs the
		        	// fragment and rewinds, so no input is consumed. Success selects the short
		        	// form and failure selects the full form.
		        	switch ( input.LA(1) ) 
		        	{
		        	case 113:
		        		{
		        		int LA200_1 = input.LA(2);

		        		// Because the trial parse runs with backtracking raised, no action in this
		        		// rule or its sub-rules records links while it runs. Only the real pass
		        		// that follows adds anything to sqlStatement.
		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s1 =
		        		        new NoViableAltException("", 200, 1, input);

		        		    throw nvae_d200s1;
		        		}
		        		}
		        		break;
		        	case 153:
		        		{
		        		int LA200_2 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s2 =
		        		        new NoViableAltException("", 200, 2, input);

		        		    throw nvae_d200s2;
		        		}
		        		}
		        		break;
		        	case 191:
		        		{
		        		int LA200_3 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s3 =
		        		        new NoViableAltException("", 200, 3, input);

		        		    throw nvae_d200s3;
		        		}
		        		}
		        		break;
		        	case 52:
		        		{
		        		int LA200_4 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s4 =
		        		        new NoViableAltException("", 200, 4, input);

		        		    throw nvae_d200s4;
		        		}
		        		}
		        		break;
		        	case 23:
		        		{
		        		int LA200_5 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s5 =
		        		        new NoViableAltException("", 200, 5, input);

		        		    throw nvae_d200s5;
		        		}
		        		}
		        		break;
		        	case 21:
		        		{
		        		int LA200_6 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s6 =
		        		        new NoViableAltException("", 200, 6, input);

		        		    throw nvae_d200s6;
		        		}
		        		}
		        		break;
		        	case 184:
		        		{
		        		int LA200_7 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s7 =
		        		        new NoViableAltException("", 200, 7, input);

		        		    throw nvae_d200s7;
		        		}
		        		}
		        		break;
		        	case 208:
		        		{
		        		int LA200_8 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s8 =
		        		        new NoViableAltException("", 200, 8, input);

		        		    throw nvae_d200s8;
		        		}
		        		}
		        		break;
		        	case 24:
		        		{
		        		int LA200_9 = input.LA(2);

		        		if ( (EvaluatePredicate(synpred46_GenericSQL_fragment)) )
		        		{
		        		    alt200 = 1;
		        		}
		        		else if ( (true) )
		        		{
		        		    alt200 = 2;
		        		}
		        		else 
		        		{
		        		    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        		    NoViableAltException nvae_d200s9 =
		        		        new NoViableAltException("", 200, 9, input);

		        		    throw nvae_d200s9;
		        		}
		        		}
		        		break;
		        	default:
		        		// A first token outside the nine listed types ends the rule. During a
		        		// trial parse this only marks failure, so the caller can try another path.
		        		// In a real parse a NoViableAltException is thrown and handled by the
		        		// catch at the end.
		        		if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        	    NoViableAltException nvae_d200s0 =
		        	        new NoViableAltException("", 200, 0, input);

		        	    throw nvae_d200s0;
		        	}

		        	} finally { DebugExitDecision(200); }
		        	switch (alt200) 
		        	{
		        	    case 1 :
		        	        DebugEnterAlt(1);
		        	        // GenericSQLFile.g:2276:24: from_table_without_exec exp ( CHAINE )?
		        	        {
		        	        	DebugLocation(2276, 24);
		        	        	// Short form: from_table_without_exec is parsed, then an
		        	        	// expression, then an optional CHAINE. No action runs on this
		        	        	// path, so sqlStatement is returned with no link added by this
		        	        	// rule.
		        	        	PushFollow(GenericSQLParser.Follow._from_table_without_exec_in_insert4851);
		        	        	from_table_without_exec();
		        	        	PopFollow();
		        	        	// Each sub-rule call is wrapped in PushFollow and PopFollow so
		        	        	// that error recovery inside it knows which tokens may
		        	        	// legitimately follow. The state.failed check after each call
		        	        	// stops this rule as soon as a failure inside a trial parse is
		        	        	// signalled.
		        	        	if (state.failed) return sqlStatement;
		        	        	DebugLocation(2276, 46);
		        	        	PushFollow(GenericSQLParser.Follow._exp_in_insert4853);
		        	        	exp();
		        	        	PopFollow();
		        	        	if (state.failed) return sqlStatement;
		        	        	DebugLocation(2276, 50);
		        	        	// GenericSQLFile.g:2276:50: ( CHAINE )?
		        	        	int alt186=2;
		        	        	try { DebugEnterSubRule(186);
		        	        	try { DebugEnterDecision(186, false);
		        	        	// The trailing CHAINE is optional and is consumed only when it is
		        	        	// the next token. Otherwise the rule ends after the expression.
		        	        	int LA186_1 = input.LA(1);

		        	        	if ((LA186_1==CHAINE))
		        	        	{
		        	        	    alt186 = 1;
		        	        	}
		        	        	} finally { DebugExitDecision(186); }
		        	        	switch (alt186) 
		        	        	{
		        	        	    case 1 :
		        	        	        DebugEnterAlt(1);
		        	        	        // GenericSQLFile.g:2276:50: CHAINE
		        	        	        {
		        	        	        	DebugLocation(2276, 50);
		        	        	        	CHAINE1101=(Antlr.Runtime.IToken)Match(input,CHAINE,GenericSQLParser.Follow._CHAINE_in_insert4855); if (state.failed) return sqlStatement;

		        	        	        }
		        	        	        break;

		        	        	}
		        	        	} finally { DebugExitSubRule(186); }


		        	        }
		        	        break;
		        	    case 2 :
		        	        DebugEnterAlt(2);
		        	        // GenericSQLFile.g:2277:25: from_TABLE ( LPAREN idSPECExp ( COMMA idSPECExp )* ( COMMA )? RPAREN )? ( on_existing_with_auto_clause )? ( ( VALUES ... | with_clause ... | TRIGGERED_token= sel_Start[statementItem] ) | EXEC exp ( CHAINE )? )
		        	        {
		        	        	DebugLocation(2277, 25);
		        	        	PushFollow(GenericSQLParser.Follow._from_TABLE_in_insert4867);
		        	        	// Full form: the target table comes from from_TABLE and is stored
		        	        	// in id before anything else is parsed.
		        	        	id = from_TABLE();
		        	        	PopFollow();
		        	        	if (state.failed) return sqlStatement;
		        	        	DebugLocation(2277, 35);
		        	        	// This action runs only in a real parse. It adds the table to
		        	        	// TableLinks and tags it with the Insert location type. A trial
		        	        	// parse over this same input is followed by a real pass, so
		        	        	// recording the table during the trial too would add it twice.
		        	        	if ( state.backtracking == 0 ) {
		        	        	    sqlStatement.TableLinks.Add(id);
		        	        	SetLinkLocationType(id,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Into);
		        	        	}
		        	        	DebugLocation(2280, 23);
		        	        	// GenericSQLFile.g:2280:23: ( LPAREN idSPECExp ( COMMA idSPECExp )* ( COMMA )? RPAREN )?
		        	        	int alt189=2;
		        	        	try { DebugEnterSubRule(189);
		        	        	try { DebugEnterDecision(189, false);
		        	        	// The column list is taken only when LPAREN is followed by a token
		        	        	// that can begin idSPECExp. With any other second token the
		        	        	// parenthesis is left unconsumed, so the later data-source branch,
		        	        	// which also accepts LPAREN, can still take it.
		        	        	int LA189_1 = input.LA(1);

		        	        	if ((LA189_1==LPAREN))
		        	        	{
		        	        	    int LA189_2 = input.LA(2);

		        	        	    if ((LA189_2==9||LA189_2==12||(LA189_2>=CASE && LA189_2<=CHECK)||LA189_2==CONCAT||(LA189_2>=CONTENT && LA189_2<=CONVERT)||LA189_2==CURRENT||(LA189_2>=DATE && LA189_2<=DECODE)||LA189_2==45||LA189_2==52||(LA189_2>=EXEC && LA189_2<=EXTRACT)||LA189_2==79||LA189_2==92||LA189_2==103||LA189_2==108||LA189_2==118||LA189_2==121||LA189_2==124||LA189_2==132||LA189_2==136||LA189_2==139||LA189_2==156||(LA189_2>=RIGHT && LA189_2<=ROW)||LA189_2==TABLE||(LA189_2>=TIME && LA189_2<=TRIM)||LA189_2==178||LA189_2==194||LA189_2==200||LA189_2==204||LA189_2==207||LA189_2==YES))
		        	        	    {
		        	        	        alt189 = 1;
		        	        	    }
		        	        	}
		        	        	} finally { DebugExitDecision(189); }
		        	        	switch (alt189) 
		        	        	{
		        	        	    case 1 :
		        	        	        DebugEnterAlt(1);
		        	        	        // GenericSQLFile.g:2281:9: LPAREN idSPECExp ( COMMA idSPECExp )* ( COMMA )? RPAREN
		        	        	        {
		        	        	        	DebugLocation(2281, 9);
		        	        	        	Match(input,LPAREN,GenericSQLParser.Follow._LPAREN_in_insert4891); if (state.failed) return sqlStatement;
		        	        	        	DebugLocation(2281, 16);
		        	        	        	PushFollow(GenericSQLParser.Follow._idSPECExp_in_insert4897);
		        	        	        	// The first column goes into id2 and the later ones
		        	        	        	// into id. All of them are appended to ColumnLinks in
		        	        	        	// source order and tagged InsertColumn. For INSERT
		        	        	        	// INTO t (a, b, c), ColumnLinks receives a, then b,
		        	        	        	// then c.
		        	        	        	id2 = idSPECExp();
		        	        	        	PopFollow();
		        	        	        	if (state.failed) return sqlStatement;
		        	        	        	DebugLocation(2281, 27);
		        	        	        	if ( state.backtracking == 0 ) {
		        	        	        	    sqlStatement.ColumnLinks.Add(id2);
		        	        	        	SetLinkLocationType(id2,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Into);
		        	        	        	}
		        	        	        	DebugLocation(2287, 17);
		        	        	        	// GenericSQLFile.g:2287:17: ( COMMA id= idSPECExp )*
		        	        	        	try { DebugEnterSubRule(187);
		        	        	        	while (true)
		        	        	        	{
		        	        	        	    // alt187 is reset to 2 on every pass. The loop
		        	        	        	    // therefore exits unless this pass's lookahead
		        	        	        	    // explicitly sets it to 1.
		        	        	        	    int alt187=2;
		        	        	        	    try { DebugEnterDecision(187, false);
		        	        	        	    int LA187_1 = input.LA(1);

		        	        	        	    // A comma continues the loop only when the token
		        	        	        	    // after it can start another column. When a comma is
		        	        	        	    // followed by anything else, the loop stops without
		        	        	        	    // consuming the comma. The optional comma step below
		        	        	        	    // then takes it, which is how a trailing comma
		        	        	        	    // before the closing parenthesis is accepted.
		        	        	        	    if ((LA187_1==COMMA))
		        	        	        	    {
		        	        	        	        int LA187_2 = input.LA(2);

		        	        	        	        if ((LA187_2==9||LA187_2==12||(LA187_2>=CASE && LA187_2<=CHECK)||LA187_2==CONCAT||(LA187_2>=CONTENT && LA187_2<=CONVERT)||LA187_2==CURRENT||(LA187_2>=DATE && LA187_2<=DECODE)||LA187_2==45||LA187_2==52||(LA187_2>=EXEC && LA187_2<=EXTRACT)||LA187_2==79||LA187_2==92||LA187_2==103||LA187_2==108||LA187_2==118||LA187_2==121||LA187_2==124||LA187_2==132||LA187_2==136||LA187_2==139||LA187_2==156||(LA187_2>=RIGHT && LA187_2<=ROW)||LA187_2==TABLE||(LA187_2>=TIME && LA187_2<=TRIM)||LA187_2==178||LA187_2==194||LA187_2==200||LA187_2==204||LA187_2==207||LA187_2==YES))
		        	        	        	        {
		        	        	        	            alt187 = 1;
		        	        	        	        }


		        	        	        	    }
		        	        	        	    } finally { DebugExitDecision(187); }
		        	        	        	    if (alt187 != 1)
		        	        	        	        break;

		        	        	        	    DebugEnterAlt(1);
		        	        	        	    // GenericSQLFile.g:2287:19: COMMA id= idSPECExp
		        	        	        	    {
		        	        	        	    	DebugLocation(2287, 19);
		        	        	        	    	Match(input,COMMA,GenericSQLParser.Follow._COMMA_in_insert4925); if (state.failed) return sqlStatement;
		        	        	        	    	DebugLocation(2287, 28);
		        	        	        	    	PushFollow(GenericSQLParser.Follow._idSPECExp_in_insert4929);
		        	        	        	    	id = idSPECExp();
		        	        	        	    	PopFollow();
		        	        	        	    	if (state.failed) return sqlStatement;
		        	        	        	    	DebugLocation(2287, 39);
		        	        	        	    	// Same guard as for the first column: columns after
		        	        	        	    	// the first are recorded only outside trial parses,
		        	        	        	    	// which keeps ColumnLinks free of duplicates.
		        	        	        	    	if ( state.backtracking == 0 ) {
		        	        	        	    	    sqlStatement.ColumnLinks.Add(id);
		        	        	        	    	SetLinkLocationType(id,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Into);
		        	        	        	    	}

		        	        	        	    }
		        	        	        	}

		        	        	        	} finally { DebugExitSubRule(187); }

		        	        	        	DebugLocation(2290, 19);
		        	        	        	// GenericSQLFile.g:2290:19: ( COMMA )?
		        	        	        	int alt188=2;
		        	        	        	try { DebugEnterSubRule(188);
		        	        	        	try { DebugEnterDecision(188, false);
		        	        	        	int LA188_1 = input.LA(1);

		        	        	        	if ((LA188_1==COMMA))
		        	        	        	{
		        	        	        	    alt188 = 1;
		        	        	        	}
		        	        	        	} finally { DebugExitDecision(188); }
		        	        	        	switch (alt188) 
		        	        	        	{
		        	        	        	    case 1 :
		        	        	        	        DebugEnterAlt(1);
		        	        	        	        // GenericSQLFile.g:2290:20: COMMA
		        	        	        	        {
		        	        	        	        	DebugLocation(2290, 20);
		        	        	        	        	Match(input,COMMA,GenericSQLParser.Follow._COMMA_in_insert4982); if (state.failed) return sqlStatement;

		        	        	        	        }
		        	        	        	        break;

		        	        	        	}
		        	        	        	} finally { DebugExitSubRule(188); }

		        	        	        	DebugLocation(2290, 29);
		        	        	        	// The closing parenthesis is required. If it is
		        	        	        	// missing in a real parse, Match's recovery or the
		        	        	        	// catch at the end handles the error. During a trial
		        	        	        	// parse the rule simply fails.
		        	        	        	Match(input,RPAREN,GenericSQLParser.Follow._RPAREN_in_insert4985); if (state.failed) return sqlStatement;

		        	        	        }
		        	        	        break;

		        	        	}
		        	        	} finally { DebugExitSubRule(189); }

		        	        	DebugLocation(2293, 3);
		        	        	// GenericSQLFile.g:2293:3: ( on_existing_with_auto_clause )?
		        	        	int alt190=2;
		        	        	try { DebugEnterSubRule(190);
		        	        	try { DebugEnterDecision(190, false);
		        	        	// Both WITH and ON can start on_existing_with_auto_clause, but
		        	        	// WITH can also start the with_clause branch further on. So the
		        	        	// clause is taken only if synpred47 succeeds as a trial parse. If
		        	        	// it fails, alt190 stays 2 and the WITH is left for the
		        	        	// data-source choice below.
		        	        	int LA190_1 = input.LA(1);

		        	        	if ((LA190_1==WITH))
		        	        	{
		        	        	    int LA190_2 = input.LA(2);

		        	        	    if ( (EvaluatePredicate(synpred47_GenericSQL_fragment)) )
		        	        	    {
		        	        	        alt190 = 1;
		        	        	    }
		        	        	}
		        	        	else if ((LA190_1==ON))
		        	        	{
		        	        	    if ( (EvaluatePredicate(synpred47_GenericSQL_fragment)) )
		        	        	    {
		        	        	        alt190 = 1;
		        	        	    }
		        	        	}
		        	        	} finally { DebugExitDecision(190); }
		        	        	switch (alt190) 
		        	        	{
		        	        	    case 1 :
		        	        	        DebugEnterAlt(1);
		        	        	        // GenericSQLFile.g:2293:4: on_existing_with_auto_clause
		        	        	        {
		        	        	        	DebugLocation(2293, 4);
		        	        	        	PushFollow(GenericSQLParser.Follow._on_existing_with_auto_clause_in_insert5003);
		        	        	        	on_existing_with_auto_clause();
		        	        	        	PopFollow();
		        	        	        	if (state.failed) return sqlStatement;

		        	        	        }
		        	        	        break;

		        	        	}
		        	        	} finally { DebugExitSubRule(190); }

		        	        	DebugLocation(2295, 4);
		        	        	// GenericSQLFile.g:2295:4: ( ( VALUES ... | with_clause ... | TRIGGERED_token= sel_Start[statementItem] ) | EXEC exp ( CHAINE )? )
		        	        	int alt199=2;
		        	        	try { DebugEnterSubRule(199);
		        	        	try { DebugEnterDecision(199, false);
		        	        	// After the table and its optional parts, one token decides the
		        	        	// next step. A parenthesis, a token in the SELECT to SELECTBLOB
		        	        	// range, VALUES or WITH leads to the data-source alternatives, and
		        	        	// EXEC leads to a procedure call. Anything else fails the rule:
		        	        	// silently while backtracking, otherwise through
		        	        	// NoViableAltException.
		        	        	int LA199_1 = input.LA(1);

		        	        	if ((LA199_1==LPAREN||(LA199_1>=SELECT && LA199_1<=SELECTBLOB)||LA199_1==VALUES||LA199_1==WITH))
		        	        	{
		        	        	    alt199 = 1;
		        	        	}
		        	        	else if ((LA199_1==EXEC))
		        	        	{
		        	        	    alt199 = 2;
		        	        	}
		        	        	else
		        	        	{
		        	        	    if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        	        	    NoViableAltException nvae_d199s0 =
		        	        	        new NoViableAltException("", 199, 0, input);

		        	        	    throw nvae_d199s0;
		        	        	}
		        	        	} finally { DebugExitDecision(199); }
		        	        	switch (alt199) 
		        	        	{
		        	        	    case 1 :
		        	        	        DebugEnterAlt(1);
		        	        	        // ( VALUES ( LPAREN exp ( COMMA exp )* ( COMMA )? RPAREN | exp ( COMMA exp )* ( COMMA )? ) | with_clause ( ( LPAREN )=> with_select_outer_select_statement )? | TRIGGERED_token= sel_Start[statementItem] )
		        	        	        {
		        	        	        	int alt197=3;
		        	        	        	try { DebugEnterSubRule(197);
		        	        	        	try { DebugEnterDecision(197, false);
		        	        	        	// The data-source alternative is split again on the
		        	        	        	// first token alone. One type leads to the VALUES
		        	        	        	// list, one to with_clause, and three to a nested
		        	        	        	// select parsed by sel_Start. Any other type fails in
		        	        	        	// the same way as the choice above.
		        	        	        	switch ( input.LA(1) ) 
		        	        	        	{
		        	        	        	case 208:
		        	        	        		{
		        	        	        		alt197 = 1;
		        	        	        		}
		        	        	        		break;
		        	        	        	case 214:
		        	        	        		{
		        	        	        		alt197 = 2;
		        	        	        		}
		        	        	        		break;
		        	        	        	case 112:
		        	        	        	case 170:
		        	        	        	case 171:
		        	        	        		{
		        	        	        		alt197 = 3;
		        	        	        		}
		        	        	        		break;
		        	        	        	default:
		        	        	        		if (state.backtracking > 0) {state.failed = true; return sqlStatement;}
		        	        	        	    NoViableAltException nvae_d197s0 =
		        	        	        	        new NoViableAltException("", 197, 0, input);

		        	        	        	    throw nvae_d197s0;
		        	        	        	}

		        	        	        	} finally { DebugExitDecision(197); }
		        	        	        	switch (alt197) 
		        	        	        	{
		        	        	        	    case 1 :
		        	        	        	        DebugEnterAlt(1);
		        	        	        	        // GenericSQLFile.g:2296:5: VALUES ( LPAREN exp ( COMMA exp )* ( COMMA )? RPAREN | exp ( COMMA exp )* ( COMMA )? )
		        	        	        	        {
		        	        	        	        	DebugLocation(2296, 5);
		        	        	        	        	VALUES1108=(Antlr.Runtime.IToken)Match(input,VALUES,GenericSQLParser.Follow._VALUES_in_insert5024); if (state.failed) return sqlStatement;
		        	        	        	        	// ( LPAREN exp ( COMMA exp )* ( COMMA )? RPAREN | exp ( COMMA exp )* ( COMMA )? )
		        	        	        	        	int alt195=2;
		        	        	        	        	try { DebugEnterSubRule(195);
		        	        	        	        	try { DebugEnterDecision(195, false);
		        	        	        	        	try
		        	        	        	        	{
		        	        	        	        	    // After VALUES, a single token cannot tell a
		        	        	        	        	    // parenthesized row from a bare list, because an
		        	        	        	        	    // expression can itself begin with a parenthesis.
		        	        	        	        	    // Compare VALUES (1, 2) with VALUES (1) + 2, 3.
		        	        	        	        	    // dfa195 predicts the choice from further lookahead.
		        	        	        	        	    // A NoViableAltException from it is passed to
		        	        	        	        	    // DebugRecognitionException and rethrown, so it
		        	        	        	        	    // reaches the catch at the end.
		        	        	        	        	    alt195 = dfa195.Predict(input);
		        	        	        	        	}
		        	        	        	        	catch (NoViableAltException nvae195)
		        	        	        	        	{
		        	        	        	        	    DebugRecognitionException(nvae195);
		        	        	        	        		throw;
		        	        	        	        	}
		        	        	        	        	} finally { DebugExitDecision(195); }
		        	        	        	        	switch (alt195) 
		        	        	        	        	{
		        	        	        	        	    case 1 :
		        	        	        	        	        DebugEnterAlt(1);
		        	        	        	        	        // GenericSQLFile.g:2298:7: LPAREN exp ( COMMA exp )* ( COMMA )? RPAREN
		        	        	        	        	        {
		        	        	        	        	        	DebugLocation(2298, 7);
		        	        	        	        	        	LPAREN1109=(Antlr.Runtime.IToken)Match(input,LPAREN,GenericSQLParser.Follow._LPAREN_in_insert5036); if (state.failed) return sqlStatement;
		        	        	        	        	        	DebugLocation(2298, 14);
		        	        	        	        	        	PushFollow(GenericSQLParser.Follow._exp_in_insert5040);
		        	        	        	        	        	// Each value's expLinks are added to ColumnLinks and
		        	        	        	        	        	// tagged InsertValue. The same list therefore holds
		        	        	        	        	        	// both the named columns (tagged InsertColumn) and
		        	        	        	        	        	// the values, and the tag is the only thing that
		        	        	        	        	        	// tells them apart.
		        	        	        	        	        	exp2 = exp();
		        	        	        	        	        	PopFollow();
		        	        	        	        	        	if (state.failed) return sqlStatement;
		        	        	        	        	        	DebugLocation(2298, 18);
		        	        	        	        	        	if ( state.backtracking == 0 ) {
		        	        	        	        	        	    sqlStatement.ColumnLinks.Add(exp2.expLinks);
		        	        	        	        	        	SetLinkLocationType(exp2.expLinks,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Values);
		        	        	        	        	        	}
		        	        	        	        	        	DebugLocation(2305, 23);
		        	        	        	        	        	// GenericSQLFile.g:2305:23: ( COMMA exp )*
		        	        	        	        	        	try { DebugEnterSubRule(191);
		        	        	        	        	        	while (true)
		        	        	        	        	        	{
		        	        	        	        	        	    // Like the column loop, alt191 starts at 2 on each
		        	        	        	        	        	    // pass. Another value is parsed only when a comma is
		        	        	        	        	        	    // followed by a token that can begin an expression.
		        	        	        	        	        	    int alt191=2;
		        	        	        	        	        	    try { DebugEnterDecision(191, false);
		        	        	        	        	        	    int LA191_1 = input.LA(1);

		        	        	        	        	        	    // The set checked after the comma is wider than the
		        	        	        	        	        	    // one used for columns: it includes tokens such as
		        	        	        	        	        	    // NULL, NOT, DISTINCT, the LPAREN to LSQUARE range
		        	        	        	        	        	    // and the XMLAGG to XMLTRANSFORM range. This lets
		        	        	        	        	        	    // values like NULL, (x) or a nested expression
		        	        	        	        	        	    // follow a comma.
		        	        	        	        	        	    if ((LA191_1==COMMA))
		        	        	        	        	        	    {
		        	        	        	        	        	        int LA191_2 = input.LA(2);

		        	        	        	        	        	        if ((LA191_2==5||LA191_2==9||LA191_2==12||(LA191_2>=CASE && LA191_2<=CHECK)||LA191_2==27||LA191_2==32||(LA191_2>=CONNECT_BY_ROOT && LA191_2<=CONVERT)||(LA191_2>=CURRENT && LA191_2<=CURSOR)||(LA191_2>=DATE && LA191_2<=DECODE)||LA191_2==DESC||(LA191_2>=DISTINCT && LA191_2<=DISTINCTROW)||LA191_2==DynamicIdentifier||(LA191_2>=EXEC && LA191_2<=EXTRACT)||LA191_2==70||LA191_2==74||LA191_2==87||LA191_2==103||(LA191_2>=LCURLY && LA191_2<=LEFT)||(LA191_2>=LPAREN && LA191_2<=LSQUARE)||LA191_2==116||LA191_2==118||LA191_2==121||(LA191_2>=NO && LA191_2<=NOCYCLE)||(LA191_2>=NOMBRE && LA191_2<=NOT)||(LA191_2>=NULL && LA191_2<=NULLS)||LA191_2==149||LA191_2==151||LA191_2==153||LA191_2==156||(LA191_2>=RIGHT && LA191_2<=ROW)||(LA191_2>=TIME && LA191_2<=TRY_CAST)||LA191_2==178||LA191_2==204||LA191_2==207||LA191_2==214||(LA191_2>=XMLAGG && LA191_2<=XMLTRANSFORM)||LA191_2==YES))
		        	        	        	        	        	        {
		        	        	        	        	        	            alt191 = 1;
		        	        	        	        	        	        }


		        	        	        	        	        	    }
		        	        	        	        	        	    } finally { DebugExitDecision(191); }
		        	        	        	        	        	    if (alt191 != 1)
		        	        	        	        	        	        break;

		        	        	        	        	        	    DebugEnterAlt(1);
		        	        	        	        	        	    // GenericSQLFile.g:2305:24: COMMA exp
		        	        	        	        	        	    {
		        	        	        	        	        	    	DebugLocation(2305, 24);
		        	        	        	        	        	    	Match(input,COMMA,GenericSQLParser.Follow._COMMA_in_insert5059); if (state.failed) return sqlStatement;
		        	        	        	        	        	    	DebugLocation(2305, 30);
		        	        	        	        	        	    	PushFollow(GenericSQLParser.Follow._exp_in_insert5063);
		        	        	        	        	        	    	exp3 = exp();
		        	        	        	        	        	    	PopFollow();
		        	        	        	        	        	    	if (state.failed) return sqlStatement;
		        	        	        	        	        	    	DebugLocation(2305, 34);
		        	        	        	        	        	    	// Values after the first are recorded the same way,
		        	        	        	        	        	    	// only outside trial parses and in source order. For
		        	        	        	        	        	    	// VALUES (1, 2, 3), ColumnLinks receives the links
		        	        	        	        	        	    	// of 1, then 2, then 3.
		        	        	        	        	        	    	if ( state.backtracking == 0 ) {
		        	        	        	        	        	    	    sqlStatement.ColumnLinks.Add(exp3.expLinks);
		        	        	        	        	        	    	SetLinkLocationType(exp3.expLinks,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Values);
		        	        	        	        	        	    	}

		        	        	        	        	        	    }
		        	        	        	        	        	}

		        	        	        	        	        	} finally { DebugExitSubRule(191); }

		        	        	        	        	        	DebugLocation(2312, 23);
		        	        	        	        	        	// GenericSQLFile.g:2312:23: ( COMMA )?
		        	        	        	        	        	int alt192=2;
		        	        	        	        	        	try { DebugEnterSubRule(192);
		        	        	        	        	        	try { DebugEnterDecision(192, false);
		        	        	        	        	        	int LA192_1 = input.LA(1);

		        	        	        	        	        	// An optional trailing comma is accepted before the
		        	        	        	        	        	// closing parenthesis. It is the comma the loop
		        	        	        	        	        	// above left behind because no expression followed
		        	        	        	        	        	// it.
		        	        	        	        	        	if ((LA192_1==COMMA))
		        	        	        	        	        	{
		        	        	        	        	        	    alt192 = 1;
		        	        	        	        	        	}
		        	        	        	        	        	} finally { DebugExitDecision(192); }
		        	        	        	        	        	switch (alt192) 
		        	        	        	        	        	{
		        	        	        	        	        	    case 1 :
		        	        	        	        	        	        DebugEnterAlt(1);
		        	        	        	        	        	        // GenericSQLFile.g:2312:24: COMMA
		        	        	        	        	        	        {
		        	        	        	        	        	        	DebugLocation(2312, 24);
		        	        	        	        	        	        	COMMA1111=(Antlr.Runtime.IToken)Match(input,COMMA,GenericSQLParser.Follow._COMMA_in_insert5083); if (state.failed) return sqlStatement;

		        	        	        	        	        	        }
		        	        	        	        	        	        break;

		        	        	        	        	        	}
		        	        	        	        	        	} finally { DebugExitSubRule(192); }

		        	        	        	        	        	DebugLocation(2312, 33);
		        	        	        	        	        	RPAREN1113=(Antlr.Runtime.IToken)Match(input,RPAREN,GenericSQLParser.Follow._RPAREN_in_insert5090); if (state.failed) return sqlStatement;

		        	        	        	        	        }
		        	        	        	        	        break;
		        	        	        	        	    case 2 :
		        	        	        	        	        DebugEnterAlt(2);
		        	        	        	        	        // GenericSQLFile.g:2314:4: exp ( COMMA exp )* ( COMMA )?
		        	        	        	        	        {
		        	        	        	        	        	DebugLocation(2314, 4);
		        	        	        	        	        	PushFollow(GenericSQLParser.Follow._exp_in_insert5103);
		        	        	        	        	        	// Bare-list form: values are recorded exactly as in
		        	        	        	        	        	// the parenthesized row. There is no closing
		        	        	        	        	        	// parenthesis, though, so the list ends at the first
		        	        	        	        	        	// token that is neither a comma nor part of an
		        	        	        	        	        	// expression.
		        	        	        	        	        	exp4 = exp();
		        	        	        	        	        	PopFollow();
		        	        	        	        	        	if (state.failed) return sqlStatement;
		        	        	        	        	        	DebugLocation(2314, 8);
		        	        	        	        	        	if ( state.backtracking == 0 ) {
		        	        	        	        	        	    sqlStatement.ColumnLinks.Add(exp4.expLinks);
		        	        	        	        	        	SetLinkLocationType(exp4.expLinks,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Values);
		        	        	        	        	        	}
		        	        	        	        	        	DebugLocation(2322, 23);
		        	        	        	        	        	// GenericSQLFile.g:2322:23: ( COMMA exp )*
		        	        	        	        	        	try { DebugEnterSubRule(193);
		        	        	        	        	        	while (true)
		        	        	        	        	        	{
		        	        	        	        	        	    // Without a closing parenthesis to stop at, a comma
		        	        	        	        	        	    // is read as the start of another value only when
		        	        	        	        	        	    // the lookahead after it agrees. alt193 is reset on
		        	        	        	        	        	    // each pass, so any unmatched case ends the loop.
		        	        	        	        	        	    int alt193=2;
		        	        	        	        	        	    try { DebugEnterDecision(193, false);
		        	        	        	        	        	    int LA193_1 = input.LA(1);

		        	        	        	        	        	    if ((LA193_1==COMMA))
		        	        	        	        	        	    {
		        	        	        	        	        	        int LA193_2 = input.LA(2);

		        	        	        	        	        	        // When WITH follows the comma, up to two more tokens
		        	        	        	        	        	        // are examined. WITH followed by TOUTID and then a
		        	        	        	        	        	        // token from the first set counts as a value, and so
		        	        	        	        	        	        // does WITH followed directly by a token from the
		        	        	        	        	        	        // second set. Any other WITH stops the loop and
		        	        	        	        	        	        // leaves the comma where it is.
		        	        	        	        	        	        if ((LA193_2==WITH))
		        	        	        	        	        	        {
		        	        	        	        	        	            int LA193_3 = input.LA(3);

		        	        	        	        	        	            if ((LA193_3==TOUTID))
		        	        	        	        	        	            {
		        	        	        	        	        	                int LA193_4 = input.LA(4);

		        	        	        	        	        	                if (((LA193_4>=9 && LA193_4<=AS)||LA193_4==12||LA193_4==21||(LA193_4>=CHAINE && LA193_4<=CHECK)||LA193_4==32||LA193_4==35||(LA193_4>=DATE && LA193_4<=DECODE)||LA193_4==45||LA193_4==50||LA193_4==52||LA193_4==63||LA193_4==65||LA193_4==103||(LA193_4>=LPAREN && LA193_4<=LSQUARE)||LA193_4==121||LA193_4==124||LA193_4==132||LA193_4==156||(LA193_4>=TIME && LA193_4<=TRIM)||LA193_4==178||LA193_4==204||LA193_4==207||LA193_4==214||LA193_4==YES))
		        	        	        	        	        	                {
		        	        	        	        	        	                    alt193 = 1;
		        	        	        	        	        	                }
		        	        	        	        	        	            }
		        	        	        	        	        	            else if ((LA193_3==CASE||(LA193_3>=CHAINE && LA193_3<=CHECK)||LA193_3==52||LA193_3==113||LA193_3==153||LA193_3==160||LA193_3==184||LA193_3==VALUES))
		        	        	        	        	        	            {
		        	        	        	        	        	                alt193 = 1;
		        	        	        	        	        	            }
		        	        	        	        	        	        }
		        	        	        	        	        	        else if ((LA193_2==5||LA193_2==9||LA193_2==12||(LA193_2>=CASE && LA193_2<=CHECK)||LA193_2==27||LA193_2==32||(LA193_2>=CONNECT_BY_ROOT && LA193_2<=CONVERT)||(LA193_2>=CURRENT && LA193_2<=CURSOR)||(LA193_2>=DATE && LA193_2<=DECODE)||LA193_2==DESC||(LA193_2>=DISTINCT && LA193_2<=DISTINCTROW)||LA193_2==DynamicIdentifier||(LA193_2>=EXEC && LA193_2<=EXTRACT)||LA193_2==70||LA193_2==74||LA193_2==87||LA193_2==103||(LA193_2>=LCURLY && LA193_2<=LEFT)||(LA193_2>=LPAREN && LA193_2<=LSQUARE)||LA193_2==116||LA193_2==118||LA193_2==121||(LA193_2>=NO && LA193_2<=NOCYCLE)||(LA193_2>=NOMBRE && LA193_2<=NOT)||(LA193_2>=NULL && LA193_2<=NULLS)||LA193_2==149||LA193_2==151||LA193_2==153||LA193_2==156||(LA193_2>=RIGHT && LA193_2<=ROW)||(LA193_2>=TIME && LA193_2<=TRY_CAST)||LA193_2==178||LA193_2==204||LA193_2==207||(LA193_2>=XMLAGG && LA193_2<=XMLTRANSFORM)||LA193_2==YES))
		        	        	        	        	        	        {
		        	        	        	        	        	            alt193 = 1;
		        	        	        	        	        	        }

		        	        	        	        	        	    }

		        	        	        	        	        	    } finally { DebugExitDecision(193); }
		        	        	        	        	        	    if (alt193 != 1)
		        	        	        	        	        	        break;

		        	        	        	        	        	    DebugEnterAlt(1);
		        	        	        	        	        	    // GenericSQLFile.g:2322:24: COMMA exp
		        	        	        	        	        	    {
		        	        	        	        	        	    	DebugLocation(2322, 24);
		        	        	        	        	        	    	Match(input,COMMA,GenericSQLParser.Follow._COMMA_in_insert5122); if (state.failed) return sqlStatement;
		        	        	        	        	        	    	DebugLocation(2322, 30);
		        	        	        	        	        	    	PushFollow(GenericSQLParser.Follow._exp_in_insert5126);
		        	        	        	        	        	    	exp5 = exp();
		        	        	        	        	        	    	PopFollow();
		        	        	        	        	        	    	if (state.failed) return sqlStatement;
		        	        	        	        	        	    	DebugLocation(2322, 34);
		        	        	        	        	        	    	// Bare-list values after the first are appended to
		        	        	        	        	        	    	// ColumnLinks with the InsertValue tag, only in a
		        	        	        	        	        	    	// real parse, the same way as the first one.
		        	        	        	        	        	    	if ( state.backtracking == 0 ) {
		        	        	        	        	        	    	    sqlStatement.ColumnLinks.Add(exp5.expLinks);
		        	        	        	        	        	    	SetLinkLocationType(exp5.expLinks,  Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Values);
		        	        	        	        	        	    	}

		        	        	        	        	        	    }
		        	        	        	        	        	}

		        	        	        	        	        	} finally { DebugExitSubRule(193); }

		        	        	        	        	        	DebugLocation(2327, 23);
		        	        	        	        	        	// GenericSQLFile.g:2327:23: ( COMMA )?
		        	        	        	        	        	int alt194=2;
		        	        	        	        	        	try { DebugEnterSubRule(194);
		        	        	        	        	        	try { DebugEnterDecision(194, false);
		        	        	        	        	        	int LA194_1 = input.LA(1);

		        	        	        	        	        	// An optional trailing comma is consumed here. It is
		        	        	        	        	        	// also where a comma the loop declined, for example
		        	        	        	        	        	// one before a WITH that did not qualify, gets
		        	        	        	        	        	// swallowed, because the rule has nothing else that
		        	        	        	        	        	// could take it.
		        	        	        	        	        	if ((LA194_1==COMMA))
		        	        	        	        	        	{
		        	        	        	        	        	    alt194 = 1;
		        	        	        	        	        	}
		        	        	        	        	        	} finally { DebugExitDecision(194); }
		        	        	        	        	        	switch (alt194) 
		        	        	        	        	        	{
		        	        	        	        	        	    case 1 :
		        	        	        	        	        	        DebugEnterAlt(1);
		        	        	        	        	        	        // GenericSQLFile.g:2327:24: COMMA
		        	        	        	        	        	        {
		        	        	        	        	        	        	DebugLocation(2327, 24);
		        	        	        	        	        	        	COMMA1116=(Antlr.Runtime.IToken)Match(input,COMMA,GenericSQLParser.Follow._COMMA_in_insert5146); if (state.failed) return sqlStatement;

		        	        	        	        	        	        }
		        	        	        	        	        	        break;

		        	        	        	        	        	}
		        	        	        	        	        	} finally { DebugExitSubRule(194); }


		        	        	        	        	        }
		        	        	        	        	        break;

		        	        	        	        	}
		        	        	        	        	} finally { DebugExitSubRule(195); }


		        	        	        	        }
		        	        	        	        break;
		        	        	        	    case 2 :
		        	        	        	        DebugEnterAlt(2);
		        	        	        	        // GenericSQLFile.g:2329:5: with_clause ( ( LPAREN )=> with_select_outer_select_statement )?
		        	        	        	        {
		        	        	        	        	DebugLocation(2329, 5);
		        	        	        	        	// with_clause is parsed without keeping a result.
		        	        	        	        	// The outer select after it is optional and is
		        	        	        	        	// entered only when the next token is LPAREN or lies
		        	        	        	        	// in the SELECT to SELECTBLOB range. A WITH clause
		        	        	        	        	// followed by neither ends the insert at that point.
		        	        	        	        	PushFollow(GenericSQLParser.Follow._with_clause_in_insert5164);
		        	        	        	        	with_clause();
		        	        	        	        	PopFollow();
		        	        	        	        	if (state.failed) return sqlStatement;
		        	        	        	        	DebugLocation(2329, 17);
		        	        	        	        	// GenericSQLFile.g:2329:17: ( ( LPAREN )=> with_select_outer_select_statement )?
		        	        	        	        	int alt196=2;
		        	        	        	        	try { DebugEnterSubRule(196);
		        	        	        	        	try { DebugEnterDecision(196, false);
		        	        	        	        	int LA196_1 = input.LA(1);

		        	        	        	        	if ((LA196_1==LPAREN||(LA196_1>=SELECT && LA196_1<=SELECTBLOB)))
		        	        	        	        	{
		        	        	        	        	    alt196 = 1;
		        	        	        	        	}
		        	        	        	        	} finally { DebugExitDecision(196); }
		        	        	        	        	switch (alt196) 
		        	        	        	        	{
		        	        	        	        	    case 1 :
		        	        	        	        	        DebugEnterAlt(1);
		        	        	        	        	        // GenericSQLFile.g:2329:18: ( LPAREN )=> with_select_outer_select_statement
		        	        	        	        	        {
		        	        	        	        	        	DebugLocation(2329, 30);
		        	        	        	        	        	PushFollow(GenericSQLParser.Follow._with_select_outer_select_statement_in_insert5167);
		        	        	        	        	        	with_select_outer_select_statement();
		        	        	        	        	        	PopFollow();
		        	        	        	        	        	if (state.failed) return sqlStatement;

		        	        	        	        	        }
		        	        	        	        	        break;

		        	        	        	        	}
		        	        	        	        	} finally { DebugExitSubRule(196); }


		        	        	        	        }
		        	        	        	        break;
		        	        	        	    case 3 :
		        	        	        	        DebugEnterAlt(3);
		        	        	        	        // GenericSQLFile.g:2331:5: TRIGGERED_token= sel_Start[statementItem]
		        	        	        	        {
		        	        	        	        	DebugLocation(2331, 24);
		        	        	        	        	// Before sel_Start runs, and only in a real parse,
		        	        	        	        	// an InsertStatement item is created from two
		        	        	        	        	// tokens. LT(1) is the first token of the nested
		        	        	        	        	// query and LT(-1) is the last token already
		        	        	        	        	// consumed. For INSERT INTO t SELECT a FROM b, LT(1)
		        	        	        	        	// is SELECT and LT(-1) is t.
		        	        	        	        	if ( state.backtracking == 0 )
		        	        	        	        	{
		        	        	        	        	   token  = input.LT(1);
		        	        	        	        	   statementItem = CreateStatementItem(token, input.LT(-1), Talmerex.VisualExpert.Common.Model.VEItemType.SQL_Insert);
		        	        	        	        	}
		        	        	        	        	DebugLocation(2332, 12);
		        	        	        	        	PushFollow(GenericSQLParser.Follow._sel_Start_in_insert5197);
		        	        	        	        	// sel_Start receives statementItem, which is null
		        	        	        	        	// during a trial parse, and returns the list of
		        	        	        	        	// nested statements it found.
		        	        	        	        	TRIGGERED_token=sel_Start(statementItem);
		        	        	        	        	PopFollow();
		        	        	        	        	if (state.failed) return sqlStatement;
		        	        	        	        	DebugLocation(2342, 4);
		        	        	        	        	// Links are built from the returned statements
		        	        	        	        	// first, and only then is RemoveLastContainer called
		        	        	        	        	// with the same item. Both calls are guarded like
		        	        	        	        	// CreateStatementItem, so a trial parse neither
		        	        	        	        	// creates, uses nor removes an item.
		        	        	        	        	if ( state.backtracking == 0 ) {
		        	        	        	        		GenerateLinksFromStatement(TRIGGERED_token);
		        	        	        	        		RemoveLastContainer(statementItem);
		        	        	        	        	}

		        	        	        	        }
		        	        	        	        break;

		        	        	        	}
		        	        	        	} finally { DebugExitSubRule(197); }


		        	        	        }
		        	        	        break;
		        	        	    case 2 :
		        	        	        DebugEnterAlt(2);
		        	        	        // GenericSQLFile.g:2345:5: EXEC exp ( CHAINE )?
		        	        	        {
		        	        	        	DebugLocation(2345, 5);
		        	        	        	// EXEC form: the expression after EXEC is parsed into
		        	        	        	// ex. Its expLinks are handed to
		        	        	        	// GenerateLinksForSPCall, not to the statement's
		        	        	        	// lists, so for this form sqlStatement keeps only the
		        	        	        	// target table recorded earlier.
		        	        	        	EXEC1126=(Antlr.Runtime.IToken)Match(input,EXEC,GenericSQLParser.Follow._EXEC_in_insert5230); if (state.failed) return sqlStatement;
		        	        	        	DebugLocation(2345, 18);
		        	        	        	PushFollow(GenericSQLParser.Follow._exp_in_insert5234);
		        	        	        	ex = exp();
		        	        	        	PopFollow();
		        	        	        	if (state.failed) return sqlStatement;
		        	        	        	DebugLocation(2346, 3);
		        	        	        	// The call to GenerateLinksForSPCall runs only outside
		        	        	        	// trial parses, so a backtracking pass over EXEC never
		        	        	        	// produces call links.
		        	        	        	if ( state.backtracking == 0 ) {
		        	        	        		GenerateLinksForSPCall(ex.expLinks);
		        	        	        	}
		        	        	        	DebugLocation(2347, 3);
		        	        	        	// GenericSQLFile.g:2347:3: ( CHAINE )?
		        	        	        	int alt198=2;
		        	        	        	try { DebugEnterSubRule(198);
		        	        	        	try { DebugEnterDecision(198, false);
		        	        	        	int LA198_1 = input.LA(1);

		        	        	        	// An optional CHAINE may follow the EXEC expression.
		        	        	        	// It is consumed only when it is the next token.
		        	        	        	if ((LA198_1==CHAINE))
		        	        	        	{
		        	        	        	    alt198 = 1;
		        	        	        	}
		        	        	        	} finally { DebugExitDecision(198); }
		        	        	        	switch (alt198) 
		        	        	        	{
		        	        	        	    case 1 :
		        	        	        	        DebugEnterAlt(1);
		        	        	        	        // GenericSQLFile.g:2347:3: CHAINE
		        	        	        	        {
		        	        	        	        	DebugLocation(2347, 3);
		        	        	        	        	CHAINE1128=(Antlr.Runtime.IToken)Match(input,CHAINE,GenericSQLParser.Follow._CHAINE_in_insert5247); if (state.failed) return sqlStatement;

		        	        	        	        }
		        	        	        	        break;

		        	        	        	}
		        	        	        	} finally { DebugExitSubRule(198); }


		        	        	        }
		        	        	        break;

		        	        	}
		        	        	} finally { DebugExitSubRule(199); }


		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(200); }

		        }

		    }
		    catch (RecognitionException re){
		        // Recognition errors from any step land here. ReportError reports the error, and
		        // Recover in the ANTLR 3 runtime consumes tokens until one can follow this rule,
		        // so parsing of the surrounding source can continue. Links added before the error
		        // stay in sqlStatement.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally
		    {
		        TraceOut("insert", ELSEIF);
		        LeaveRule("insert", ELSEIF);
		    }
		    // The result is never null. It was created at the start and is returned the same way
		    // after success, after early failure and after recovery.
		    return sqlStatement;

		}
		// $ANTLR end "insert"
	}
}
