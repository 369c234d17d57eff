/*
 * Recursive-descent rules for a DataWindow source grammar, built on the ANTLR runtime.
 * argumentValue2 reads one or more comma-separated parenthesised groups and turns each into
 * entries in its argumentItems list through CreateMethodArgument. dmlKeyword, tableColumnType and
 * data check and consume their own token patterns, and data records a DataWindowItem through
 * SetItemAndAdd. Every rule shares the parser's token stream, its follow stack and the
 * backtracking/failed flags. While backtracking is above zero, a mismatch sets state.failed and
 * returns instead of throwing, and no item-building side effect runs, so only the committed parse
 * produces items.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class DataWindowParser : BaseParser
	{
		// $ANTLR start "argumentValue2"
		// argumentValue2[string method] : Left_Paren chain COMMA identifierAll ( Equals_Operator Left_Paren chain ( COMMA ( identifierAll ( COMMA )? )+ )? Right_Paren )? Right_Paren ( COMMA Left_Paren chain COMMA identifierAll ( Equals_Operator Left_Paren chain ( COMMA ( identifierAll ( COMMA )? )+ )? Right_Paren )? Right_Paren )* ;
		[GrammarRule("argumentValue2")]
		private DataWindowParser.argumentValue2_return argumentValue2(string method)
		{
		    // EnterRule here is paired with LeaveRule in the finally block, so the rule is exited
		    // on every path, including the many early returns on state.failed.
		    EnterRule("argumentValue2", 44);
		    DataWindowParser.argumentValue2_return retval = new DataWindowParser.argumentValue2_return(this);
		    retval.Start = input.LT(1);
		    // The first three scopes hold the first group's chain, identifier and optional '='
		    // value, and the next* three are reused for each later group; argumentValue stays null
		    // when the first group has no '=' part.
		    var argumentChain = default(ParserRuleReturnScope<IToken>);
		    var argumentIdentifier = default(ParserRuleReturnScope<IToken>);
		    var argumentValue = default(ParserRuleReturnScope<IToken>);
		    var nextArgumentChain = default(ParserRuleReturnScope<IToken>);
		    var nextArgumentIdentifier = default(ParserRuleReturnScope<IToken>);
		    var nextArgumentValue = default(ParserRuleReturnScope<IToken>);

		    // The list is created before the try, so a caller gets a non-null list even when
		    // parsing fails partway through.
		    retval.argumentItems = new List<VEParserItemBase>();

		    try
		    {
		    	// Each Match is followed by a state.failed check, because during backtracking a
		    	// mismatch only sets that flag, and the rule must unwind at once rather than go on
		    	// consuming tokens.
		    	Match(input,Left_Paren,Follow._Left_Paren_in_argumentValue25051); if (state.failed) return retval;
		    	// PushFollow records the follow set used for error recovery, and the _fsp
		    	// decrement after the call pops it again; the two must stay paired around every
		    	// sub-rule call.
		    	PushFollow(Follow._chain_in_argumentValue25055);
		    	argumentChain = chain();
		    	state._fsp--;
		    	if (state.failed) return retval;
		    	Match(input,COMMA,Follow._COMMA_in_argumentValue25057); if (state.failed) return retval;
		    	PushFollow(Follow._identifierAll_in_argumentValue25061);
		    	argumentIdentifier = identifierAll();
		    	state._fsp--;
		    	if (state.failed) return retval;

		    	// ( Equals_Operator Left_Paren chain ( COMMA ( identifierAll ( COMMA )? )+ )? Right_Paren )?
		    	int alt34 = 2;
		    	// One token of lookahead decides the optional value part: only '=' enters it, and
		    	// any other token skips straight to the closing parenthesis.
		    	int LA34_0 = input.LA(1);

		    	if ((LA34_0 == Equals_Operator))
		    	{
		    	    alt34 = 1;
		    	}
		    	switch (alt34)
		    	{
		    		case 1:
		    		    {
		    		    	Match(input,Equals_Operator,Follow._Equals_Operator_in_argumentValue25072); if (state.failed) return retval;
		    		    	Match(input,Left_Paren,Follow._Left_Paren_in_argumentValue25074); if (state.failed) return retval;
		    		    	PushFollow(Follow._chain_in_argumentValue25078);
		    		    	// The value chain is kept for CreateMethodArgument, but the
		    		    	// identifiers that may follow it are parsed and their results dropped.
		    		    	argumentValue = chain();
		    		    	state._fsp--;
		    		    	if (state.failed) return retval;

		    		    	int alt31 = 2;
		    		    	int LA31_0 = input.LA(1);

		    		    	// A COMMA after the value chain starts a required list of identifiers;
		    		    	// without it the value part must close at once.
		    		    	if ((LA31_0 == COMMA))
		    		    	{
		    		    	    alt31 = 1;
		    		    	}
		    		    	switch (alt31)
		    		    	{
		    		    		case 1:
		    		    		    {
		    		    		    	Match(input,COMMA,Follow._COMMA_in_argumentValue25082); if (state.failed) return retval;

		    		    		    	// cnt72 counts the identifiers read so the loop can
		    		    		    	// require at least one of them.
		    		    		    	int cnt72 = 0;
		    		    		    	while (true)
		    		    		    	{
		    		    		    	    int alt72 = 2;
		    		    		    	    int LA72_0 = input.LA(1);

		    		    		    	    // The range test picks the token types that may start
		    		    		    	    // identifierAll, so it depends on the numeric order of
		    		    		    	    // the token type constants.
		    		    		    	    if (((LA72_0 >= 5 && LA72_0 <= 6) || (LA72_0 >= 9 && LA72_0 <= BY) || (LA72_0 >= COLUMN && LA72_0 <= COLUMNS) || (LA72_0 >= COMPUTE && LA72_0 <= CROSSTAB) || (LA72_0 >= DATA && LA72_0 <= DETAIL) || (LA72_0 >= ELLIPSE && LA72_0 <= EXPORT) || LA72_0 == FOOTER || (LA72_0 >= GRAPH && LA72_0 <= GROUPBOX) || LA72_0 == HEADER || LA72_0 == 48 || (LA72_0 >= INSERT && LA72_0 <= IdField) || (LA72_0 >= LEVEL && LA72_0 <= LINE) || LA72_0 == METHOD || (LA72_0 >= NAME && LA72_0 <= NEST_ARGUMENTS) || (LA72_0 >= OLE && LA72_0 <= OVAL) || (LA72_0 >= RECTANGLE && LA72_0 <= ROWS) || (LA72_0 >= SOURCENAMES && LA72_0 <= SUMMARY) || (LA72_0 >= TABLE && LA72_0 <= TEXT) || (LA72_0 >= TREEFIELD && LA72_0 <= TYPE) || LA72_0 == UPDATE || LA72_0 == VALUES))
		    		    		    	    {
		    		    		    	        alt72 = 1;
		    		    		    	    }

		    		    		    	    if (alt72 != 1)
		    		    		    	    {
		    		    		    	        // Once one identifier has been read, any other token
		    		    		    	        // ends the list. With none read, the result is a
		    		    		    	        // failure: state.failed while backtracking,
		    		    		    	        // otherwise an EarlyExitException. For example, "=
		    		    		    	        // (c, a, b)" ends with cnt72 at 2, while "= (c, )"
		    		    		    	        // fails on ')' with cnt72 at 0.
		    		    		    	        if ( cnt72 >= 1 )
		    		    		    	            break;

		    		    		    	        if (state.backtracking > 0) {state.failed = true; return retval;}
		    		    		    	        EarlyExitException eee72 =
		    		    		    	            new EarlyExitException(72, input);
		    		    		    	        throw eee72;
		    		    		    	    }

		    		    		    	    PushFollow(Follow._identifierAll_in_argumentValue25086);
		    		    		    	    identifierAll();
		    		    		    	    state._fsp--;
		    		    		    	    if (state.failed) return retval;

		    		    		    	    int alt32 = 2;
		    		    		    	    int LA32_0 = input.LA(1);

		    		    		    	    // The comma after each identifier is optional, so both
		    		    		    	    // "a, b," and "a b" are accepted before the closing
		    		    		    	    // parenthesis.
		    		    		    	    if ((LA32_0 == COMMA))
		    		    		    	    {
		    		    		    	        alt32 = 1;
		    		    		    	    }
		    		    		    	    switch (alt32)
		    		    		    	    {
		    		    		    	        case 1:
		    		    		    	            {
		    		    		    	            	Match(input,COMMA,Follow._COMMA_in_argumentValue25088); if (state.failed) return retval;
		    		    		    	            }
		    		    		    	            break;
		    		    		    	    }

		    		    		    	    cnt72++;
		    		    		    	}
		    		    		    }
		    		    		    break;
		    		    	}

		    		    	// Closes the parenthesis opened after '='; the group's own parenthesis
		    		    	// is matched next.
		    		    	Match(input,Right_Paren,Follow._Right_Paren_in_argumentValue25096); if (state.failed) return retval;
		    		    }
		    		    break;
		    	}

		    	Match(input,Right_Paren,Follow._Right_Paren_in_argumentValue25108); if (state.failed) return retval;
		    	// Items are built only on a committed parse. CreateMethodArgument receives the
		    	// method name, the group's chain, its value (or null) and its identifier, and adds
		    	// to the shared list.
		    	if ( (state.backtracking == 0) )
		    	{
		    		CreateMethodArgument(method, argumentChain, argumentValue, argumentIdentifier, retval.argumentItems);
		    		argumentValue = null;
		    	}

		    	// ( COMMA Left_Paren chain COMMA identifierAll ( Equals_Operator Left_Paren chain ( COMMA ( identifierAll ( COMMA )? )+ )? Right_Paren )? Right_Paren )*
		    	while (true)
		    	{
		    	    // Each further group must begin with COMMA; any other token ends the rule. For
		    	    // "(a, x), (b, y = (v))" the loop runs once, so CreateMethodArgument is called
		    	    // twice in total.
		    	    int alt38 = 2;
		    	    int LA38_0 = input.LA(1);

		    	    if ((LA38_0 == COMMA))
		    	    {
		    	        alt38 = 1;
		    	    }

		    	    if (alt38 != 1)
		    	        break;

		    	    Match(input,COMMA,Follow._COMMA_in_argumentValue25128); if (state.failed) return retval;
		    	    Match(input,Left_Paren,Follow._Left_Paren_in_argumentValue25134); if (state.failed) return retval;
		    	    PushFollow(Follow._chain_in_argumentValue25138);
		    	    // Later groups follow exactly the same pattern as the first, but write into
		    	    // the next* variables, which are overwritten on each pass.
		    	    nextArgumentChain = chain();
		    	    state._fsp--;
		    	    if (state.failed) return retval;
		    	    Match(input,COMMA,Follow._COMMA_in_argumentValue25140); if (state.failed) return retval;
		    	    PushFollow(Follow._identifierAll_in_argumentValue25144);
		    	    nextArgumentIdentifier = identifierAll();
		    	    state._fsp--;
		    	    if (state.failed) return retval;

		    	    int alt36 = 2;
		    	    int LA36_0 = input.LA(1);

		    	    if ((LA36_0 == Equals_Operator))
		    	    {
		    	        alt36 = 1;
		    	    }
		    	    switch (alt36)
		    	    {
		    	    	case 1:
		    	    	    {
		    	    	    	Match(input,Equals_Operator,Follow._Equals_Operator_in_argumentValue25151); if (state.failed) return retval;
		    	    	    	Match(input,Left_Paren,Follow._Left_Paren_in_argumentValue25153); if (state.failed) return retval;
		    	    	    	PushFollow(Follow._chain_in_argumentValue25157);
		    	    	    	// nextArgumentValue is set only when this group has '='; otherwise
		    	    	    	// it keeps whatever the end of the previous pass left in it.
		    	    	    	nextArgumentValue = chain();
		    	    	    	state._fsp--;
		    	    	    	if (state.failed) return retval;

		    	    	    	int alt35 = 2;
		    	    	    	int LA35_0 = input.LA(1);

		    	    	    	if ((LA35_0 == COMMA))
		    	    	    	{
		    	    	    	    alt35 = 1;
		    	    	    	}
		    	    	    	switch (alt35)
		    	    	    	{
		    	    	    		case 1:
		    	    	    		    {
		    	    	    		    	Match(input,COMMA,Follow._COMMA_in_argumentValue25161); if (state.failed) return retval;

		    	    	    		    	// cnt76 plays the same role as cnt72: it counts
		    	    	    		    	// identifiers so that at least one follows the comma.
		    	    	    		    	int cnt76 = 0;
		    	    	    		    	while (true)
		    	    	    		    	{
		    	    	    		    	    int alt76 = 2;
		    	    	    		    	    int LA76_0 = input.LA(1);

		    	    	    		    	    // Same identifier-start token set as the test in the
		    	    	    		    	    // first group.
		    	    	    		    	    if (((LA76_0 >= 5 && LA76_0 <= 6) || (LA76_0 >= 9 && LA76_0 <= BY) || (LA76_0 >= COLUMN && LA76_0 <= COLUMNS) || (LA76_0 >= COMPUTE && LA76_0 <= CROSSTAB) || (LA76_0 >= DATA && LA76_0 <= DETAIL) || (LA76_0 >= ELLIPSE && LA76_0 <= EXPORT) || LA76_0 == FOOTER || (LA76_0 >= GRAPH && LA76_0 <= GROUPBOX) || LA76_0 == HEADER || LA76_0 == 48 || (LA76_0 >= INSERT && LA76_0 <= IdField) || (LA76_0 >= LEVEL && LA76_0 <= LINE) || LA76_0 == METHOD || (LA76_0 >= NAME && LA76_0 <= NEST_ARGUMENTS) || (LA76_0 >= OLE && LA76_0 <= OVAL) || (LA76_0 >= RECTANGLE && LA76_0 <= ROWS) || (LA76_0 >= SOURCENAMES && LA76_0 <= SUMMARY) || (LA76_0 >= TABLE && LA76_0 <= TEXT) || (LA76_0 >= TREEFIELD && LA76_0 <= TYPE) || LA76_0 == UPDATE || LA76_0 == VALUES))
		    	    	    		    	    {
		    	    	    		    	        alt76 = 1;
		    	    	    		    	    }

		    	    	    		    	    if (alt76 != 1)
		    	    	    		    	    {
		    	    	    		    	        if ( cnt76 >= 1 )
		    	    	    		    	            break;

		    	    	    		    	        if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    	    		    	        EarlyExitException eee76 =
		    	    	    		    	            new EarlyExitException(76, input);
		    	    	    		    	        throw eee76;
		    	    	    		    	    }

		    	    	    		    	    PushFollow(Follow._identifierAll_in_argumentValue25165);
		    	    	    		    	    identifierAll();
		    	    	    		    	    state._fsp--;
		    	    	    		    	    if (state.failed) return retval;

		    	    	    		    	    int alt33 = 2;
		    	    	    		    	    int LA33_0 = input.LA(1);

		    	    	    		    	    // Optional comma after each identifier, as in the
		    	    	    		    	    // first group.
		    	    	    		    	    if ((LA33_0 == COMMA))
		    	    	    		    	    {
		    	    	    		    	        alt33 = 1;
		    	    	    		    	    }
		    	    	    		    	    switch (alt33)
		    	    	    		    	    {
		    	    	    		    	        case 1:
		    	    	    		    	            {
		    	    	    		    	            	Match(input,COMMA,Follow._COMMA_in_argumentValue25167); if (state.failed) return retval;
		    	    	    		    	            }
		    	    	    		    	            break;
		    	    	    		    	    }

		    	    	    		    	    cnt76++;
		    	    	    		    	}
		    	    	    		    }
		    	    	    		    break;
		    	    	    	}

		    	    	    	Match(input,Right_Paren,Follow._Right_Paren_in_argumentValue25175); if (state.failed) return retval;
		    	    	    }
		    	    	    break;
		    	    }

		    	    Match(input,Right_Paren,Follow._Right_Paren_in_argumentValue25183); if (state.failed) return retval;
		    	    if ( (state.backtracking == 0) )
		    	    {
		    	    	// Each later group adds its own entries to the same list, after the first
		    	    	// group's entries and in source order.
		    	    	CreateMethodArgument(method, nextArgumentChain, nextArgumentValue, nextArgumentIdentifier, retval.argumentItems);
		    	    	// Clearing the value here stops a following group without '=' from passing
		    	    	// on this group's value.
		    	    	nextArgumentValue = null;
		    	    }
		    	}

		    	// Stop is set only when the whole rule succeeds; after a caught error it is left
		    	// unset.
		    	retval.Stop = input.LT(-1);
		    }
		    catch (RecognitionException re)
		    {
		        // The error is reported, then Recover skips tokens using the follow sets. Entries
		        // already added stay in argumentItems, so a partial list can be returned.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("argumentValue2", 44);
		    }

		    return retval;
		}

		// $ANTLR start "dmlKeyword"
		// dmlKeyword : ( UPDATE | DELETE | INSERT );
		[GrammarRule("dmlKeyword")]
		private ParserRuleReturnScope<IToken> dmlKeyword()
		{
		    // Rule index 45 is passed to both EnterRule and LeaveRule, and the two calls must
		    // agree.
		    EnterRule("dmlKeyword", 45);
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);

		    try
		    {
		    	// Set match: any one of the three tokens is consumed. Clearing errorRecovery and
		    	// failed marks that a good token has been accepted.
		    	if ( input.LA(1) == DELETE || input.LA(1) == INSERT || input.LA(1) == UPDATE )
		    	{
		    	    input.Consume();
		    	    state.errorRecovery = false;state.failed = false;
		    	}
		    	else
		    	{
		    	    // During backtracking the mismatch only flags failure; otherwise the
		    	    // MismatchedSetException is reported and recovered in the catch below.
		    	    if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    throw mse;
		    	}

		    	retval.Stop = input.LT(-1);
		    }
		    catch (RecognitionException re)
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("dmlKeyword", 45);
		    }

		    return retval;
		}

		// $ANTLR start "tableColumnType"
		// tableColumnType : identifierAll ( Left_Paren NUMBER Right_Paren )? ;
		[GrammarRule("tableColumnType")]
		private ParserRuleReturnScope<IToken> tableColumnType()
		{
		    EnterRule("tableColumnType", 46);
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);

		    try
		    {
		    	// The type name's parse result is discarded, and only the Start/Stop token span is
		    	// recorded.
		    	PushFollow(Follow._identifierAll_in_tableColumnType5240);
		    	identifierAll();
		    	state._fsp--;
		    	if (state.failed) return retval;

		    	// ( Left_Paren NUMBER Right_Paren )?
		    	int alt41 = 2;
		    	int LA41_0 = input.LA(1);

		    	// A '(' after the type name requires exactly NUMBER then ')'. "char(10)" is
		    	// accepted, while "decimal(10,2)" stops at the COMMA because only one NUMBER is
		    	// allowed.
		    	if ((LA41_0 == Left_Paren))
		    	{
		    	    alt41 = 1;
		    	}
		    	switch (alt41)
		    	{
		    		case 1:
		    		    {
		    		    	Match(input,Left_Paren,Follow._Left_Paren_in_tableColumnType5243); if (state.failed) return retval;
		    		    	Match(input,NUMBER,Follow._NUMBER_in_tableColumnType5245); if (state.failed) return retval;
		    		    	Match(input,Right_Paren,Follow._Right_Paren_in_tableColumnType5247); if (state.failed) return retval;
		    		    }
		    		    break;
		    	}

		    	retval.Stop = input.LT(-1);
		    }
		    catch (RecognitionException re)
		    {
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("tableColumnType", 46);
		    }

		    return retval;
		}

		// $ANTLR start "data"
		// data : DATA Left_Paren ( ( chain | identifierAll | NUMBER | QUOTED_STRING ) ( COLON | DASH )? ( COMMA )? )* Right_Paren ;
		[GrammarRule("data")]
		private ParserRuleReturnScope<IToken> data()
		{
		    EnterRule("data", 47);
		    var retval = new ParserRuleReturnScope<IToken>();
		    retval.Start = input.LT(1);
		    IToken DATA353 = default(IToken);

		    // A new item is created on every call, even while backtracking, but it is only handed
		    // on when backtracking is zero.
		    var dataItem = new DataWindowItem();
		    try
		    {
		    	DATA353=(IToken)Match(input,DATA,Follow._DATA_in_data5275); if (state.failed) return retval;
		    	Match(input,Left_Paren,Follow._Left_Paren_in_data5277); if (state.failed) return retval;
		    	if ( (state.backtracking == 0) )
		    	{
		    		// ItemType takes the DATA token's text, so it is set before any value in the
		    		// parentheses is read.
		    		dataItem.ItemType = DATA353 != null ? DATA353.Text : null;
		    	}

		    	while (true)
		    	{
		    	    int alt42 = 2;
		    	    int LA42_0 = input.LA(1);

		    	    // The loop runs while the next token can start a value: the identifier set
		    	    // plus DQUOTED_STRING, NUMBER and QUOTED_STRING. Any other token, such as ')',
		    	    // ends it, so an empty "DATA()" is accepted.
		    	    if (((LA42_0 >= 5 && LA42_0 <= 6) || (LA42_0 >= 9 && LA42_0 <= BY) || (LA42_0 >= COLUMN && LA42_0 <= COLUMNS) || (LA42_0 >= COMPUTE && LA42_0 <= CROSSTAB) || (LA42_0 >= DATA && LA42_0 <= DETAIL) || LA42_0 == DQUOTED_STRING || (LA42_0 >= ELLIPSE && LA42_0 <= EXPORT) || LA42_0 == FOOTER || (LA42_0 >= GRAPH && LA42_0 <= GROUPBOX) || LA42_0 == HEADER || LA42_0 == 48 || (LA42_0 >= INSERT && LA42_0 <= IdField) || (LA42_0 >= LEVEL && LA42_0 <= LINE) || LA42_0 == METHOD || (LA42_0 >= NAME && LA42_0 <= NEST_ARGUMENTS) || LA42_0 == NUMBER || (LA42_0 >= OLE && LA42_0 <= OVAL) || LA42_0 == QUOTED_STRING || (LA42_0 >= RECTANGLE && LA42_0 <= ROWS) || (LA42_0 >= SOURCENAMES && LA42_0 <= SUMMARY) || (LA42_0 >= TABLE && LA42_0 <= TEXT) || (LA42_0 >= TREEFIELD && LA42_0 <= TYPE) || LA42_0 == UPDATE || LA42_0 == VALUES))
		    	    {
		    	        alt42 = 1;
		    	    }

		    	    if (alt42 != 1)
		    	        break;

		    	    // ( chain | identifierAll | NUMBER | QUOTED_STRING )
		    	    int alt81 = 4;
		    	    // Second lookahead on the same token picks the value form. DQUOTED_STRING is
		    	    // the only token that leads to chain here, and the keyword and identifier
		    	    // types go to identifierAll.
		    	    switch (input.LA(1))
		    	    {
		    	    case DQUOTED_STRING:
		    	    	{
		    	        alt81 = 1;
		    	        }
		    	        break;
		    	    case 5:
		    	    case 6:
		    	    case 9:
		    	    case 10:
		    	    case BY:
		    	    case COLUMN:
		    	    case COLUMNS:
		    	    case COMPUTE:
		    	    case CROSSTAB:
		    	    case DATA:
		    	    case 23:
		    	    case 24:
		    	    case DELETE:
		    	    case DETAIL:
		    	    case ELLIPSE:
		    	    case EXPORT:
		    	    case FOOTER:
		    	    case GRAPH:
		    	    case 43:
		    	    case GROUPBOX:
		    	    case HEADER:
		    	    case 48:
		    	    case INSERT:
		    	    case IdField:
		    	    case LEVEL:
		    	    case LINE:
		    	    case METHOD:
		    	    case NAME:
		    	    case NEST_ARGUMENTS:
		    	    case OLE:
		    	    case OVAL:
		    	    case RECTANGLE:
		    	    case 75:
		    	    case REPORT:
		    	    case 77:
		    	    case ROWS:
		    	    case SOURCENAMES:
		    	    case SUMMARY:
		    	    case TABLE:
		    	    case 88:
		    	    case 89:
		    	    case TEXT:
		    	    case TREEFIELD:
		    	    case TYPE:
		    	    case UPDATE:
		    	    case VALUES:
		    	    	{
		    	        alt81 = 2;
		    	        }
		    	        break;
		    	    case NUMBER:
		    	    	{
		    	        alt81 = 3;
		    	        }
		    	        break;
		    	    case QUOTED_STRING:
		    	    	{
		    	        alt81 = 4;
		    	        }
		    	        break;
		    	    	default:
		    	    	    // A token that passed the loop test but matches none of the cases
		    	    	    // fails here, by flag while backtracking and by NoViableAltException
		    	    	    // otherwise.
		    	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    	    NoViableAltException nvae_d81s0 =
		    	    	        new NoViableAltException("", 81, 0, input);
		    	    	    throw nvae_d81s0;
		    	    }

		    	    switch (alt81)
		    	    {
		    	    	case 1:
		    	    	    {
		    	    	    	PushFollow(Follow._chain_in_data5289);
		    	    	    	// The values inside DATA(...) are consumed only to move through
		    	    	    	// the input; none of them is stored on dataItem.
		    	    	    	chain();
		    	    	    	state._fsp--;
		    	    	    	if (state.failed) return retval;
		    	    	    }
		    	    	    break;
		    	    	case 2:
		    	    	    {
		    	    	    	PushFollow(Follow._identifierAll_in_data5292);
		    	    	    	identifierAll();
		    	    	    	state._fsp--;
		    	    	    	if (state.failed) return retval;
		    	    	    }
		    	    	    break;
		    	    	case 3:
		    	    	    {
		    	    	    	Match(input,NUMBER,Follow._NUMBER_in_data5296); if (state.failed) return retval;
		    	    	    }
		    	    	    break;
		    	    	case 4:
		    	    	    {
		    	    	    	Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_data5300); if (state.failed) return retval;
		    	    	    }
		    	    	    break;
		    	    }

		    	    // ( COLON | DASH )?
		    	    int alt43 = 2;
		    	    int LA43_0 = input.LA(1);

		    	    // After each value an optional COLON or DASH and then an optional COMMA may
		    	    // follow, so "1:2, 3-4" and "a b" are both accepted.
		    	    if ((LA43_0 == COLON || LA43_0 == DASH))
		    	    {
		    	        alt43 = 1;
		    	    }
		    	    switch (alt43)
		    	    {
		    	    	case 1:
		    	    	    {
		    	    	    	// This repeats the check just made by the lookahead, so in
		    	    	    	// practice the else branch is not reached from this switch.
		    	    	    	if ( input.LA(1) == COLON || input.LA(1) == DASH )
		    	    	    	{
		    	    	        input.Consume();
		    	    	        state.errorRecovery = false;state.failed = false;
		    	    	    	}
		    	    	    	else
		    	    	    	{
		    	    	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
		    	    	    	    MismatchedSetException mse = new MismatchedSetException(null,input);
		    	    	    	    throw mse;
		    	    	    	}
		    	    	    }
		    	    	    break;
		    	    }

		    	    // ( COMMA )?
		    	    int alt44 = 2;
		    	    int LA44_0 = input.LA(1);

		    	    if ((LA44_0 == COMMA))
		    	    {
		    	        alt44 = 1;
		    	    }
		    	    switch (alt44)
		    	    {
		    	    	case 1:
		    	    	    {
		    	    	    	Match(input,COMMA,Follow._COMMA_in_data5312); if (state.failed) return retval;
		    	    	    }
		    	    	    break;
		    	    }
		    	}

		    	// The list must end with ')'; any other token that is not a value start fails
		    	// here.
		    	Match(input,Right_Paren,Follow._Right_Paren_in_data5322); if (state.failed) return retval;

		    	// Stop is assigned before SetItemAndAdd, so the retval passed to it already
		    	// carries both ends of the parsed span.
		    	retval.Stop = input.LT(-1);
		    	if ( state.backtracking == 0 )
		    	{
		    		SetItemAndAdd(dataItem, retval, null, true);
		    	}
		    }
		    catch (RecognitionException re)
		    {
		        // On an error SetItemAndAdd is never reached, so the item built for this call is
		        // not added.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("data", 47);
		    }

		    return retval;
		}

	}
}
