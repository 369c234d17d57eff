/*
 * Parses a T-SQL DECLARE statement into model items and links. After the DECLARE keyword, looking
 * ahead up to three tokens chooses between a comma-separated list of scalar and cursor variables
 * and a single table variable with a parenthesised column list. A scalar variable gets an item
 * whose description is set from its data-type links, and both data types and initial-value
 * expressions add links to the shared collection. Every model action runs only when
 * state.backtracking is zero, so speculative parses create no items or links. Each rule reports
 * and recovers its own recognition errors, and table_type_definition is called from the table
 * branch between the table item's creation and CloseItemScope.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    
    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    
    using System.CodeDom.Compiler;
	
	using System.Collections.Generic;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Talmerex.VisualExpert.Common.Model;

    public partial  class TransactSQLParser : BaseParser {
    	#region Rules (Sql Block)

		/// <summary>
		/// Reads DECLARE, then either one or more comma-separated scalar or cursor variables, or
		/// exactly one table variable, then an optional semicolon. The first item decides which
		/// shape applies to the whole statement.
		/// </summary>
		[GrammarRule("declare_statement")]
		private void declare_statement()
		{
			// EnterRule here pairs with LeaveRule in the finally block, so both run on every exit,
			// including the early returns taken when state.failed is set.
			EnterRule("declare_statement", 136);
			try
			{
			
			    IToken Variable78 = null;
			    // Holds the most recently created scalar variable item, so that the data-type
			    // links parsed after the name can be attached to it. The cursor branches never
			    // assign it.
			    Talmerex.VisualExpert.Common.Model.VEParserItemBase currentVariableItem = null;
			    IToken Variable80 = null;
			    IToken Variable81 = null;
			    IToken Variable83 = null;
			    IToken Variable82 = null;
			    // These hold the results of the data_type and expression sub-rules, for the first
			    // item and for items after a comma. Their contents are read only when not
			    // backtracking.
			    ParserRuleReturnScope<IToken> data_type79 = default(ParserRuleReturnScope<IToken>);
			    TransactSQLParser.expression_return expression82 = default(TransactSQLParser.expression_return);
			    ParserRuleReturnScope<IToken> data_type84 = default(ParserRuleReturnScope<IToken>);
			    TransactSQLParser.expression_return expression85 = default(TransactSQLParser.expression_return);
			
			    {
			        {
			        	// The DECLARE keyword is required. A failure under backtracking returns at
			        	// once with state.failed still set, so the enclosing speculative parse
			        	// sees it.
			        	PushFollow(Follow._declare_key_in_declare_statement10541);
			        	declare_key();
			        	PopFollow();
			        	if (state.failed) return ;
			        	// alt85 picks the shape of the whole statement: 1 for scalar or cursor
			        	// variables, 2 for a table variable. Example: DECLARE @t AS TABLE (...)
			        	// gives LA(1)=Variable, LA(2)=AS and LA(3)=TABLE, so alt85 becomes 2.
			        	int alt85 = 2;
			        	try
			        	{
			        	    int LA85_1 = ((IIntStream)input).LA(1);

			        	    // A declaration must start with a variable token. Any other first
			        	    // token is a no-viable-alternative error.
			        	    if ( (LA85_1 == Variable) )
			        	    {
			        	    	switch ( ((IIntStream)input).LA(2) ) 
			        	    	{
			        	            	// With the optional AS present, the deciding token sits
			        	            	// one position further on, so LA(3) is tested instead of
			        	            	// LA(2).
			        	            	case AS:
			        	            		{
			        	            	    int LA85_4 = ((IIntStream)input).LA(3);

			        	            	    // The data-type start tokens and CURSOR all lead to
			        	            	    // the list branch. Only TABLE leads to the table
			        	            	    // branch.
			        	            	    if ( (LA85_4 == 20 || LA85_4 == CURSOR || LA85_4 == NonQuotedIdentifier || LA85_4 == 206 || LA85_4 == XML) )
			        	            	    {
			        	            	        alt85 = 1;
			        	            	    }
			        	            	    else if ( (LA85_4 == TABLE) )
			        	            	    {
			        	            	        alt85 = 2;
			        	            	    }
			        	            	    else 
			        	            	    {
			        	            	        // While backtracking, a mismatch only sets
			        	            	        // state.failed and returns, so the speculative parse
			        	            	        // can rewind. Otherwise the exception is thrown and
			        	            	        // caught by this rule's own catch block.
			        	            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	            	        NoViableAltException nvae_d85s2 =
			        	            	            new NoViableAltException("", 423, 2, input);

			        	            	        throw nvae_d85s2;
			        	            	    }
			        	            	    }
			        	            	    break;
			        	            	case 20:
			        	            	case CURSOR:
			        	            	case NonQuotedIdentifier:
			        	            	case 206:
			        	            	case XML:
			        	            		{
			        	            	    alt85 = 1;
			        	            	    }
			        	            	    break;
			        	            	case TABLE:
			        	            		{
			        	            	    alt85 = 2;
			        	            	    }
			        	            	    break;
			        	        	default:
			        	        	    // Same rule without AS: a second token that is neither AS,
			        	        	    // a data-type start, CURSOR nor TABLE cannot be parsed as
			        	        	    // a declaration.
			        	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	    NoViableAltException nvae_d85s1 =
			        	        	        new NoViableAltException("", 423, 1, input);

			        	        	    throw nvae_d85s1;
			        	    	}
			        	    }
			        	    else 
			        	    {
			        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        NoViableAltException nvae_d85s0 =
			        	            new NoViableAltException("", 423, 0, input);

			        	        throw nvae_d85s0;
			        	    }
			        	}
			        	finally {}

			        	// The list branch (1) parses a first item and then a comma loop. The table
			        	// branch (2) has no loop.
			        	switch (alt85) 
			        	{
			        	    case 1 :
			        	        {
			        	        	// alt81 splits the first list item into a typed variable (1)
			        	        	// or a cursor variable (2). It uses the same lookahead as
			        	        	// alt85, but CURSOR moves to the second alternative and TABLE
			        	        	// is no longer accepted.
			        	        	int alt81 = 2;
			        	        	try
			        	        	{
			        	        	    int LA81_1 = ((IIntStream)input).LA(1);

			        	        	    if ( (LA81_1 == Variable) )
			        	        	    {
			        	        	    	switch ( ((IIntStream)input).LA(2) ) 
			        	        	    	{
			        	        	    		case AS:
			        	        	    			{
			        	        	    		    int LA81_4 = ((IIntStream)input).LA(3);

			        	        	    		    if ( (LA81_4 == 20 || LA81_4 == NonQuotedIdentifier || LA81_4 == 206 || LA81_4 == XML) )
			        	        	    		    {
			        	        	    		        alt81 = 1;
			        	        	    		    }
			        	        	    		    else if ( (LA81_4 == CURSOR) )
			        	        	    		    {
			        	        	    		        alt81 = 2;
			        	        	    		    }
			        	        	    		    else 
			        	        	    		    {
			        	        	    		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	    		        NoViableAltException nvae_d81s2 =
			        	        	    		            new NoViableAltException("", 415, 2, input);

			        	        	    		        throw nvae_d81s2;
			        	        	    		    }
			        	        	    		    }
			        	        	    		    break;
			        	        	    		case 20:
			        	        	    		case NonQuotedIdentifier:
			        	        	    		case 206:
			        	        	    		case XML:
			        	        	    			{
			        	        	    		    alt81 = 1;
			        	        	    		    }
			        	        	    		    break;
			        	        	    		case CURSOR:
			        	        	    			{
			        	        	    		    alt81 = 2;
			        	        	    		    }
			        	        	    		    break;
			        	        	    		default:
			        	        	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	    		    NoViableAltException nvae_d81s1 =
			        	        	    		        new NoViableAltException("", 415, 1, input);

			        	        	    		    throw nvae_d81s1;
			        	        	    	}
			        	        	    }
			        	        	    else 
			        	        	    {
			        	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	        NoViableAltException nvae_d81s0 =
			        	        	            new NoViableAltException("", 415, 0, input);

			        	        	        throw nvae_d81s0;
			        	        	    }
			        	        	}
			        	        	finally {}

			        	        	switch (alt81) 
			        	        	{
			        	        	    case 1 :
			        	        	        {
			        	        	        	// The variable token is matched before its item is
			        	        	        	// created, so the item is built from the actual name
			        	        	        	// token. Under backtracking the match happens but no
			        	        	        	// item is created.
			        	        	        	Variable78=(IToken)Match(input,Variable,Follow._Variable_in_declare_statement10550); if (state.failed) return ;
			        	        	        	if ( (state.backtracking==0) )
			        	        	        	{

			        	        	        	   		// The returned item is kept so that
			        	        	        	   		// SetVariableDescription can describe it once the
			        	        	        	   		// data type has been parsed.
			        	        	        	   		currentVariableItem = CreateVariableItem(Variable78, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Variable);
			        	        	        	}
			        	        	        	int alt82 = 2;
			        	        	        	try
			        	        	        	{
			        	        	        	    int LA82_1 = ((IIntStream)input).LA(1);

			        	        	        	    // AS is optional. Without it, alt82 stays 2 and
			        	        	        	    // parsing goes straight on to the data type.
			        	        	        	    if ( (LA82_1 == AS) )
			        	        	        	    {
			        	        	        	        alt82 = 1;
			        	        	        	    }
			        	        	        	}
			        	        	        	finally {}
			        	        	        	switch (alt82) 
			        	        	        	{
			        	        	        	    case 1 :
			        	        	        	        {
			        	        	        	        	PushFollow(Follow._as_key_in_declare_statement10553);
			        	        	        	        	as_key();
			        	        	        	        	PopFollow();
			        	        	        	        	if (state.failed) return ;

			        	        	        	        }
			        	        	        	        break;

			        	        	        	}

			        	        	        	PushFollow(Follow._data_type_in_declare_statement10558);
			        	        	        	data_type79 = data_type();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return ;
			        	        	        	// The links built from the data type are used twice:
			        	        	        	// they set the variable's description and they are
			        	        	        	// added to the shared link collection.
			        	        	        	if ( state.backtracking == 0 ) 
			        	        	        	{
			        	        	        	  List<VETSqlServerLink> linksFromDataType = CreateDataTypeLink(data_type79);
			        	        	        	  SetVariableDescription(currentVariableItem, linksFromDataType);
			        	        	        	  AddLinksToCollection(linksFromDataType);
			        	        	        	}
			        	        	        	int alt83 = 2;
			        	        	        	try
			        	        	        	{
			        	        	        	    int LA83_1 = ((IIntStream)input).LA(1);

			        	        	        	    if ( (LA83_1 == NonQuotedIdentifier) )
			        	        	        	    {
			        	        	        	        int LA83_2 = ((IIntStream)input).LA(2);

			        	        	        	        // The optional PRECISION word after the data type is
			        	        	        	        // recognised by its text, compared
			        	        	        	        // case-insensitively, and only when the next token
			        	        	        	        // is a plain identifier. Any other identifier is
			        	        	        	        // left for what follows.
			        	        	        	        if ( ( input.LT(1).getText().equalsIgnoreCase("PRECISION") ) )
			        	        	        	        {
			        	        	        	            alt83 = 1;
			        	        	        	        }
			        	        	        	    }
			        	        	        	}
			        	        	        	finally {}
			        	        	        	switch (alt83) 
			        	        	        	{
			        	        	        	    case 1 :
			        	        	        	        {
			        	        	        	        	PushFollow(Follow._precision_key_in_declare_statement10563);
			        	        	        	        	precision_key();
			        	        	        	        	PopFollow();
			        	        	        	        	if (state.failed) return ;

			        	        	        	        }
			        	        	        	        break;

			        	        	        	}

			        	        	        	int alt84 = 2;
			        	        	        	try
			        	        	        	{
			        	        	        	    int LA84_1 = ((IIntStream)input).LA(1);

			        	        	        	    // An initial value is optional and is introduced
			        	        	        	    // only by the assignment token, as in DECLARE @n INT
			        	        	        	    // = 5.
			        	        	        	    if ( (LA84_1 == ASSIGNEQUAL) )
			        	        	        	    {
			        	        	        	        alt84 = 1;
			        	        	        	    }
			        	        	        	}
			        	        	        	finally {}
			        	        	        	switch (alt84) 
			        	        	        	{
			        	        	        	    case 1 :
			        	        	        	        {
			        	        	        	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_declare_statement10568); if (state.failed) return ;
			        	        	        	        	PushFollow(Follow._expression_in_declare_statement10572);
			        	        	        	        	expression82 = expression();
			        	        	        	        	PopFollow();
			        	        	        	        	if (state.failed) return ;
			        	        	        	        	if ( state.backtracking == 0 ) 
			        	        	        	        	{
			        	        	        	        	  // A fresh TSqlStatementReturnValue gathers the
			        	        	        	        	  // details of this initializer expression, and
			        	        	        	        	  // GenerateLinksFromStatement then turns that
			        	        	        	        	  // statement into links.
			        	        	        	        	  TSqlStatementReturnValue statement = new TSqlStatementReturnValue();
			        	        	        	        	  AddExpressionDetails(statement, expression82.expDetails);
			        	        	        	        	  GenerateLinksFromStatement(statement.Statement);
			        	        	        	        	}

			        	        	        	        }
			        	        	        	        break;

			        	        	        	}


			        	        	        }
			        	        	        break;
			        	        	    case 2 :
			        	        	        {
			        	        	        	// A cursor variable gets an item, but no data type
			        	        	        	// is parsed, so no description or data-type links
			        	        	        	// are attached to it.
			        	        	        	Variable80=(IToken)Match(input,Variable,Follow._Variable_in_declare_statement10583); if (state.failed) return ;
			        	        	        	if ( (state.backtracking==0) )
			        	        	        	{
			        	        	        	   // The returned item is discarded, so
			        	        	        	   // currentVariableItem is not updated by a cursor
			        	        	        	   // declaration.
			        	        	        	   CreateVariableItem(Variable80, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Variable);
			        	        	        	}
			        	        	        	int alt86 = 2;
			        	        	        	try
			        	        	        	{
			        	        	        	    int LA86_1 = ((IIntStream)input).LA(1);

			        	        	        	    if ( (LA86_1 == AS) )
			        	        	        	    {
			        	        	        	        alt86 = 1;
			        	        	        	    }
			        	        	        	}
			        	        	        	finally {}
			        	        	        	switch (alt86) 
			        	        	        	{
			        	        	        	    case 1 :
			        	        	        	        {
			        	        	        	        	PushFollow(Follow._as_key_in_declare_statement10586);
			        	        	        	        	as_key();
			        	        	        	        	PopFollow();
			        	        	        	        	if (state.failed) return ;

			        	        	        	        }
			        	        	        	        break;

			        	        	        	}

			        	        	        	// After the optional AS, the CURSOR keyword itself
			        	        	        	// is required.
			        	        	        	PushFollow(Follow._cursor_key_in_declare_statement10589);
			        	        	        	cursor_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return ;

			        	        	        }
			        	        	        break;

			        	        	}

			        	        	// Each further item is introduced by a comma, and the loop
			        	        	// ends at the first token that is not a comma. A trailing
			        	        	// comma is matched and then fails in the item decision,
			        	        	// because no variable token follows it.
			        	        	while ( true )
			        	        	{
			        	        	    int alt89 = 2;
			        	        	    try
			        	        	    {
			        	        	        int LA89_1 = ((IIntStream)input).LA(1);

			        	        	        if ( (LA89_1 == COMMA) )
			        	        	        {
			        	        	            alt89 = 1;
			        	        	        }
			        	        	    
			        	        	    }
			        	        	    finally	{}
			        	        	    
			        	        	    if ( alt89 != 1 )
			        	        	        break;

			        	        	    Match(input,COMMA,Follow._COMMA_in_declare_statement10593); if (state.failed) return ;
			        	        	    int alt88 = 2;
			        	        	    try
			        	        	    {
			        	        	        int LA88_1 = ((IIntStream)input).LA(1);

			        	        	        // Items after a comma use the same two-way choice as
			        	        	        // the first item. TABLE is not among the cases, so
			        	        	        // DECLARE @a INT, @t TABLE (...) fails here with a
			        	        	        // no-viable-alternative error.
			        	        	        if ( (LA88_1 == Variable) )
			        	        	        {
			        	        	        	switch ( ((IIntStream)input).LA(2) ) 
			        	        	        	{
			        	        	        		case AS:
			        	        	        			{
			        	        	        		    int LA88_4 = ((IIntStream)input).LA(3);

			        	        	        		    if ( (LA88_4 == 20 || LA88_4 == NonQuotedIdentifier || LA88_4 == 206 || LA88_4 == XML) )
			        	        	        		    {
			        	        	        		        alt88 = 1;
			        	        	        		    }
			        	        	        		    else if ( (LA88_4 == CURSOR) )
			        	        	        		    {
			        	        	        		        alt88 = 2;
			        	        	        		    }
			        	        	        		    else 
			        	        	        		    {
			        	        	        		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	        		        NoViableAltException nvae_d88s2 =
			        	        	        		            new NoViableAltException("", 420, 2, input);

			        	        	        		        throw nvae_d88s2;
			        	        	        		    }
			        	        	        		    }
			        	        	        		    break;
			        	        	        		case 20:
			        	        	        		case NonQuotedIdentifier:
			        	        	        		case 206:
			        	        	        		case XML:
			        	        	        			{
			        	        	        		    alt88 = 1;
			        	        	        		    }
			        	        	        		    break;
			        	        	        		case CURSOR:
			        	        	        			{
			        	        	        		    alt88 = 2;
			        	        	        		    }
			        	        	        		    break;
			        	        	        		default:
			        	        	        		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	        		    NoViableAltException nvae_d88s1 =
			        	        	        		        new NoViableAltException("", 420, 1, input);

			        	        	        		    throw nvae_d88s1;
			        	        	        	}
			        	        	        }
			        	        	        else 
			        	        	        {
			        	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
			        	        	            NoViableAltException nvae_d88s0 =
			        	        	                new NoViableAltException("", 420, 0, input);

			        	        	            throw nvae_d88s0;
			        	        	        }
			        	        	    }
			        	        	    finally {}

			        	        	    switch (alt88) 
			        	        	    {
			        	        	        case 1 :
			        	        	            {
			        	        	            	Variable81=(IToken)Match(input,Variable,Follow._Variable_in_declare_statement10600); if (state.failed) return ;
			        	        	            	if ( (state.backtracking==0) )
			        	        	            	{

			        	        	            	   		// currentVariableItem is overwritten for each typed
			        	        	            	   		// item, so each data type describes the variable
			        	        	            	   		// declared just before it.
			        	        	            	   		currentVariableItem = CreateVariableItem(Variable81, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Variable);
			        	        	            	}
			        	        	            	int alt87 = 2;
			        	        	            	try
			        	        	            	{
			        	        	            	    int LA87_1 = ((IIntStream)input).LA(1);

			        	        	            	    if ( (LA87_1 == AS) )
			        	        	            	    {
			        	        	            	        alt87 = 1;
			        	        	            	    }
			        	        	            	}
			        	        	            	finally {}
			        	        	            	switch (alt87) 
			        	        	            	{
			        	        	            	    case 1 :
			        	        	            	        {
			        	        	            	        	PushFollow(Follow._as_key_in_declare_statement10604);
			        	        	            	        	as_key();
			        	        	            	        	PopFollow();
			        	        	            	        	if (state.failed) return ;

			        	        	            	        }
			        	        	            	        break;

			        	        	            	}

			        	        	            	PushFollow(Follow._data_type_in_declare_statement10609);
			        	        	            	data_type84 = data_type();
			        	        	            	PopFollow();
			        	        	            	if (state.failed) return ;
			        	        	            	if ( state.backtracking == 0 ) 
			        	        	            	{
			        	        	            	  // Handled as for the first item: the data-type links
			        	        	            	  // describe currentVariableItem and are added to the
			        	        	            	  // collection.
			        	        	            	  List<VETSqlServerLink> linksFromDataType = CreateDataTypeLink(data_type84);
			        	        	            	  SetVariableDescription(currentVariableItem, linksFromDataType);
			        	        	            	  AddLinksToCollection(linksFromDataType);
			        	        	            	}
			        	        	            	int alt90 = 2;
			        	        	            	try
			        	        	            	{
			        	        	            	    int LA90_1 = ((IIntStream)input).LA(1);

			        	        	            	    if ( (LA90_1 == NonQuotedIdentifier) )
			        	        	            	    {
			        	        	            	        int LA90_2 = ((IIntStream)input).LA(2);

			        	        	            	        // The PRECISION test is the same text comparison as
			        	        	            	        // for the first item.
			        	        	            	        if ( ( input.LT(1).getText().equalsIgnoreCase("PRECISION") ) )
			        	        	            	        {
			        	        	            	            alt90 = 1;
			        	        	            	        }
			        	        	            	    }
			        	        	            	}
			        	        	            	finally {}
			        	        	            	switch (alt90) 
			        	        	            	{
			        	        	            	    case 1 :
			        	        	            	        {
			        	        	            	        	PushFollow(Follow._precision_key_in_declare_statement10612);
			        	        	            	        	precision_key();
			        	        	            	        	PopFollow();
			        	        	            	        	if (state.failed) return ;

			        	        	            	        }
			        	        	            	        break;

			        	        	            	}

			        	        	            	int alt91 = 2;
			        	        	            	try
			        	        	            	{
			        	        	            	    int LA91_1 = ((IIntStream)input).LA(1);

			        	        	            	    if ( (LA91_1 == ASSIGNEQUAL) )
			        	        	            	    {
			        	        	            	        alt91 = 1;
			        	        	            	    }
			        	        	            	}
			        	        	            	finally {}
			        	        	            	switch (alt91) 
			        	        	            	{
			        	        	            	    case 1 :
			        	        	            	        {
			        	        	            	        	// The initializer of a later item goes through the
			        	        	            	        	// same statement wrapping and link generation as the
			        	        	            	        	// first one.
			        	        	            	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_declare_statement10617); if (state.failed) return ;
			        	        	            	        	PushFollow(Follow._expression_in_declare_statement10621);
			        	        	            	        	expression85 = expression();
			        	        	            	        	PopFollow();
			        	        	            	        	if (state.failed) return ;
			        	        	            	        	if ( state.backtracking == 0 ) 
			        	        	            	        	{

			        	        	            	        	  	TSqlStatementReturnValue statement = new TSqlStatementReturnValue();
			        	        	            	        	  	AddExpressionDetails(statement, expression85.expDetails);
			        	        	            	        	  	GenerateLinksFromStatement(statement.Statement);
			        	        	            	        	 }

			        	        	            	        }
			        	        	            	        break;

			        	        	            	}


			        	        	            }
			        	        	            break;
			        	        	        case 2 :
			        	        	            {
			        	        	            	// A later cursor item, like the first, is created as
			        	        	            	// a variable item but is not stored.
			        	        	            	Variable83=(IToken)Match(input,Variable,Follow._Variable_in_declare_statement10632); if (state.failed) return ;
			        	        	            	if ( (state.backtracking==0) )
			        	        	            	{
			        	        	            	   CreateVariableItem(Variable83, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Variable);
			        	        	            	}
			        	        	            	int alt92 = 2;
			        	        	            	try
			        	        	            	{
			        	        	            	    int LA92_1 = ((IIntStream)input).LA(1);

			        	        	            	    if ( (LA92_1 == AS) )
			        	        	            	    {
			        	        	            	        alt92 = 1;
			        	        	            	    }
			        	        	            	}
			        	        	            	finally {}
			        	        	            	switch (alt92) 
			        	        	            	{
			        	        	            	    case 1 :
			        	        	            	        {
			        	        	            	        	PushFollow(Follow._as_key_in_declare_statement10635);
			        	        	            	        	as_key();
			        	        	            	        	PopFollow();
			        	        	            	        	if (state.failed) return ;

			        	        	            	        }
			        	        	            	        break;

			        	        	            	}

			        	        	            	PushFollow(Follow._cursor_key_in_declare_statement10638);
			        	        	            	cursor_key();
			        	        	            	PopFollow();
			        	        	            	if (state.failed) return ;

			        	        	            }
			        	        	            break;

			        	        	    }

			        	        	}

			        	        }
			        	        break;
			        	    case 2 :
			        	        {
			        	        	// The table branch declares exactly one variable. After its
			        	        	// column list only the optional semicolon may follow.
			        	        	Variable82=(IToken)Match(input,Variable,Follow._Variable_in_declare_statement10649); if (state.failed) return ;
			        	        	if ( (state.backtracking==0) )
			        	        	{
			        	        	  // A table variable is created through CreateTableItem with
			        	        	  // the table-variable item type rather than through
			        	        	  // CreateVariableItem, and its result is not kept here.
			        	        	  CreateTableItem(Variable82, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Variable_Table);
			        	        	}
			        	        	int alt93 = 2;
			        	        	try
			        	        	{
			        	        	    int LA93_1 = ((IIntStream)input).LA(1);

			        	        	    if ( (LA93_1 == AS) )
			        	        	    {
			        	        	        alt93 = 1;
			        	        	    }
			        	        	}
			        	        	finally {}
			        	        	switch (alt93) 
			        	        	{
			        	        	    case 1 :
			        	        	        {
			        	        	        	PushFollow(Follow._as_key_in_declare_statement10652);
			        	        	        	as_key();
			        	        	        	PopFollow();
			        	        	        	if (state.failed) return ;

			        	        	        }
			        	        	        break;

			        	        	}

			        	        	// The column list is parsed after the table item is created
			        	        	// and before CloseItemScope.
			        	        	PushFollow(Follow._table_type_definition_in_declare_statement10655);
			        	        	table_type_definition();
			        	        	PopFollow();
			        	        	if (state.failed) return ;
			        	        	if ( state.backtracking == 0 ) 
			        	        	{
			        	        	 	// This runs only after table_type_definition has returned
			        	        	 	// without state.failed. A failed speculative parse of the
			        	        	 	// column list returns before reaching it.
			        	        	 	CloseItemScope();
			        	        	}

			        	        }
			        	        break;

			        	}

			    	// alt94 decides on the statement terminator, which is optional.
			    	int alt94 = 2;
			    	try
			    	{
			    	    int LA94_1 = ((IIntStream)input).LA(1);

			    	    if ( (LA94_1 == SEMICOLON) )
			    	    {
			    	        int LA94_2 = ((IIntStream)input).LA(2);

			    	        // A semicolon is consumed only when EvaluatePredicate, running
			    	        // synpred378_TransactSQL_fragment speculatively, succeeds. Otherwise
			    	        // the semicolon stays in the input for the caller.
			    	        if ( (EvaluatePredicate(synpred378_TransactSQL_fragment)) )
			    	        {
			    	            alt94 = 1;
			    	        }
			    	    }
			    	}
			    	finally {}
			    	switch (alt94) 
			    	{
			    	    case 1 :
			    	        {
			    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_declare_statement10668); if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			        }

			    }

			}
			catch (RecognitionException ex) 
			{
			    // Any recognition error, including the no-viable-alternative exceptions thrown
			    // above, is reported. Recover then skips input using the follow sets pushed by
			    // PushFollow, so the rule returns normally and the caller keeps parsing.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
				// LeaveRule is in finally so that it also runs after a reported error or an early
				// return.
				LeaveRule("declare_statement", 136);
			}

			return ;
		}

		/// <summary>
		/// Parses TABLE ( column, column, ... ). At least one column definition is required,
		/// further ones follow commas, and a closing parenthesis must end the list. The rule itself
		/// records nothing; any model actions come from create_table_column_options and from
		/// declare_statement.
		/// </summary>
		[GrammarRule("table_type_definition")]
		private void table_type_definition() {
			// EnterRule and the LeaveRule in finally bracket every exit, including early returns
			// on state.failed.
			EnterRule("table_type_definition", 137);
			
			
			try
			{
			
			    {
			    	PushFollow(Follow._table_key_in_table_type_definition10680);
			    	table_key();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// The opening parenthesis is required directly after TABLE. An empty list
			    	// cannot be parsed, because create_table_column_options is called before any
			    	// comma is checked.
			    	Match(input,LPAREN,Follow._LPAREN_in_table_type_definition10682); if (state.failed) return ;
			    	PushFollow(Follow._create_table_column_options_in_table_type_definition10691);
			    	create_table_column_options();
			    	PopFollow();
			    	if (state.failed) return ;
			    	// Each comma starts another column definition. The loop stops at the first
			    	// token that is not a comma.
			    	while ( true )
			    	{
			    	    int alt95 = 2;
			    	    try
			    	    {
			    	        int LA95_1 = ((IIntStream)input).LA(1);

			    	        if ( (LA95_1 == COMMA) )
			    	        {
			    	            alt95 = 1;
			    	        }
			    	    
			    	    }
			    	    finally	{}
			    	    
			    	    if ( alt95 != 1 )
			    	        break;

			    	    // After a comma, create_table_column_options is always called, so a
			    	    // trailing comma before the closing parenthesis is parsed as the start of
			    	    // another column.
			    	    Match(input,COMMA,Follow._COMMA_in_table_type_definition10697); if (state.failed) return ;
			    	    PushFollow(Follow._create_table_column_options_in_table_type_definition10699);
			    	    create_table_column_options();
			    	    PopFollow();
			    	    if (state.failed) return ;
			    	}

			    	// The closing parenthesis must follow the last column definition directly.
			    	Match(input,RPAREN,Follow._RPAREN_in_table_type_definition10708); if (state.failed) return ;

			    }

			}
			catch (RecognitionException ex) 
			{
			    // Errors are reported and recovered here, so declare_statement sees a normal
			    // return and carries on to CloseItemScope unless state.failed is set.
			    ReportError(ex);
			    Recover(input, ex);
			}
			finally 
			{
				// LeaveRule in finally keeps rule entry and exit paired on every path.
				LeaveRule("table_type_definition", 137);
			}

			return ;
		}

    	#endregion

    }
}
