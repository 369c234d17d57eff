/*
 * Recognizes four T-SQL statements, BULK INSERT, WRITETEXT, READTEXT and UPDATETEXT, by matching
 * tokens from the shared input stream in the order each statement's syntax requires. Each rule
 * method opens a statement item on its leading keyword token. It records table, column and
 * variable links as it matches object names and variables, then closes the item on that same
 * keyword token once the statement ends. Item and link work runs only when state.backtracking is
 * zero, so speculative passes consume tokens without recording anything. During speculation a
 * mismatch sets state.failed and the method returns early. In a normal pass a RecognitionException
 * is reported and recovered from inside the rule, and the partly filled return value is still
 * returned.
 */
using System.Collections.Generic;
using System.Collections;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;



using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;



namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

public partial class TransactSQLParser : BaseParser
{
    // rule bulkinsert_statement
        [GrammarRule("bulkinsert_statement")]
        private TransactSQLParser.bulkinsert_statement_return bulkinsert_statement()
        {
            // Pairs with LeaveRule in the finally block, which runs on every exit, including each
            // early return on state.failed; the same name and number must be passed to both calls.
            EnterRule("bulkinsert_statement", 286);
            TransactSQLParser.bulkinsert_statement_return retval = new TransactSQLParser.bulkinsert_statement_return(this);
            // LT(1) is the first unconsumed token, so Start marks the keyword that opens the
            // statement; together with Stop, set only after a full match, it spans the statement
            // text.
            retval.Start = input.LT(1);
            IToken bulk540 = null;
            ParserRuleReturnScope<IToken> dbObject541 = null;
            // subQueryOutput is created before any token is matched, so callers get a non-null
            // collector on every return, even when matching stops after the first keyword.
            retval.subQueryOutput =  new TSqlStatementReturnValue();
            // Stays null during backtracking, because it is created only in the backtracking == 0
            // branch; CloseDMLItemScope is guarded by the same test, so the two calls always run
            // together in a normal pass.
            VEParserItemBase item = null;
    
            try 
            {
                {
                	// Match consumes BULK and returns its token. During backtracking a mismatch
                	// sets state.failed instead of throwing, which is why every match and sub-rule
                	// call below is followed by a state.failed check.
                	bulk540=(IToken)Match(input,BULK,Follow._BULK_in_bulkinsert_statement25985); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                        // The BULK token anchors the statement item, and the same token is handed
                        // to CloseDMLItemScope at the end; both calls must receive this one token.
                        item = this.CreateDMLStatementItem(bulk540, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_Insert);
                    }
                    Match(input,INSERT,Follow._INSERT_in_bulkinsert_statement25988); if (state.failed) return retval;
                    // Defaults to 2, meaning no table name follows INSERT; only a lookahead token
                    // from the set tested below switches it to 1.
                    int alt102 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA102_0 = input.LA(1);

                    	    // The set holds the token types that may start a dbObject: plain
                    	    // identifiers as well as several keyword tokens. For BULK INSERT FROM
                    	    // 'x', the lookahead is FROM, alt102 stays 2, and no table link is
                    	    // made.
                    	    if ( (LA102_0 == AUTO || LA102_0 == BASE64 || LA102_0 == BINARY || LA102_0 == COLUMNS || LA102_0 == CONCAT || LA102_0 == CONVERSATION || LA102_0 == 46 || LA102_0 == ELEMENTS || (LA102_0 >= EXPAND && LA102_0 <= EXPLICIT) || (LA102_0 >= FAST && LA102_0 <= FASTFIRSTROW) || LA102_0 == FORCE || LA102_0 == GO || LA102_0 == HASH || (LA102_0 >= IDENTITY && LA102_0 <= IDENTITYCOL) || LA102_0 == IO || (LA102_0 >= KEEP && LA102_0 <= KEEPFIXED) || LA102_0 == LOOP || (LA102_0 >= MATCHED && LA102_0 <= MERGE) || LA102_0 == 172 || LA102_0 == 174 || (LA102_0 >= NonQuotedIdentifier && LA102_0 <= NonQuotedIdentifier) || LA102_0 == 194 || LA102_0 == 196 || LA102_0 == 206 || LA102_0 == RAW || LA102_0 == READPAST || LA102_0 == 215 || (LA102_0 >= REFERENCES && LA102_0 <= REPEATABLEREAD) || LA102_0 == ROBUST || (LA102_0 >= ROLLUP && LA102_0 <= ROWLOCK) || (LA102_0 >= SERIALIZABLE && LA102_0 <= SERIALIZABLE) || LA102_0 == 244 || (LA102_0 >= TABLOCK && LA102_0 <= TARGET) || LA102_0 == 255 || LA102_0 == 270 || LA102_0 == USER || (LA102_0 >= VIEW && LA102_0 <= VIEWS) || (LA102_0 >= XLOCK && LA102_0 <= XMLDATA)) )
                    	    {
                    	        alt102 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt102) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._dbObject_in_bulkinsert_statement25998);
                    	        	// dbObject returns the matched name as a rule scope, and
                    	        	// CreateTableLink reads the table reference from that scope.
                    	        	dbObject541 = dbObject();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	if ( state.backtracking == 0 )
                    	        	{
                    	        	   // For BULK INSERT dbo.Orders FROM 'orders.csv', this builds
                    	        	   // the link for dbo.Orders in subQueryOutput and marks it
                    	        	   // WriteData, since the statement loads rows into that table
                    	        	   // rather than reading from it.
                    	        	   List<VETSqlServerLink> list_tables = CreateTableLink(retval.subQueryOutput, dbObject541);
                    	        	   						this.SetLinksLocationType(list_tables, VELinkLocationType.SQL_Insert_Into);
                    	        	}

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // FROM and a string literal are required. The literal, the source file path,
                    // is parsed through stringLiteral but its result is discarded, so the file
                    // produces no link.
                    Match(input,FROM,Follow._FROM_in_bulkinsert_statement26009); if (state.failed) return retval;
                    PushFollow(Follow._stringLiteral_in_bulkinsert_statement26011);
                    stringLiteral();
                    PopFollow();
                    if (state.failed) return retval;
                    // Two tokens of lookahead decide the WITH option list. WITH is taken only when
                    // a left parenthesis follows it; WITH followed by anything else stays in the
                    // stream for whatever comes next.
                    int alt103 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA103_0 = input.LA(1);

                    	    if ( (LA103_0 == WITH) )
                    	    {
                    	        int LA103_1 = input.LA(2);

                    	        if ( (LA103_1 == LPAREN) )
                    	        {
                    	            alt103 = 1;
                    	        }
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt103) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input,WITH,Follow._WITH_in_bulkinsert_statement26015); if (state.failed) return retval;
                    	        	Match(input,LPAREN,Follow._LPAREN_in_bulkinsert_statement26017); if (state.failed) return retval;
                    	        	PushFollow(Follow._skipuntilrparen_in_bulkinsert_statement26019);
                    	        	// skipuntilrparen consumes the option list without analysing
                    	        	// it, so options inside the parentheses add no links. RPAREN
                    	        	// is matched right after, so skipuntilrparen must stop before
                    	        	// the closing parenthesis.
                    	        	skipuntilrparen();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	Match(input,RPAREN,Follow._RPAREN_in_bulkinsert_statement26021); if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    int alt104 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA104_0 = input.LA(1);

