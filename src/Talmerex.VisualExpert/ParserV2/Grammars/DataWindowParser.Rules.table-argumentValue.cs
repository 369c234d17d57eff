/*
 * Parses a parenthesised table block that starts with a TABLE token and holds column definitions,
 * argument lists, DML keyword settings and other parameters, and turns it into a table item with a
 * case-insensitive attribute map. The table rule drives the work: it picks each entry by one token
 * of lookahead, calls helper rules such as chain, identifierAll and the column-name rule below for
 * the pieces, and records results through AddAttribute, StoreColumnDetailsLocally, AddProcedure
 * and related helpers. Semantic actions run only when state.backtracking is zero, so speculative
 * parses consume tokens without building or changing any items. The table item is handed to
 * SetItemAndAdd only after its closing parenthesis matches, and argument items collected along the
 * way are processed after that. The two smaller rules only match token sequences; the table rule
 * reads the column-name rule's matched span as text.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserManagerV2;
      using Talmerex.VisualExpert.Common.Parser;
    using Talmerex.VisualExpert.Common.Model;
    
    public partial class DataWindowParser : BaseParser {
		// $ANTLR start "table"
		// DataWindowExpert.g:48:1: table : TABLE '(' ( column | arguments | dmlKeyword | paramForTable )* ')' ;
		[GrammarRuleAttribute("table")]
		private ParserRuleReturnScope<IToken> table() {
		    // EnterRule and TraceIn are paired with LeaveRule and TraceOut in the finally near the
		    // end; every early return below sits inside that try, so the pair is closed on
		    // success, on failure and on exceptions alike.
		    EnterRule("table", G);
		    TraceIn("table", 2);
		    // Start is the first lookahead token, taken before anything is consumed; together with
		    // Stop, set after the closing parenthesis, it marks the whole table definition that
		    // SetItemAndAdd receives.
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);

		    // Token and sub-rule result locals; each is assigned by a Match or sub-rule call and
		    // read only by actions later in the same alternative.
		    IToken TABLE1 = null;
		    IToken COLUMN3 = null;
		    IToken TYPE4 = null;
		    IToken RIGHT_PAREN94 = null;
		    IToken METHOD110 = null;
		    IToken TYPE111 = null;
		    IToken ARGUMENTS112 = null;
		    ParserRuleReturnScope<IToken> tableColumnType6 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> paramValueForColumnName7 = default(ParserRuleReturnScope<IToken>);
		    VEParserItemBase paramForTableColumn87 = null;
		    ParserRuleReturnScope<IToken> chain99 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> identifierAll100 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> chain81 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> identifierAll85 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> dmlKeyword108 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> identifierAll89 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> chain95 = default(ParserRuleReturnScope<IToken>);
		    DataWindowParser.argumentValue2_return argumentValue2113 = default(DataWindowParser.argumentValue2_return);
		    VEParserItemBase paramForTable114 = null;
						// tableItem holds the table's own data and tableAttributes every attribute
						// found at table level; the dictionary compares keys with ordinal
						// case-insensitive rules, so keys that differ only in letter case count as
						// the same key.
						DataWindowItem tableItem = new DataWindowItem ();
						Dictionary<string, VEParserItemBase> tableAttributes = new Dictionary<string, VEParserItemBase> (StringComparer.OrdinalIgnoreCase);
						// columnItem and columnAttributes are replaced at the start of each column
						// definition, so attributes of one column never carry over into the next.
						DataWindowItem columnItem = new DataWindowItem ();
						Dictionary<string, VEParserItemBase> columnAttributes = new Dictionary<string, VEParserItemBase> (StringComparer.OrdinalIgnoreCase);
						// argumentAttributes gathers the items from argument lists under DML
						// keywords; they are processed only once the whole table has matched.
						Dictionary<string, VEParserItemBase> argumentAttributes = new Dictionary<string, VEParserItemBase> (StringComparer.OrdinalIgnoreCase);
		try {
			DebugEnterRule(GrammarFileName, "table");
			DebugLocation(48, 8);
			try {
				// DataWindowExpert.g:49:2: ( TABLE '(' ( column | arguments | dmlKeyword | paramForTable )* ')' )
				DebugEnterAlt(1);
				// DataWindowExpert.g:50:2: TABLE '(' ( column | arguments | dmlKeyword | paramForTable )* ')'
				{
				DebugLocation(50, 2);
				// While backtracking, Match sets state.failed instead of throwing; the check after
				// every step returns at once so a failed speculative parse stops consuming input.
				TABLE1=(IToken)Match(input,TABLE,Follow._TABLE_in_table4389); if (state.failed) return retval;
				DebugLocation(51, 2);
				// The opening parenthesis must follow the TABLE token directly.
				Match(input,Left_Paren,Follow._Left_Paren_in_table4391); if (state.failed) return retval;
				DebugLocation(52, 2);
				// Guarded by backtracking == 0 so the item is named only during the real parse,
				// not during speculative lookahead.
				if ( (state.backtracking==0) ) {
					// Name and ItemType both take the TABLE token's text, and that name is passed
					// with the current component's parser id to GenerateID to form this item's id.
					tableItem.Name = tableItem.ItemType = ((TABLE1 != null) ? TABLE1.Text : null);
									tableItem.ParserId = GenerateID (MainApplication.Component.ParserId, tableItem.Name);
				}
				DebugLocation(58, 4);
				// DataWindowExpert.g:58:4: ( column | arguments | dmlKeyword | paramForTable )*
				try
				{
				    // Loops over table entries until the next token starts none of the four
				    // alternatives; that token must then be the closing parenthesis matched after
				    // the loop, or that Match reports an error.
				    while (true)
				    {
				    	// alt19 starts at 5, a value with no case in the second switch, so any
				    	// token not listed below falls to the default branch and leaves the loop.
				    	int alt19 = 5;
				    	try { DebugEnterDecision(19, decisionCanBacktrack[19]);
				    	// The choice rests on LA(1) alone; the token is only peeked here, not
				    	// consumed.
				    	switch (input.LA(1))
				    	{
				    	// A COLUMN token starts a column definition.
				    	case COLUMN:
				    		{
				    		alt19 = 1;
				    		}
				    		break;
				    	// Token type 6 selects the argument-list alternative.
				    	case 6:
				    		{
				    		alt19 = 2;
				    		}
				    		break;
				    	// These three token types start the DML keyword alternative.
				    	case 25:
				    	case 50:
				    	case 97:
				    		{
				    		alt19 = 3;
				    		}
				    		break;
				    	// Every other token that can start paramForTable; no second token is
				    	// examined before committing to it.
				    	case 5:
				    	case 9:
				    	case 10:
				    	case 11:
				    	case 15:
				    	case 18:
				    	case 19:
				    	case 22:
				    	case 23:
				    	case 24:
				    	case 26:
				    	case 32:
				    	case 33:
				    	case 40:
				    	case GRAPH:
				    	case GROUP:
				    	case 44:
				    	case 46:
				    	case 48:
				    	case 51:
				    	case 55:
				    	case 56:
				    	case METHOD:
				    	case NAME:
				    	case 63:
				    	case NUMBER:
				    	case OLE:
				    	case 68:
				    	case 74:
				    	case 75:
				    	case 76:
				    	case 77:
				    	case 78:
				    	case 83:
				    	case 84:
				    	case TABLE:
				    	case 88:
				    	case 89:
				    	case 90:
				    	case 92:
				    	case TYPE:
				    	case 94:
				    	case 99:
				    		{
				    		alt19 = 4;
				    		}
				    		break;
				    	}
				    	} finally { DebugExitDecision(19); }
				    	switch ( alt19 )
				    	{
				    	case 1 :
				    	    DebugEnterAlt(1);
				    	    // DataWindowExpert.g:59:5: column
				    	    {
				    	    DebugLocation(59, 5);
				    	    // COLUMN3 is kept because its text forms the column's ItemType and it
				    	    // marks where the column starts for StoreColumnDetailsLocally.
				    	    COLUMN3=(IToken)Match(input,COLUMN,Follow._COLUMN_in_table4414); if (state.failed) return retval;
				    	    DebugLocation(60, 5);
				    	    Match(input,Equals_Operator,Follow._Equals_Operator_in_table4416); if (state.failed) return retval;
				    	    DebugLocation(61, 5);
				    	    Match(input,Left_Paren,Follow._Left_Paren_in_table4418); if (state.failed) return retval;
				    	    DebugLocation(63, 5);
				    	    if ( (state.backtracking==0) ) {
				    	    	// A fresh item and dictionary for each column. ItemType is the
				    	    	// COLUMN token's text with table appended: a token text of column
				    	    	// gives columntable.
				    	    	columnItem = new DataWindowItem ();
				    	    	columnAttributes = new Dictionary<string, VEParserItemBase> (StringComparer.OrdinalIgnoreCase);
				    	    	columnItem.ItemType = ((COLUMN3 != null) ? COLUMN3.Text : null) + "table";
				    	    }
				    	    DebugLocation(67, 6);
				    	    // DataWindowExpert.g:67:6: ( TYPE '=' tableColumnType | NAME '=' paramValueForColumnName | paramForTableColumn )+
				    	    int cnt9 = 0;
				    	    try { DebugEnterSubRule(9);
				    	        while (true)
				    	        {
				    	        	// alt9 starts at 4, outside the three cases, so an unlisted
				    	        	// token such as the closing parenthesis ends the entry loop.
				    	        	int alt9 = 4;
				    	        	try { DebugEnterDecision(9, decisionCanBacktrack[9]);
				    	        	switch (input.LA(1))
				    	        	{
				    	        	case TYPE:
				    	        		{
				    	        		alt9 = 1;
				    	        		}
				    	        		break;
				    	        	case NAME:
				    	        		{
				    	        		alt9 = 2;
				    	        		}
				    	        		break;
				    	        	// COLUMN, TABLE and the three DML keyword token types are in
				    	        	// this list, so inside a column they are parsed as
				    	        	// paramForTableColumn rather than as new table entries.
				    	        	case 5:
				    	        	case 6:
				    	        	case 9:
				    	        	case 10:
				    	        	case 11:
				    	        	case COLUMN:
				    	        	case 15:
				    	        	case 18:
				    	        	case 19:
				    	        	case 22:
				    	        	case 23:
				    	        	case 24:
				    	        	case 25:
				    	        	case 26:
				    	        	case 32:
				    	        	case 33:
				    	        	case 40:
				    	        	case GRAPH:
				    	        	case GROUP:
				    	        	case 44:
				    	        	case 46:
				    	        	case 48:
				    	        	case 50:
				    	        	case 51:
				    	        	case 55:
				    	        	case 56:
				    	        	case METHOD:
				    	        	case 63:
				    	        	case NUMBER:
				    	        	case OLE:
				    	        	case 68:
				    	        	case 74:
				    	        	case 75:
				    	        	case 76:
				    	        	case 77:
				    	        	case 78:
				    	        	case 83:
				    	        	case 84:
				    	        	case TABLE:
				    	        	case 88:
				    	        	case 89:
				    	        	case 90:
				    	        	case 92:
				    	        	case 94:
				    	        	case 97:
				    	        	case 99:
				    	        		{
				    	        		alt9 = 3;
				    	        		}
				    	        		break;
				    	        	}
				    	        	} finally { DebugExitDecision(9); }
				    	        	switch ( alt9 )
				    	        	{
				    	        	case 1 :
				    	        	    DebugEnterAlt(1);
				    	        	    // DataWindowExpert.g:68:7: TYPE '=' tableColumnType
				    	        	    {
				    	        	    DebugLocation(68, 7);
				    	        	    TYPE4=(IToken)Match(input,TYPE,Follow._TYPE_in_table4443); if (state.failed) return retval;
				    	        	    DebugLocation(69, 7);
				    	        	    Match(input,Equals_Operator,Follow._Equals_Operator_in_table4445); if (state.failed) return retval;
				    	        	    DebugLocation(70, 7);
				    	        	    // PushFollow records which tokens may follow the sub-rule
				    	        	    // so error recovery inside it can resynchronise; PopFollow
				    	        	    // removes that entry once the call returns.
				    	        	    PushFollow(Follow._tableColumnType_in_table4449);
				    	        	    tableColumnType6 = tableColumnType();
				    	        	    PopFollow();
				    	        	    if (state.failed) return retval;
				    	        	    DebugLocation(72, 7);
				    	        	    if ( (state.backtracking==0) )
				    	        	    {
				    	        	    	// GetAttributeItem combines the TYPE token with the
				    	        	    	// parsed column type into one attribute, which is
				    	        	    	// stored on the column, not on the table.
				    	        	    	AddAttribute (GetAttributeItem (TYPE4, tableColumnType6), columnAttributes);
				    	        	    }

				    	        	    }
				    	        	    break;
				    	        	case 2 :
				    	        	    DebugEnterAlt(2);
				    	        	    // DataWindowExpert.g:74:7: NAME '=' paramValueForColumnName
				    	        	    {
				    	        	    DebugLocation(74, 7);
				    	        	    Match(input,NAME,Follow._NAME_in_table4470); if (state.failed) return retval;
				    	        	    DebugLocation(75, 7);
				    	        	    Match(input,Equals_Operator,Follow._Equals_Operator_in_table4472); if (state.failed) return retval;
				    	        	    DebugLocation(76, 7);
				    	        	    PushFollow(Follow._paramValueForColumnName_in_table4477);
				    	        	    paramValueForColumnName7 = paramValueForColumnName();
				    	        	    PopFollow();
				    	        	    if (state.failed) return retval;
				    	        	    DebugLocation(78, 7);
				    	        	    if ( (state.backtracking==0) )
				    	        	    {
				    	        	    	// Only the span matters: the column name is the token
				    	        	    	// text from the sub-rule's Start to its Stop, so a
				    	        	    	// dotted name a.b.c is kept whole; it is null if the
				    	        	    	// sub-rule result is null, and a later NAME entry
				    	        	    	// overwrites an earlier one.
				    	        	    	columnItem.Name = ((object)paramValueForColumnName7 != null ? input.ToString((IToken)paramValueForColumnName7.Start,(IToken)paramValueForColumnName7.Stop) : null);
				    	        	    }

				    	        	    }
				    	        	    break;
				    	        	case 3 :
				    	        	    DebugEnterAlt(3);
				    	        	    // DataWindowExpert.g:81:7: paramForTableColumn
				    	        	    {
				    	        	    DebugLocation(81, 7);
				    	        	    PushFollow(Follow._paramForTableColumn_in_table4501);
				    	        	    paramForTableColumn87 = paramForTableColumn();
				    	        	    PopFollow();
				    	        	    if (state.failed) return retval;
				    	        	    DebugLocation(83, 7);
				    	        	    if ( (state.backtracking==0) )
				    	        	    {
				    	        	    	// paramForTableColumn already returns an attribute
				    	        	    	// item, so it is stored as it is.
				    	        	    	AddAttribute ((VEParserItemBase)paramForTableColumn87, columnAttributes);
				    	        	    }

				    	        	    }
				    	        	    break;

				    	        	default:
				    	        	    // No token started an entry: after at least one entry this
				    	        	    // ends the loop normally; with none, a speculative parse
				    	        	    // fails quietly and a real parse throws
				    	        	    // EarlyExitException, which the catch below reports and
				    	        	    // recovers from.
				    	        	    if (cnt9 >= 1) goto loop9;
				    	        	    if (state.backtracking > 0) {state.failed = true; return retval;}
				    	                    EarlyExitException eee9 = new EarlyExitException(60, input);
				    	                    DebugRecognitionException(eee9);
				    	                    throw eee9;
				    	        	}
				    	        	cnt9++;
				    	        }
				    	    	loop9:
				    	    		;

				    	    } finally { DebugExitSubRule(9); }

				    	    DebugLocation(85, 5);
				    	    // The closing parenthesis is kept so StoreColumnDetailsLocally
				    	    // receives both ends of the column definition.
				    	    RIGHT_PAREN94=(IToken)Match(input,Right_Paren,Follow._Right_Paren_in_table4524); if (state.failed) return retval;
				    	    DebugLocation(87, 5);
				    	    if ( (state.backtracking==0) )
				    	    {
				    	    	// The finished column, its first and last tokens and its own
				    	    	// attributes go to StoreColumnDetailsLocally; nothing here puts
				    	    	// the column into tableAttributes.
				    	    	StoreColumnDetailsLocally (columnItem, COLUMN3, RIGHT_PAREN94, columnAttributes);
				    	    }

				    	    }
				    	    break;
				    	case 2 :
				    	    DebugEnterAlt(2);
				    	    // DataWindowExpert.g:90:5: arguments
				    	    {
				    	    DebugLocation(90, 5);
				    	    // The argument list opens with two parentheses: one for the list and
				    	    // one for its first entry.
				    	    Match(input,6,Follow._ARGUMENTS_in_table4554); if (state.failed) return retval;
				    	    DebugLocation(91, 5);
				    	    Match(input,Equals_Operator,Follow._Equals_Operator_in_table4556); if (state.failed) return retval;
				    	    DebugLocation(92, 15);
				    	    Match(input,Left_Paren,Follow._Left_Paren_in_table4558); if (state.failed) return retval;
				    	    DebugLocation(93, 7);
				    	    Match(input,Left_Paren,Follow._Left_Paren_in_table4579); if (state.failed) return retval;
				    	    DebugLocation(95, 8);
				    	    PushFollow(Follow._chain_in_table4583);
				    	    // The first entry is a chain, a comma, an identifierAll and an
				    	    // optional second chain; only the first chain and the identifierAll
				    	    // are kept for the attribute.
				    	    chain99 = chain();
				    	    PopFollow();
				    	    if (state.failed) return retval;
				    	    DebugLocation(97, 7);
				    	    Match(input,COMMA,Follow._COMMA_in_table4585); if (state.failed) return retval;
				    	    DebugLocation(99, 7);
				    	    PushFollow(Follow._identifierAll_in_table4589);
				    	    identifierAll100 = identifierAll();
				    	    PopFollow();
				    	    if (state.failed) return retval;
				    	    DebugLocation(102, 7);
				    	    // DataWindowExpert.g:102:7: ( COMMA chain )?
				    	    int alt10 = 2;
				    	    try { DebugEnterSubRule(10);
				    	    try { DebugEnterDecision(10, decisionCanBacktrack[10]);
				    	    int LA10_0 = input.LA(1);

				    	    if ( (LA10_0 == COMMA) )
				    	    {
				    	        alt10 = 1;
				    	    }
				    	    } finally { DebugExitDecision(10); }
				    	    switch (alt10)
				    	    {
				    	        case 1 :
				    	            DebugEnterAlt(1);
				    	            // DataWindowExpert.g:103:8: COMMA chain
				    	            {
				    	            DebugLocation(103, 8);
				    	            Match(input,COMMA,Follow._COMMA_in_table4592); if (state.failed) return retval;
				    	            DebugLocation(104, 8);
				    	            PushFollow(Follow._chain_in_table4594);
				    	            // The optional trailing chain is matched to consume its
				    	            // tokens, but its result is discarded.
				    	            chain();
				    	            PopFollow();
				    	            if (state.failed) return retval;

				    	            }
				    	            break;

				    	    }
				    	    } finally { DebugExitSubRule(10); }

				    	    DebugLocation(106, 7);
				    	    Match(input,Right_Paren,Follow._Right_Paren_in_table4598); if (state.failed) return retval;
				    	    DebugLocation(108, 7);
				    	    if ( (state.backtracking==0) )
				    	    {
				    	    	// Records the first entry on the table: GetAttributeItem builds
				    	    	// the item from the chain and identifierAll, and the
				    	    	// three-argument AddAttribute is passed the marker string ~ along
				    	    	// with it.
				    	    	AddAttribute ("~", GetAttributeItem (chain99, identifierAll100), tableAttributes);
				    	    }
				    	    DebugLocation(113, 8);
				    	    // DataWindowExpert.g:113:13: ( ( COMMA )? '(' chain COMMA identifierAll ( COMMA chain )? ')' )*
				    	    try { DebugEnterSubRule(12);
				    	        // Further entries, each optionally preceded by a comma. Example:
				    	        // for ((c1, i1), (c2, i2, c3)) the first entry is handled above
				    	        // and this loop runs once, recording an item from c2 and i2; c3 is
				    	        // parsed but not recorded.
				    	        while (true)
				    	        {
				    	        	int alt12 = 2;
				    	        	try { DebugEnterDecision(12, decisionCanBacktrack[12]);
				    	        	int LA12_0 = input.LA(1);

				    	        	// A comma or an opening parenthesis continues the loop; any
				    	        	// other token, normally the list's closing parenthesis, ends
				    	        	// it.
				    	        	if ( (LA12_0 == COMMA || LA12_0 == Left_Paren) )
				    	        	{
				    	        	    alt12 = 1;
				    	        	}


				    	        	} finally { DebugExitDecision(12); }
				    	        	switch ( alt12 )
				    	        	{
				    	        	case 1 :
				    	        	    DebugEnterAlt(1);
				    	        	    // DataWindowExpert.g:114:14: ( COMMA )? '(' chain COMMA identifierAll ( COMMA chain )? ')'
				    	        	    {
				    	        	    DebugLocation(114, 14);
				    	        	    // DataWindowExpert.g:114:14: ( COMMA )?
				    	        	    int alt11 = 2;
				    	        	    try { DebugEnterSubRule(11);
				    	        	    try { DebugEnterDecision(11, decisionCanBacktrack[11]);
				    	        	    int LA11_0 = input.LA(1);

				    	        	    if ( (LA11_0 == COMMA) )
				    	        	    {
				    	        	        alt11 = 1;
				    	        	    }
				    	        	    } finally { DebugExitDecision(11); }
				    	        	    switch (alt11)
				    	        	    {
				    	        	        case 1 :
				    	        	            DebugEnterAlt(1);
				    	        	            // DataWindowExpert.g:114:15: COMMA
				    	        	            {
				    	        	            DebugLocation(114, 15);
				    	        	            Match(input,COMMA,Follow._COMMA_in_table4622); if (state.failed) return retval;

				    	        	            }
				    	        	            break;

				    	        	    }
				    	        	    } finally { DebugExitSubRule(11); }

				    	        	    DebugLocation(115, 13);
				    	        	    Match(input,Left_Paren,Follow._Left_Paren_in_table4626); if (state.failed) return retval;
				    	        	    DebugLocation(117, 14);
				    	        	    PushFollow(Follow._chain_in_table4630);
				    	        	    chain81 = chain();
				    	        	    PopFollow();
				    	        	    if (state.failed) return retval;
				    	        	    DebugLocation(119, 13);
				    	        	    Match(input,COMMA,Follow._COMMA_in_table4632); if (state.failed) return retval;
				    	        	    DebugLocation(121, 13);
				    	        	    PushFollow(Follow._identifierAll_in_table4636);
				    	        	    identifierAll85 = identifierAll();
				    	        	    PopFollow();
				    	        	    if (state.failed) return retval;
				    	        	    DebugLocation(123, 14);
				    	        	    // DataWindowExpert.g:123:14: ( COMMA chain )?
				    	        	    int alt13 = 2;
				    	        	    try { DebugEnterSubRule(13);
				    	        	    try { DebugEnterDecision(13, decisionCanBacktrack[13]);
				    	        	    int LA13_0 = input.LA(1);

				    	        	    if ( (LA13_0 == COMMA) )
				    	        	    {
				    	        	        alt13 = 1;
				    	        	    }
				    	        	    } finally { DebugExitDecision(13); }
				    	        	    switch (alt13)
				    	        	    {
				    	        	        case 1 :
				    	        	            DebugEnterAlt(1);
				    	        	            // DataWindowExpert.g:124:15: COMMA chain
				    	        	            {
				    	        	            DebugLocation(124, 15);
				    	        	            Match(input,COMMA,Follow._COMMA_in_table4639); if (state.failed) return retval;
				    	        	            DebugLocation(125, 15);
				    	        	            PushFollow(Follow._chain_in_table4641);
				    	        	            chain();
				    	        	            PopFollow();
				    	        	            if (state.failed) return retval;

				    	        	            }
				    	        	            break;

				    	        	    }
				    	        	    } finally { DebugExitSubRule(13); }

				    	        	    DebugLocation(127, 15);
				    	        	    Match(input,Right_Paren,Follow._Right_Paren_in_table4645); if (state.failed) return retval;
				    	        	    DebugLocation(130, 14);
				    	        	    if ( (state.backtracking==0) )
				    	        	    {
				    	        	    	// Each further entry is recorded the same way as the
				    	        	    	// first, with the ~ marker and tableAttributes.
				    	        	    	AddAttribute ("~", GetAttributeItem (chain81, identifierAll85), tableAttributes);
				    	        	    }

				    	        	    }
				    	        	    break;

				    	        	default:
				    	        	    goto loop12;
				    	        	}
				    	        }

				    	    loop12:
				    	    		;

				    	    } finally { DebugExitSubRule(12); }

				    	    DebugLocation(133, 7);
				    	    // Closes the outer list parenthesis opened before the first entry.
				    	    Match(input,Right_Paren,Follow._Right_Paren_in_table4674); if (state.failed) return retval;

				    	    }
				    	    break;
				    	case 3 :
				    	    DebugEnterAlt(3);
				    	    // DataWindowExpert.g:153:5: dmlKeyword ( DOT METHOD ( DOT ( TYPE '=' identifierAll | ARGUMENTS '=' '(' argumentValue2 ')' ) | '=' chain ) | '=' chain )
				    	    {
				    	    DebugLocation(153, 5);
				    	    PushFollow(Follow._dmlKeyword_in_table4704);
				    	    // The keyword's result is used by every action in this alternative,
				    	    // both to build items and, as source text, for the call to
				    	    // argumentValue2.
				    	    dmlKeyword108 = dmlKeyword();
				    	    PopFollow();
				    	    if (state.failed) return retval;
				    	    DebugLocation(155, 7);
				    	    // DataWindowExpert.g:155:7: ( DOT METHOD ( DOT ( TYPE '=' identifierAll | ARGUMENTS '=' '(' argumentValue2 ')' ) | '=' chain ) | '=' chain )
				    	    int alt17 = 2;
				    	    try { DebugEnterSubRule(17);
				    	    try { DebugEnterDecision(17, decisionCanBacktrack[17]);
				    	    int LA17_0 = input.LA(1);

				    	    if ( (LA17_0 == DOT) )
				    	    {
				    	        alt17 = 1;
				    	    }
				    	    else if ( (LA17_0 == Equals_Operator) )
				    	    {
				    	        alt17 = 2;
				    	    }
				    	    else
				    	    {
				    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    	        NoViableAltException nvae17 =
				    	            new NoViableAltException("", 67, 0, input);

				    	        DebugRecognitionException(nvae17);
				    	        throw nvae17;
				    	    }
				    	    } finally { DebugExitDecision(17); }
				    	    switch (alt17)
				    	    {
				    	        case 1 :
				    	            DebugEnterAlt(1);
				    	            // DataWindowExpert.g:156:8: DOT METHOD ( DOT ( TYPE '=' identifierAll | ARGUMENTS '=' '(' argumentValue2 ')' ) | '=' chain )
				    	            {
				    	            DebugLocation(156, 8);
				    	            Match(input,DOT,Follow._DOT_in_table4725); if (state.failed) return retval;
				    	            DebugLocation(157, 8);
				    	            // METHOD110 is kept because its text is appended to the name
				    	            // of each item made in this branch.
				    	            METHOD110=(IToken)Match(input,METHOD,Follow._METHOD_in_table4727); if (state.failed) return retval;
				    	            DebugLocation(158, 8);
				    	            // DataWindowExpert.g:158:8: ( DOT ( TYPE '=' identifierAll | ARGUMENTS '=' '(' argumentValue2 ')' ) | '=' chain )
				    	            int alt16 = 2;
				    	            try { DebugEnterSubRule(16);
				    	            try { DebugEnterDecision(16, decisionCanBacktrack[16]);
				    	            int LA16_0 = input.LA(1);

				    	            if ( (LA16_0 == DOT) )
				    	            {
				    	                alt16 = 1;
				    	            }
				    	            else if ( (LA16_0 == Equals_Operator) )
				    	            {
				    	                alt16 = 2;
				    	            }
				    	            else
				    	            {
				    	                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    	                NoViableAltException nvae16 =
				    	                    new NoViableAltException("", 66, 0, input);

				    	                DebugRecognitionException(nvae16);
				    	                throw nvae16;
				    	            }
				    	            } finally { DebugExitDecision(16); }
				    	            switch (alt16)
				    	            {
				    	                case 1 :
				    	                    DebugEnterAlt(1);
				    	                    // DataWindowExpert.g:159:9: DOT ( TYPE '=' identifierAll | ARGUMENTS '=' '(' argumentValue2 ')' )
				    	                    {
				    	                    DebugLocation(159, 9);
				    	                    Match(input,DOT,Follow._DOT_in_table4744); if (state.failed) return retval;
				    	                    // After the second DOT only TYPE or token type 6 is
				    	                    // accepted; anything else is a NoViableAltException.
				    	                    int alt15 = 2;
				    	                    try { DebugEnterSubRule(15);
				    	                    try { DebugEnterDecision(15, decisionCanBacktrack[15]);
				    	                    int LA15_0 = input.LA(1);

				    	                    if ( (LA15_0 == TYPE) )
				    	                    {
				    	                        alt15 = 1;
				    	                    }
				    	                    else if ( (LA15_0 == 6) )
				    	                    {
				    	                        alt15 = 2;
				    	                    }
				    	                    else
				    	                    {
				    	                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
				    	                        NoViableAltException nvae15 =
				    	                            new NoViableAltException("", 65, 0, input);

				    	                        DebugRecognitionException(nvae15);
				    	                        throw nvae15;
				    	                    }
				    	                    } finally { DebugExitDecision(15); }
				    	                    switch (alt15)
				    	                    {
				    	                        case 1 :
				    	                            DebugEnterAlt(1);
				    	                            // TYPE '=' identifierAll
				    	                            {
				    	                            DebugLocation(160, 9);
				    	                            TYPE111=(IToken)Match(input,TYPE,Follow._TYPE_in_table4766); if (state.failed) return retval;
				    	                            DebugLocation(161, 9);
				    	                            Match(input,Equals_Operator,Follow._Equals_Operator_in_table4768); if (state.failed) return retval;
				    	                            DebugLocation(163, 9);
				    	                            PushFollow(Follow._identifierAll_in_table4772);
				    	                            identifierAll89 = identifierAll();
				    	                            PopFollow();
				    	                            if (state.failed) return retval;
				    	                            DebugLocation(165, 9);
				    	                            if ( (state.backtracking==0) )
				    	                            {
				    	                            	// Name composition: if GetAttributeItem returns an
				    	                            	// item named N and the METHOD and TYPE tokens have
				    	                            	// texts M and T, the stored name becomes N.M.T.
				    	                            	VEParserItemBase method = GetAttributeItem (dmlKeyword108, identifierAll89);
				    	                            							method.Name = method.Name + "." + ((METHOD110 != null) ? METHOD110.Text : null) + "." + ((TYPE111 != null) ? TYPE111.Text : null);
				    	                            							AddAttribute (method, tableAttributes);
				    	                            }

				    	                            }
				    	                            break;
				    	                        case 2 :
				    	                            DebugEnterAlt(2);
				    	                            // ARGUMENTS '=' '(' argumentValue2 ')'
				    	                            {
				    	                            DebugLocation(168, 9);
				    	                            ARGUMENTS112=(IToken)Match(input,6,Follow._ARGUMENTS_in_table4798); if (state.failed) return retval;
				    	                            DebugLocation(169, 9);
				    	                            Match(input,Equals_Operator,Follow._Equals_Operator_in_table4800); if (state.failed) return retval;
				    	                            DebugLocation(171, 9);
				    	                            Match(input,Left_Paren,Follow._Left_Paren_in_table4802); if (state.failed) return retval;
				    	                            DebugLocation(172, 9);
				    	                            PushFollow(Follow._argumentValue2_in_table4817);
				    	                            // argumentValue2 receives the DML keyword's source
				    	                            // text, or null when the keyword result is null, and
				    	                            // returns a span plus a list of argument items.
				    	                            argumentValue2113 = argumentValue2(((object)dmlKeyword108 != null ? input.ToString((IToken)dmlKeyword108.Start,(IToken)dmlKeyword108.Stop) : null));
				    	                            PopFollow();
				    	                            if (state.failed) return retval;
				    	                            DebugLocation(174, 9);
				    	                            Match(input,Right_Paren,Follow._Right_Paren_in_table4830); if (state.failed) return retval;
				    	                            DebugLocation(175, 9);
				    	                            if ( (state.backtracking==0) )
				    	                            {
				    	                            	// The item is renamed N.M.A from the keyword item's
				    	                            	// name and the METHOD and argument token texts, then
				    	                            	// stored on the table; its argument items are handed
				    	                            	// with it to AddArgumentValueItems, which fills
				    	                            	// argumentAttributes for processing after the table
				    	                            	// is stored.
				    	                            	VEParserItemBase argument = GetAttributeItem (dmlKeyword108, (ParserRuleReturnScope<IToken>)argumentValue2113);
				    	                            							argument.Name = argument.Name + "." + ((METHOD110 != null) ? METHOD110.Text : null) + "." + ((ARGUMENTS112 != null) ? ARGUMENTS112.Text : null);
				    	                            							AddAttribute (argument, tableAttributes);
				    	                            							AddArgumentValueItems (argument, (argumentValue2113 != null) ? argumentValue2113.argumentItems : null, argumentAttributes);
				    	                            }

				    	                            }
				    	                            break;

				    	                    }
				    	                    } finally { DebugExitSubRule(15); }

				    	                    }
				    	                    break;
				    	                case 2 :
				    	                    DebugEnterAlt(2);
				    	                    // DataWindowExpert.g:188:8: '=' chain
				    	                    {
				    	                    DebugLocation(188, 8);
				    	                    Match(input,Equals_Operator,Follow._Equals_Operator_in_table4870); if (state.failed) return retval;
				    	                    DebugLocation(189, 8);
				    	                    PushFollow(Follow._chain_in_table4874);
				    	                    // The chain result is placed in identifierAll89, which
				    	                    // here only carries it to the action below.
				    	                    identifierAll89 = chain();
				    	                    PopFollow();
				    	                    if (state.failed) return retval;
				    	                    DebugLocation(191, 8);
				    	                    if ( (state.backtracking==0) )
				    	                    {
				    	                    	// GetAttributeItemExtended gets true in this branch
				    	                    	// and false in the plain = chain branch; only this
				    	                    	// branch appends the METHOD text to the name and
				    	                    	// also passes the item to AddProcedure.
				    	                    	VEParserItemBase dwItem = GetAttributeItemExtended(dmlKeyword108, identifierAll89, true);
				    	                    							dwItem.Name = dwItem.Name + "." + ((METHOD110 != null) ? METHOD110.Text : null);
				    	                    							AddAttribute(dwItem, tableAttributes);
				    	                    							AddProcedure(dwItem, true);
				    	                    }

				    	                    }
				    	                    break;

				    	            }
				    	            } finally { DebugExitSubRule(16); }


				    	            }
				    	            break;
				    	        case 2 :
				    	            DebugEnterAlt(2);
				    	            // '=' chain
				    	            {
				    	            Match(input,Equals_Operator,Follow._Equals_Operator_in_table4913); if (state.failed) return retval;
				    	            PushFollow(Follow._chain_in_table4917);
				    	            chain95 = chain();
				    	            PopFollow();
				    	            if (state.failed) return retval;
				    	            if ( (state.backtracking==0) )
				    	            {
				    	            	// Plain keyword = chain: the item goes into
				    	            	// tableAttributes with no name suffix and no call to
				    	            	// AddProcedure.
				    	            	AddAttribute(GetAttributeItemExtended(dmlKeyword108, chain95, false), tableAttributes);
				    	            }

				    	            }
				    	            break;

				    	    }
				    	    } finally { DebugExitSubRule(17); }


				    	    }
				    	    break;
				    	case 4 :
				    	    DebugEnterAlt(4);
				    	    // DataWindowExpert.g:200:7: paramForTable
				    	    {
				    	    DebugLocation(200, 7);
				    	    PushFollow(Follow._paramForTable_in_table4946);
				    	    paramForTable114 = paramForTable();
				    	    PopFollow();
				    	    if (state.failed) return retval;
				    	    DebugLocation(202, 7);
				    	    if ( (state.backtracking==0) )
				    	    {
				    	    	// paramForTable returns an attribute item; it is always stored on
				    	    	// the table, and one named procedure in any letter case is also
				    	    	// passed to AddProcedureForProcedureAttribute.
				    	    	var att = (VEParserItemBase)paramForTable114;
				    	    						AddAttribute (att, tableAttributes);
				    	    						if (att.Name.Equals ("procedure", StringComparison.OrdinalIgnoreCase)) AddProcedureForProcedureAttribute (att);
				    	    }

				    	    }
				    	    break;

				    	// Any token outside the four start sets ends the entry loop; an empty
				    	// body, as in TABLE(), ends it at once.
				    	default:
				    	    goto loop19;
				    	}
				    }

				loop19:
				    	;

				} finally { DebugExitSubRule(19); }

				DebugLocation(207, 3);
				// Closing parenthesis of the table; when it is missing the mismatch goes to the
				// catch below and the actions after it are skipped.
				Match(input,Right_Paren,Follow._Right_Paren_in_table4961); if (state.failed) return retval;
				DebugLocation(209, 2);
				// LT(-1) is the last token consumed, the closing parenthesis, so Start to Stop
				// spans the whole table definition.
				retval.Stop = input.LT(-1);

				if ( (state.backtracking==0) )
				{
					// The table item is stored with its attributes before
					// ProcessMethodArugmentItems runs over the argument items gathered under DML
					// keywords; neither call happens during backtracking or after an earlier
					// failure, since each failure returns or throws before this point.
					SetItemAndAdd (tableItem, retval, tableAttributes, false);
									ProcessMethodArugmentItems (argumentAttributes);
				}

				}

			}
			catch (RecognitionException re)
			{
				// ReportError reports the problem and Recover skips tokens to a resynchronisation
				// point, so parsing continues after a malformed table; retval is still returned,
				// with Stop unset if the failure came before it was assigned.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				DebugLocation(221, 7);
				TraceOut("table", 2);
				LeaveRule("table", G);
			}
			DebugLocation(223, 6);
		}
		finally { DebugExitRule(GrammarFileName, "table"); }
			return retval;
		}
		// $ANTLR end "table"

		// $ANTLR start "paramValueForColumnName"
		// DataWindowExpert.g:228:1: paramValueForColumnName : identifierAll ( DOT identifierAll )* ;
		[GrammarRuleAttribute("paramValueForColumnName")]
		private ParserRuleReturnScope<IToken> paramValueForColumnName() {
		    // Matches one or more identifierAll parts joined by DOT, such as a.b.c; the parts'
		    // results are discarded and only Start and Stop are set, which is what the table rule
		    // reads as the column name.
		    EnterRule("paramValueForColumnName", GRAPH);
		    TraceIn("paramValueForColumnName", 3);
		    ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);


		    try { DebugEnterRule(GrammarFileName, "paramValueForColumnName");
		    DebugLocation(228, 4);
		    } finally { DebugExitRule(GrammarFileName, "paramValueForColumnName"); }
		    try
		    {
			// DataWindowExpert.g:229:3: ( identifierAll ( DOT identifierAll )* )
			DebugEnterAlt(1);
			// DataWindowExpert.g:230:3: identifierAll ( DOT identifierAll )*
			{
			DebugLocation(230, 3);
			PushFollow(Follow._identifierAll_in_paramValueForColumnName4975);
			identifierAll();
			PopFollow();
			if (state.failed) return retval;
			DebugLocation(232, 3);
			// DataWindowExpert.g:232:3: ( DOT identifierAll )*
			try { DebugEnterSubRule(20);
			    // Continues while the next token is DOT; any other token ends the name.
			    while (true)
			    {
			    	int alt20 = 2;
			    	try { DebugEnterDecision(20, decisionCanBacktrack[20]);
			    	int LA20_0 = input.LA(1);

			    	if ( (LA20_0 == DOT) )
			    	{
			    	    alt20 = 1;
			    	}


			    	} finally { DebugExitDecision(20); }
			    	switch ( alt20 )
			    	{
			    	case 1 :
			    	    DebugEnterAlt(1);
			    	    // DataWindowExpert.g:233:4: DOT identifierAll
			    	    {
			    	    DebugLocation(233, 4);
			    	    Match(input,DOT,Follow._DOT_in_paramValueForColumnName4978); if (state.failed) return retval;
			    	    DebugLocation(234, 4);
			    	    PushFollow(Follow._identifierAll_in_paramValueForColumnName4980);
			    	    identifierAll();
			    	    PopFollow();
			    	    if (state.failed) return retval;

			    	    }
			    	    break;

			    	default:
			    	    goto loop20;
			    	}
			    }

			loop20:
			    	;

			} finally { DebugExitSubRule(20); }

			DebugLocation(236, 3);
			// Stop is the last consumed token, so for a.b.c the span covers all five tokens.
			retval.Stop = input.LT(-1);


			}
		    }

		    catch (RecognitionException re)
		    {
		    	// A recognition error is reported and recovered here, so the caller sees no
		    	// exception; Stop then stays unset.
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		    	TraceOut("paramValueForColumnName", 3);
		        LeaveRule("paramValueForColumnName", GRAPH);
		    }
		    DebugLocation(237, 2);
		    return retval;
		}
		// $ANTLR end "paramValueForColumnName"

		// $ANTLR start "argumentValue"
		// DataWindowExpert.g:239:1: argumentValue : '(' chain COMMA identifierAll ')' ( COMMA '(' chain COMMA identifierAll ')' )* ;
		[GrammarRuleAttribute("argumentValue")]
		private void argumentValue() {
		    // Matches parenthesised chain, identifierAll pairs separated by commas, such as (c1,
		    // i1), (c2, i2), without recording anything; unlike the table rule's argument list it
		    // allows no third chain and needs a comma between entries.
		    EnterRule("argumentValue", GROUP);
		    TraceIn("argumentValue", 4);
		    try { DebugEnterRule(GrammarFileName, "argumentValue");
		    DebugLocation(239, 4);
		    } finally { DebugExitRule(GrammarFileName, "argumentValue"); }
		    try
		    {
			// DataWindowExpert.g:240:3: ( '(' chain COMMA identifierAll ')' ( COMMA '(' chain COMMA identifierAll ')' )* )
			DebugEnterAlt(1);
			// DataWindowExpert.g:240:5: '(' chain COMMA identifierAll ')' ( COMMA '(' chain COMMA identifierAll ')' )*
			{
			DebugLocation(240, 5);
			// The first pair is required; while backtracking, any failed step returns at once with
			// state.failed set.
			Match(input,Left_Paren,Follow._Left_Paren_in_argumentValue4997); if (state.failed) return;
			DebugLocation(241, 6);
			PushFollow(Follow._chain_in_argumentValue4999);
			chain();
			PopFollow();
			if (state.failed) return;
			DebugLocation(242, 6);
			Match(input,COMMA,Follow._COMMA_in_argumentValue5001); if (state.failed) return;
			DebugLocation(243, 6);
			PushFollow(Follow._identifierAll_in_argumentValue5003);
			identifierAll();
			PopFollow();
			if (state.failed) return;
			DebugLocation(244, 6);
			Match(input,Right_Paren,Follow._Right_Paren_in_argumentValue5005); if (state.failed) return;
			DebugLocation(245, 6);
			// DataWindowExpert.g:245:6: ( COMMA '(' chain COMMA identifierAll ')' )*
			try { DebugEnterSubRule(21);
			    // Continues while the next token is a comma; each round then needs the full
			    // parenthesised pair.
			    while (true)
			    {
			    	int alt21 = 2;
			    	try { DebugEnterDecision(21, decisionCanBacktrack[21]);
			    	int LA21_0 = input.LA(1);

			    	if ( (LA21_0 == COMMA) )
			    	{
			    	    alt21 = 1;
			    	}


			    	} finally { DebugExitDecision(21); }
			    	switch ( alt21 )
			    	{
			    	case 1 :
			    	    DebugEnterAlt(1);
			    	    // DataWindowExpert.g:246:7: COMMA '(' chain COMMA identifierAll ')'
			    	    {
			    	    DebugLocation(246, 7);
			    	    Match(input,COMMA,Follow._COMMA_in_argumentValue5012); if (state.failed) return;
			    	    DebugLocation(247, 7);
			    	    Match(input,Left_Paren,Follow._Left_Paren_in_argumentValue5015); if (state.failed) return;
			    	    DebugLocation(248, 7);
			    	    PushFollow(Follow._chain_in_argumentValue5017);
			    	    chain();
			    	    PopFollow();
			    	    if (state.failed) return;
			    	    DebugLocation(249, 7);
			    	    Match(input,COMMA,Follow._COMMA_in_argumentValue5019); if (state.failed) return;
			    	    DebugLocation(250, 7);
			    	    PushFollow(Follow._identifierAll_in_argumentValue5021);
			    	    identifierAll();
			    	    PopFollow();
			    	    if (state.failed) return;
			    	    DebugLocation(251, 7);
			    	    Match(input,Right_Paren,Follow._Right_Paren_in_argumentValue5023); if (state.failed) return;

			    	    }
			    	    break;

			    	default:
			    	    goto loop21;
			    	}
			    }

			loop21:
			    	;

			} finally { DebugExitSubRule(21); }


			}

		    }

		    catch (RecognitionException re)
		    {
		    	// Errors are reported and recovered as in the other rules; nothing is returned
		    	// either way.
		    	ReportError(re);
		    	Recover(input, re);
		    }
		    finally
		    {
		    	TraceOut("argumentValue", 4);
		        LeaveRule("argumentValue", GROUP);
		    }
		    DebugLocation(253, 6);
		}
		// $ANTLR end "argumentValue"
    }
}