                    	    // The trailing semicolon is optional and is examined only when it is
                    	    // the next token.
                    	    if ( (LA104_0 == SEMICOLON) )
                    	    {
                    	        int LA104_1 = input.LA(2);

                    	        // A semicolon alone is not enough. The syntactic predicate first
                    	        // runs a speculative parse of its fragment, and the semicolon is
                    	        // consumed here only if that succeeds; otherwise it is left in the
                    	        // stream for the caller.
                    	        if ( (EvaluatePredicate(synpred540_TransactSQL_fragment)) )
                    	        {
                    	            alt104 = 1;
                    	        }
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt104) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_bulkinsert_statement26032); if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // LT(-1) is the last consumed token, so Stop is the semicolon, the closing
                    // parenthesis or the file literal, depending on which optional parts were
                    // present.
                    retval.Stop = input.LT(-1);

                    if ( (state.backtracking ==0) ) 
                    {
                        // Closes the item opened on the same BULK token. Early returns on
                        // state.failed and a caught RecognitionException both leave before this
                        // line, so in those cases CloseDMLItemScope does not run.
                        this.CloseDMLItemScope(item, bulk540);
                    }
                }

            }

            catch (RecognitionException e)
            {
                // Reports the error and resynchronises the input, then falls through, so retval is
                // returned with Start set, Stop not assigned and CloseDMLItemScope not called.
                this.ReportError(e); Recover(input,e);
            }
            finally 
            {
                LeaveRule("bulkinsert_statement", 286);
            }
            return retval;
        }


    // rule writeText
        [GrammarRule("writeText")]
        private TransactSQLParser.writeText_return writeText()
        {
            // Matches WRITETEXT [BULK] table.column pointer [WITH LOG] data, following the same
            // enter, open item, link, close item, leave order as the bulk-insert rule.
            EnterRule("writeText", 287);
            TransactSQLParser.writeText_return retval = new TransactSQLParser.writeText_return(this);
            retval.Start = input.LT(1);
            IToken writetext769 = null;
            IToken Variable771 = null;
            ParserRuleReturnScope<IToken> dbObject772 = null;
            retval.subQueryOutput =  new TSqlStatementReturnValue();
            VEParserItemBase item = null;
    
            try 
            {
                {
                	writetext769=(IToken)Match(input,WRITETEXT,Follow._WRITETEXT_in_writeText26062); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                        // DmlWriteText is what tells this statement apart from the other three
                        // rules here, which all share the DmlStatement item type.
                        item = this.CreateDMLStatementItem(writetext769, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_WriteText);
                    }
                    int alt190 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA190_0 = input.LA(1);

                    	    // BULK after WRITETEXT is optional and is only consumed; it changes
                    	    // neither the item nor any link.
                    	    if ( (LA190_0 == BULK) )
                    	    {
                    	        alt190 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt190) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input,BULK,Follow._BULK_in_writeText26065); if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    PushFollow(Follow._dbObject_in_writeText26073);
                    dbObject772 = dbObject();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                       // Here the dbObject is the table.column pair holding the text. Its column
                       // links are built and passed straight to AddLinksToCollection, not to
                       // subQueryOutput, and no location type is set on them.
                       List<VETSqlServerLink> List_colums = CreateColumnLinks(dbObject772);
                       								this.AddLinksToCollection(List_colums);
                    }
                    // The variable after the column is the text pointer; it is required and gets a
                    // variable link in subQueryOutput. For WRITETEXT Docs.Body @ptr 'abc',
                    // Docs.Body yields column links and @ptr a variable link, while 'abc' leaves
                    // none.
                    Variable771=(IToken)Match(input,Variable,Follow._Variable_in_writeText26084); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                       CreateVariableLink(retval.subQueryOutput, Variable771);
                    }
                    int alt191 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA191_0 = input.LA(1);

                    	    // WITH is taken from one token of lookahead, after which with_key and
                    	    // log_key must both match. No deeper check is made here, unlike the
                    	    // UPDATETEXT rule, so WITH after the pointer always commits to this
                    	    // option.
                    	    if ( (LA191_0 == WITH) )
                    	    {
                    	        alt191 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt191) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._with_key_in_writeText26090);
                    	        	with_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._log_key_in_writeText26092);
                    	        	log_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // The data to write must be a string literal or a variable, chosen by one
                    // token of lookahead; any other token type goes to the error branch.
                    int alt192 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA192_0 = input.LA(1);

                    	    if ( (LA192_0 == ASCIIStringLiteral || LA192_0 == UnicodeStringLiteral) )
                    	    {
                    	        alt192 = 1;
                    	    }
                    	    else if ( (LA192_0 == Variable) )
                    	    {
                    	        alt192 = 2;
                    	    }
                    	    else 
                    	    {
                    	        // During backtracking the failure is signalled through
                    	        // state.failed, so the speculating caller can try another path. In
                    	        // a normal pass a NoViableAltException is thrown and caught by the
                    	        // RecognitionException handler at the end of the rule.
                    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	        NoViableAltException nvae_d192s0 =
                    	            new NoViableAltException("", 1077, 0, input);

                    	        throw nvae_d192s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt192) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._stringLiteral_in_writeText26098);
                    	        	stringLiteral();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	// The data variable is matched, but unlike the text pointer no
                    	        	// variable link is created for it, so WRITETEXT Docs.Body @ptr
                    	        	// @data links only @ptr.
                    	        	Match(input,Variable,Follow._Variable_in_writeText26102); if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // Stop becomes the literal or variable that supplied the data, the last token
                    // this rule consumes.
                    retval.Stop = input.LT(-1);

                    if ( (state.backtracking ==0) ) 
                    {
                        // Closes the item opened on the WRITETEXT token, in a normal pass only and
                        // only after every required part matched.
                        this.CloseDMLItemScope(item, writetext769);
                    }
                }

            }

            catch (RecognitionException e)
            {
                // Same recovery as in the bulk-insert rule: the error is reported, the input
                // resynchronised, and retval returned without Stop or the item close.
                this.ReportError(e); Recover(input,e);
            }
            finally 
            {
                LeaveRule("writeText", 287);
            }
            return retval;
        }


    // rule readText
        [GrammarRule("readText")]
        private TransactSQLParser.readText_return readText()
        {
            // Matches READTEXT table.column pointer offset size [HOLDLOCK]. The offset and the
            // size are each decided separately below as either a constant or a variable.
            EnterRule("readText", 288);
            TransactSQLParser.readText_return retval = new TransactSQLParser.readText_return(this);
            retval.Start = input.LT(1);
            IToken READTEXT814 = null;
            IToken Variable815 = null;
            IToken Variable816 = null;
            IToken Variable817 = null;
            ParserRuleReturnScope<IToken> dbObject819 = null;
            retval.subQueryOutput =  new TSqlStatementReturnValue();
            VEParserItemBase item = null;
    
            try 
            {
                {
                	READTEXT814=(IToken)Match(input,READTEXT,Follow._READTEXT_in_readText26131); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                        item = this.CreateDMLStatementItem(READTEXT814, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_ReadText);
                    }
                    PushFollow(Follow._dbObject_in_readText26138);
                    dbObject819 = dbObject();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                       // Column links for the text column are added straight to the collection, as
                       // in writeText, with no location type set.
                       List<VETSqlServerLink> List_colums = CreateColumnLinks(dbObject819);
                       								this.AddLinksToCollection(List_colums);
                    }
                    // The text pointer is required and gets a variable link in subQueryOutput.
                    Variable815=(IToken)Match(input,Variable,Follow._Variable_in_readText26151); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                       CreateVariableLink(retval.subQueryOutput, Variable815); 
                    }
                    // The offset argument is either a constant or a variable, chosen by one token
                    // of lookahead. Unlike writeText's data variable, a variable here does get a
                    // link.
                    int alt195 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA195_0 = input.LA(1);

                    	    // The set holds the token types that may start a constant, string
                    	    // literals among them. The identical set appears in the size decision
                    	    // below and in both offset and length decisions of updateText.
                    	    if ( (LA195_0 == ASCIIStringLiteral || LA195_0 == 51 || (LA195_0 >= F_CONNECTIONS && LA195_0 <= F_VERSION) || LA195_0 == 133 || LA195_0 == 148 || LA195_0 == 156 || LA195_0 == 180 || LA195_0 == 231 || LA195_0 == UnicodeStringLiteral) )
                    	    {
                    	        alt195 = 1;
                    	    }
                    	    else if ( (LA195_0 == Variable) )
                    	    {
                    	        alt195 = 2;
                    	    }
                    	    else 
                    	    {
                    	        // Speculative passes fail quietly through state.failed; a normal
                    	        // pass throws, and the handler at the end of the rule reports the
                    	        // error and recovers.
                    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	        NoViableAltException nvae_d195s0 =
                    	            new NoViableAltException("", 1078, 0, input);

                    	        throw nvae_d195s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt195) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._constant_in_readText26161);
                    	        	constant();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	Variable816=(IToken)Match(input,Variable,Follow._Variable_in_readText26171); if (state.failed) return retval;
                    	        	if ( (state.backtracking ==0) ) 
                    	        	{
                    	        	   // For READTEXT Docs.Body @ptr @off 100, this links @off.
                    	        	   // The 100 in the size position goes through constant and
                    	        	   // leaves no link.
                    	        	   CreateVariableLink(retval.subQueryOutput, Variable816); 
                    	        	}

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // The size argument is decided exactly like the offset. For READTEXT Docs.Body
                    // @ptr 0 @len, only @ptr and @len receive variable links.
                    int alt196 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA196_0 = input.LA(1);

                    	    if ( (LA196_0 == ASCIIStringLiteral || LA196_0 == 51 || (LA196_0 >= F_CONNECTIONS && LA196_0 <= F_VERSION) || LA196_0 == 133 || LA196_0 == 148 || LA196_0 == 156 || LA196_0 == 180 || LA196_0 == 231 || LA196_0 == UnicodeStringLiteral) )
                    	    {
                    	        alt196 = 1;
                    	    }
                    	    else if ( (LA196_0 == Variable) )
                    	    {
                    	        alt196 = 2;
                    	    }
                    	    else 
                    	    {
                    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	        NoViableAltException nvae_d196s0 =
                    	            new NoViableAltException("", 1079, 0, input);

                    	        throw nvae_d196s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt196) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._constant_in_readText26179);
                    	        	constant();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	Variable817=(IToken)Match(input,Variable,Follow._Variable_in_readText26189); if (state.failed) return retval;
                    	        	if ( (state.backtracking ==0) ) 
                    	        	{
                    	        	   CreateVariableLink(retval.subQueryOutput, Variable817); 
                    	        	}

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    int alt197 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA197_0 = input.LA(1);

                    	    // HOLDLOCK is optional and only consumed; it adds no link and does not
                    	    // change the item.
                    	    if ( (LA197_0 == HOLDLOCK) )
                    	    {
                    	        alt197 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt197) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input,HOLDLOCK,Follow._HOLDLOCK_in_readText26196); if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // Stop is HOLDLOCK when present, otherwise the size constant or variable.
                    retval.Stop = input.LT(-1);

                    if ( (state.backtracking ==0) ) 
                    {
                        // Closes the item opened on the READTEXT token.
                        this.CloseDMLItemScope(item, READTEXT814);
                    }
                }

            }

            catch (RecognitionException e)
            {
                // Same report-and-recover path as the other rules; retval comes back without Stop
                // and without the item close.
                this.ReportError(e); Recover(input,e);
            }
            finally 
            {
                LeaveRule("readText", 288);
            }
            return retval;
        }


    // rule updateText
        [GrammarRule("updateText")]
        private TransactSQLParser.updateText_return updateText()
        {
            // Matches UPDATETEXT [BULK] table.column pointer offset length [WITH LOG] followed by
            // the inserted data. This is the longest of the four rules and the only one where a
            // second table reference can appear.
            EnterRule("updateText", 289);
            TransactSQLParser.updateText_return retval = new TransactSQLParser.updateText_return(this);
            retval.Start = input.LT(1);
            IToken UPDATETEXT820 = null;
            IToken Variable825 = null;
            IToken Variable827 = null;
            IToken Variable828 = null;
            IToken Variable829 = null;
            IToken Variable830 = null;
            ParserRuleReturnScope<IToken> dbObject826 = null;
            retval.subQueryOutput =  new TSqlStatementReturnValue();
            VEParserItemBase item = null;
    
            try 
            {
                {
                	UPDATETEXT820=(IToken)Match(input,UPDATETEXT,Follow._UPDATETEXT_in_updateText26229); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                        item = this.CreateDMLStatementItem(UPDATETEXT820, VEItemType.TS_DMLStatement, VEItemType.TS_SQL_UpdateText);
                    }
                    int alt198 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA198_0 = input.LA(1);

                    	    // Optional BULK, consumed without effect, as in writeText.
                    	    if ( (LA198_0 == BULK) )
                    	    {
                    	        alt198 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt198) 
                    	{
                    	    case 1 :
                    	        {
                    	        	Match(input,BULK,Follow._BULK_in_updateText26233); if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    PushFollow(Follow._dbObject_in_updateText26241);
                    dbObject826 = dbObject();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                       // Links for the destination column are added straight to the collection, as
                       // in the text rules above.
                       List<VETSqlServerLink> List_colums = CreateColumnLinks(dbObject826);
                       								this.AddLinksToCollection(List_colums);
                    }
                    // The destination text pointer is required and gets a variable link.
                    Variable825=(IToken)Match(input,Variable,Follow._Variable_in_updateText26254); if (state.failed) return retval;
                    if ( (state.backtracking ==0) ) 
                    {
                       CreateVariableLink(retval.subQueryOutput, Variable825);
                    }
                    // The insert offset is a constant or a variable, decided as in readText; only
                    // the variable form is linked.
                    int alt199 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA199_0 = input.LA(1);

                    	    if ( (LA199_0 == ASCIIStringLiteral || LA199_0 == 51 || (LA199_0 >= F_CONNECTIONS && LA199_0 <= F_VERSION) || LA199_0 == 133 || LA199_0 == 148 || LA199_0 == 156 || LA199_0 == 180 || LA199_0 == 231 || LA199_0 == UnicodeStringLiteral) )
                    	    {
                    	        alt199 = 1;
                    	    }
                    	    else if ( (LA199_0 == Variable) )
                    	    {
                    	        alt199 = 2;
                    	    }
                    	    else 
                    	    {
                    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	        NoViableAltException nvae_d199s0 =
                    	            new NoViableAltException("", 1082, 0, input);

                    	        throw nvae_d199s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt199) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._constant_in_updateText26261);
                    	        	constant();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	Variable827=(IToken)Match(input,Variable,Follow._Variable_in_updateText26270); if (state.failed) return retval;
                    	        	if ( (state.backtracking ==0) ) 
                    	        	{
                    	        	   CreateVariableLink(retval.subQueryOutput, Variable827); 
                    	        	}

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // The delete length is decided the same way. For UPDATETEXT Docs.Body @dst
                    // @off 5 ..., @dst and @off are linked and 5 is not.
                    int alt200 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA200_0 = input.LA(1);

                    	    if ( (LA200_0 == ASCIIStringLiteral || LA200_0 == 51 || (LA200_0 >= F_CONNECTIONS && LA200_0 <= F_VERSION) || LA200_0 == 133 || LA200_0 == 148 || LA200_0 == 156 || LA200_0 == 180 || LA200_0 == 231 || LA200_0 == UnicodeStringLiteral) )
                    	    {
                    	        alt200 = 1;
                    	    }
                    	    else if ( (LA200_0 == Variable) )
                    	    {
                    	        alt200 = 2;
                    	    }
                    	    else 
                    	    {
                    	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    	        NoViableAltException nvae_d200s0 =
                    	            new NoViableAltException("", 1083, 0, input);

                    	        throw nvae_d200s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt200) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._constant_in_updateText26285);
                    	        	constant();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	Variable828=(IToken)Match(input,Variable,Follow._Variable_in_updateText26294); if (state.failed) return retval;
                    	        	if ( (state.backtracking ==0) ) 
                    	        	{
                    	        	   CreateVariableLink(retval.subQueryOutput, Variable828); 
                    	        	}

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // WITH LOG is optional, but WITH may also belong to what follows, so up to
                    // four tokens are examined before committing to the with_key and log_key pair.
                    int alt201 = 2;
                    try 
                    {
                    	try
                    	{
                    	    int LA201_0 = input.LA(1);

                    	    // Taken when WITH is followed by an identifier and then a token from
                    	    // the large set. That set includes -1, the end-of-input token type,
                    	    // statement keywords such as SELECT, INSERT and IF, string literals
                    	    // and variables. Any other shape leaves alt201 at 2 and WITH
                    	    // unconsumed.
                    	    if ( (LA201_0 == WITH) )
                    	    {
                    	        int LA201_1 = input.LA(2);

                    	        if ( (LA201_1 == NonQuotedIdentifier) )
                    	        {
                    	            int LA201_3 = input.LA(3);

                    	            if ( (LA201_3 == -1 || LA201_3 == 6 || LA201_3 == ASCIIStringLiteral || LA201_3 == AUTO || LA201_3 == BASE64 || LA201_3 == BINARY || LA201_3 == BULK || LA201_3 == COLUMNS || LA201_3 == COMMIT || LA201_3 == CONCAT || (LA201_3 >= CONVERSATION && LA201_3 <= CREATE) || LA201_3 == 46 || LA201_3 == 54 || LA201_3 == 56 || LA201_3 == 58 || LA201_3 == 65 || (LA201_3 >= ELEMENTS && LA201_3 <= END) || (LA201_3 >= EXEC && LA201_3 <= EXECUTE) || (LA201_3 >= EXPAND && LA201_3 <= EXPLICIT) || (LA201_3 >= FAST && LA201_3 <= FETCH) || LA201_3 == FORCE || (LA201_3 >= GO && LA201_3 <= GOTO) || LA201_3 == HASH || (LA201_3 >= IDENTITY && LA201_3 <= IF) || LA201_3 == INSERT || LA201_3 == IO || (LA201_3 >= KEEP && LA201_3 <= KEEPFIXED) || LA201_3 == LOOP || (LA201_3 >= MATCHED && LA201_3 <= MERGE) || LA201_3 == 172 || LA201_3 == 174 || LA201_3 == NonQuotedIdentifier || LA201_3 == 188 || LA201_3 == 194 || LA201_3 == 196 || LA201_3 == 202 || LA201_3 == 206 || (LA201_3 >= RAISERROR && LA201_3 <= RAW) || (LA201_3 >= READPAST && LA201_3 <= REPEATABLEREAD) || LA201_3 == RETURN || (LA201_3 >= ROBUST && LA201_3 <= ROWLOCK) || LA201_3 == SAVE || (LA201_3 >= SELECT && LA201_3 <= SERIALIZABLE) || LA201_3 == 239 || LA201_3 == 244 || (LA201_3 >= TABLOCK && LA201_3 <= TARGET) || LA201_3 == 255 || LA201_3 == 262 || (LA201_3 >= UPDATE && LA201_3 <= USER) || LA201_3 == UnicodeStringLiteral || (LA201_3 >= VIEW && LA201_3 <= Variable) || (LA201_3 >= WHILE && LA201_3 <= WRITETEXT) || (LA201_3 >= XLOCK && LA201_3 <= XMLDATA)) )
                    	            {
                    	                alt201 = 1;
                    	            }
                    	            else if ( (LA201_3 == LPAREN) )
                    	            {
                    	                // A left parenthesis after the identifier needs a fourth
                    	                // token. Only LPAREN or SELECT there makes WITH part of
                    	                // this statement; for WITH LOG (1), for example, alt201
                    	                // stays 2.
                    	                int LA201_6 = input.LA(4);

                    	                if ( (LA201_6 == LPAREN || LA201_6 == SELECT) )
                    	                {
                    	                    alt201 = 1;
                    	                }
                    	            }
                    	        }
                    	    }
                    	}
                    	finally 
                    	{
                    	}

                    	switch (alt201) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._with_key_in_updateText26307);
                    	        	with_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._log_key_in_updateText26309);
                    	        	log_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;

                    	}

                    }
                    finally 
                    {
                    }

                    // The inserted data takes one of three forms: a string literal, a variable, or
                    // a source table.column followed by its text pointer. The choice comes from
                    // dfa1085 rather than the inline token tests used above, and the switch
                    // handles exactly those three alternatives.
                    int alt202 = 3;
                    try 
                    {
                    	alt202 = dfa1085.Predict(input);
                    }
                    catch (NoViableAltException) 
                    {
                        	// A NoViableAltException from Predict is rethrown unchanged, so the
                        	// RecognitionException handler at the end of the rule reports it and
                        	// recovers as for the inline decisions.
                        	throw;
                    }
                    finally 
                    {
                    }

                    switch (alt202) 
                    {
                        case 1 :
                            {
                            	// The literal data is parsed, but its result is discarded, so it
                            	// adds no link.
                            	PushFollow(Follow._stringLiteral_in_updateText26319);
                            	stringLiteral();
                            	PopFollow();
                            	if (state.failed) return retval;

                            }
                            break;
                        case 2 :
                            {
                            	Variable829=(IToken)Match(input,Variable,Follow._Variable_in_updateText26337); if (state.failed) return retval;
                            	if ( (state.backtracking ==0) ) 
                            	{
                            	   // Unlike writeText's data variable, a data variable here does
                            	   // get a variable link.
                            	   CreateVariableLink(retval.subQueryOutput, Variable829); 
                            	}

                            }
                            break;
                        case 3 :
                            {
                            	// The source column is read into dbObject826 again. The
                            	// destination's links were already built from its earlier value,
                            	// so that earlier work is unaffected by the reassignment.
                            	PushFollow(Follow._dbObject_in_updateText26356);
                            	dbObject826 = dbObject();
                            	PopFollow();
                            	if (state.failed) return retval;
                            	if ( (state.backtracking ==0) ) 
                            	{
                            	   // The source is recorded as a table link in subQueryOutput
                            	   // rather than as column links, with no location type set; the
                            	   // list CreateTableLink returns is not kept.
                            	   CreateTableLink(retval.subQueryOutput, dbObject826);
                            	}
                            	// The source text pointer is required in this form. For UPDATETEXT
                            	// Docs.Body @dst 0 10 Archive.Body @src, the trace gives column
                            	// links for Docs.Body, a table link for Archive.Body and variable
                            	// links for @dst and @src.
                            	Variable830=(IToken)Match(input,Variable,Follow._Variable_in_updateText26369); if (state.failed) return retval;
                            	if ( (state.backtracking ==0) ) 
                            	{
                            	   CreateVariableLink(retval.subQueryOutput, Variable830); 
                            	}

                            }
                            break;

                    }

                    // Stop is the last token of whichever data form matched: the literal, the
                    // variable or the source pointer.
                    retval.Stop = input.LT(-1);

                    if ( (state.backtracking ==0) ) 
                    {
                        // Closes the item opened on the UPDATETEXT token, in a normal pass and
                        // only after the data form matched.
                        this.CloseDMLItemScope(item, UPDATETEXT820);
                    }
                }

            }

            catch (RecognitionException e)
            {
                // Catches NoViableAltException from the inline decisions and from dfa1085 alike.
                // retval is returned without Stop and without the item close.
                this.ReportError(e); Recover(input,e);
            }
            finally 
            {
                // Runs on every exit, including early returns on state.failed and the rethrow
                // path, so rule entry and exit stay balanced.
                LeaveRule("updateText", 289);
            }
            return retval;
        }

    }
}
