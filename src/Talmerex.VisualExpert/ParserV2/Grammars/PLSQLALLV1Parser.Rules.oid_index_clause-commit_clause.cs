/*
 * Recognizes the object-table part of a table-creation statement by recursive descent with token
 * lookahead. object_table reads OF and the type name, then optional parts in a fixed order:
 * substitution, a parenthesized property list, an ON COMMIT clause, an OID clause, an OID index
 * clause and physical properties, and finally the extended table properties. Each rule brackets
 * its work with EnterRule and LeaveRule, and wraps every sub-rule call in PushFollow and PopFollow
 * so error recovery knows which tokens may come next. After each call, state.failed is checked,
 * and the rule returns early if a speculative parse failed. Side effects, such as adding columns
 * to the QueryOutput or creating index links, run only when state.backtracking is 0, so
 * speculative passes leave no trace.
 */
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{

		// $ANTLR start "oid_index_clause"
		// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8283:1: oid_index_clause : oidindex_key ( (u= index_name )? '(' (p= physical_attributes_clause_blank |t= tablespace_key t= tablespace_name )* ')' );
		[GrammarRule("oid_index_clause")]
		private void oid_index_clause()
		{
			// Must stay paired with the LeaveRule in the finally block, which uses the same rule
			// name and number, so the bracket closes on every exit path.
			EnterRule("oid_index_clause", 301);
			// Stays at its default unless the optional index name is parsed, and it is read only
			// inside that branch.
			ParserRuleReturnScope<IToken> u =default(ParserRuleReturnScope<IToken>);

			try 
			{
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8284:3: ( oidindex_key ( (u= index_name )? '(' (p= physical_attributes_clause_blank |t= tablespace_key t= tablespace_name )* ')' )
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8285:3: oidindex_key ( (u= index_name )? '(' (p= physical_attributes_clause_blank |t= tablespace_key t= tablespace_name )* ')'
			    {
			    	PushFollow(Follow._oidindex_key_in_oid_index_clause12495);
			    	oidindex_key();

			    	PopFollow();

			    	// state.failed is set by a failed match while backtracking; returning at once
			    	// lets the enclosing speculative parse drop this path and try another.
			    	if (state.failed) return ;


			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8285:17: (u= index_name )?
			    	int alt605 = 2;
			    	// One token of lookahead decides whether an index name comes before the
			    	// parenthesis. Regular identifiers and the listed reserved words that may
			    	// serve as names select it; a '(' or any other token skips straight to the
			    	// parenthesized part.
			    	int LA605_0 = input.LA(1);

			    	if ((LA605_0 == 24 || LA605_0 == 45 || (LA605_0 >= PLSQL_NON_RESERVED_PIVOT && LA605_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA605_0 == PLSQL_RESERVED_LOCK || LA605_0 == REGULAR_ID || (LA605_0 >= SQL92_RESERVED_CURRENT && LA605_0 <= SQL92_RESERVED_CURSOR) || LA605_0 == SQL92_RESERVED_DELETE || (LA605_0 >= SQL92_RESERVED_EXCEPTION && LA605_0 <= SQL92_RESERVED_FETCH) || LA605_0 == SQL92_RESERVED_PRIOR || LA605_0 == SQL92_RESERVED_TRUE))
			    	{
			    		alt605 = 1;
			    	}

			    	switch (alt605) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8285:18: u= index_name
			    	        {
			    	        	PushFollow(Follow._index_name_in_oid_index_clause12503);
			    	        	u = index_name();

			    	        	PopFollow();

			    	        	if (state.failed) return ;

			    	        	// Links are created only outside backtracking, so a speculative
			    	        	// pass over the same tokens does not record the index reference
			    	        	// twice.
			    	        	if (state.backtracking == 0)
			    	        	{
			    	        	   CreateLinksForIndexName(u); 
			    	        	}

			    	        }
			    	        break;

			    	}

			    	// The parenthesis is required even when no index name was given, so OIDINDEX
			    	// followed directly by '(' parses, but OIDINDEX followed by anything else
			    	// raises a recognition error here.
			    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_oid_index_clause12510); if (state.failed) return ;

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8286:9: (p= physical_attributes_clause_blank |t= tablespace_key t= tablespace_name )*
			    	bool continueLoop607 = true;
			    	// Reads zero or more attribute entries inside the parentheses, in any order
			    	// and with repeats, until the lookahead matches neither alternative.
			    	do 
			    	{
			    	    int alt607 = 3;
			    	    int LA607_0 = input.LA(1);

			    	    // These option words are lexed as plain REGULAR_ID tokens, not keywords,
			    	    // so the token text is compared case-insensitively. Only a listed word can
			    	    // start an entry.
			    	    if ((LA607_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")))
			    	    {
			    	        // The second token separates physical attributes from a tablespace
			    	        // entry. For PCTFREE 10, LT(1) is pctfree and LA(2) is an unsigned
			    	        // integer, so alt607 becomes 1. For TABLESPACE users, LA(2) is
			    	        // REGULAR_ID and the word is tablespace, so alt607 becomes 2. For
			    	        // STORAGE ( and MONITORING ), alt607 becomes 1.
			    	        int LA607_1 = input.LA(2);

			    	        if ((LA607_1 == 6 || LA607_1 == 33 || LA607_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")))
			    	        {
			    	            alt607 = 1;
			    	        }
			    	        else if ((LA607_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")))
			    	        {
			    	            // With an identifier in second position, every listed word except
			    	            // tablespace is treated as a physical attribute, and tablespace
			    	            // alone goes to the tablespace branch.
			    	            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage"))
			    	            {
			    	                alt607 = 1;
			    	            }
			    	            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
			    	            {
			    	                alt607 = 2;
			    	            }
			    	        }
			    	        else if ((LA607_1 == RIGHT_PAREN) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring"))
			    	        {
			    	            alt607 = 1;
			    	        }
			    	        else if ((LA607_1 == LEFT_PAREN) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))
			    	        {
			    	            alt607 = 1;
			    	        }
			    	        else if ((LA607_1 == 24 || LA607_1 == 45 || (LA607_1 >= PLSQL_NON_RESERVED_PIVOT && LA607_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA607_1 == PLSQL_RESERVED_LOCK || (LA607_1 >= SQL92_RESERVED_CURRENT && LA607_1 <= SQL92_RESERVED_CURSOR) || LA607_1 == SQL92_RESERVED_DELETE || (LA607_1 >= SQL92_RESERVED_EXCEPTION && LA607_1 <= SQL92_RESERVED_FETCH) || LA607_1 == SQL92_RESERVED_PRIOR || LA607_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
			    	        {
			    	            // A tablespace name may also be one of the reserved words that are
			    	            // allowed as names, and that case also goes to the tablespace
			    	            // branch.
			    	            alt607 = 2;
			    	        }
			    	    }

			    	    // Any pairing not caught above leaves alt607 at 3. That ends the loop, so
			    	    // the closing parenthesis is expected next.
			    	    switch (alt607) 
			    		{
			    			case 1 :
			    			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8286:11: p= physical_attributes_clause_blank
			    			    {
			    			    	PushFollow(Follow._physical_attributes_clause_blank_in_oid_index_clause12517);
			    			    	// The p label is never read, so the result of this call is
			    			    	// ignored.
			    			    	physical_attributes_clause_blank();

			    			    	PopFollow();

			    			    	if (state.failed) return ;

			    			    }
			    			    break;
			    			case 2 :
			    			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8287:11: t= tablespace_key t= tablespace_name
			    			    {
			    			    	PushFollow(Follow._tablespace_key_in_oid_index_clause12523);
			    			    	// The keyword and the name are consumed as a pair, and a
			    			    	// failure in either one stops the rule.
			    			    	tablespace_key();

			    			    	PopFollow();

			    			    	if (state.failed) return ;

			    			    	PushFollow(Follow._tablespace_name_in_oid_index_clause12525);
			    			    	tablespace_name();

			    			    	PopFollow();

			    			    	if (state.failed) return ;

			    			    }
			    			    break;

			    			default:
			    			    // Stops the loop without consuming the token, so the closing
			    			    // parenthesis is matched by the code that follows.
			    			    continueLoop607 = false;
			    			    break;
			    	    }
			    	} while (continueLoop607);

			    	// Closes the attribute list. Reaching it with any other token raises a
			    	// recognition error that the catch below handles.
			    	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_oid_index_clause12532); if (state.failed) return ;

			    }

			}
			catch (RecognitionException re) 
			{
				// The error is reported and the input is resynchronized, and the rule then returns
				// normally, so the caller keeps parsing the rest of the statement.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Runs on every exit, including the early returns that follow a failed speculative
				// match.
				LeaveRule("oid_index_clause", 301);
			}

			return ;
		}
		// $ANTLR end "oid_index_clause"


		// $ANTLR start "object_table"
		// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8291:1: object_table returns [QueryOutput qo] : of_key objectName= object_name ( object_table_substitution )? ( '(' op1= object_properties ( COMMA op2= object_properties )* ')' )? (c= commit_clause )? ( oid_clause )? ( oid_index_clause )? ( physical_properties )? tp= table_properties_extended_blank ;
		[GrammarRule("object_table")]
		private QueryOutput object_table()
		{
			// Returns the collected columns of the object table: first the entry built from the
			// type name, then one entry per object property in source order, and finally the
			// result merged with the extended table properties.
			EnterRule("object_table", 302);
			// Assigned a new object before the try block, so every early return and the catch path
			// hand back a non-null QueryOutput.
			QueryOutput qo = null;

			ParserRuleReturnScope<IToken> objectName = default(ParserRuleReturnScope<IToken>);
			object_properties_return op1 = default(object_properties_return);
			object_properties_return op2 = default(object_properties_return);
			table_properties_extended_blank_return tp = default(table_properties_extended_blank_return);


			   qo = new QueryOutput(); 
			  // Passed to MergeQueryOutputObject at the end and set to true as soon as any column
			  // is added.
			  bool ctTraited = false;

			try 
			{
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8297:3: ( of_key objectName= object_name ( object_table_substitution )? ( '(' op1= object_properties ( COMMA op2= object_properties )* ')' )? (c= commit_clause )? ( oid_clause )? ( oid_index_clause )? ( physical_properties )? tp= table_properties_extended_blank )
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8298:3: of_key objectName= object_name ( object_table_substitution )? ( '(' op1= object_properties ( COMMA op2= object_properties )* ')' )? (c= commit_clause )? ( oid_clause )? ( oid_index_clause )? ( physical_properties )? tp= table_properties_extended_blank
			    {
			    	PushFollow(Follow._of_key_in_object_table12553);
			    	of_key();

			    	PopFollow();

			    	// A failure on OF during backtracking returns the empty QueryOutput created
			    	// above.
			    	if (state.failed) return qo;


			    	PushFollow(Follow._object_name_in_object_table12560);
			    	objectName = object_name();

			    	PopFollow();

			    	if (state.failed) return qo;

			    	if ( state.backtracking == 0 )
			    	{
			    	   // The entry that StarColumnForSourceObject builds from the type name is
			    	   // added before any property columns, so it is always first in qo's columns.
			    	   ctTraited = true; qo.AddToColumns(StarColumnForSourceObject(objectName)); 
			    	}

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8301:9: ( object_table_substitution )?
			    	int alt609 = 2;
			    	// The substitution clause starts either with NOT or with the word
			    	// substitutable. Without NOT, three tokens are needed: SUBSTITUTABLE AT ALL
			    	// lexes as REGULAR_ID, REGULAR_ID, ALL, and alt609 becomes 1. A bare
			    	// identifier after the type name that lacks this shape is left for the later
			    	// clauses.
			    	int LA609_0 = input.LA(1);

			    	if (LA609_0 == SQL92_RESERVED_NOT)
			    	{
			    		alt609 = 1;
			    	}
			    	else if (LA609_0 == REGULAR_ID)
			    	{
			    		int LA609_2 = input.LA(2);

			    		if (LA609_2 == REGULAR_ID)
			    		{
			    			int LA609_3 = input.LA(3);

			    			if ((LA609_3 == SQL92_RESERVED_ALL) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substitutable"))
			    			{
			    				alt609 = 1;
			    			}
			    		}
			    	}
			    	switch (alt609) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8301:9: object_table_substitution
			    	        {
			    	        	PushFollow(Follow._object_table_substitution_in_object_table12565);
			    	        	object_table_substitution();

			    	        	PopFollow();

			    	        	if (state.failed) return qo;

			    	        }
			    	        break;

			    	}

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8305:9: ( '(' op1= object_properties ( COMMA op2= object_properties )* ')' )?
			    	int alt611 = 2;
			    	int LA611_0 = input.LA(1);

			    	// A '(' right after the name or the substitution clause can only start the
			    	// object property list here.
			    	if (LA611_0 == LEFT_PAREN)
			    	{
			    		alt611 = 1;
			    	}
			    	switch (alt611) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8305:10: '(' op1= object_properties ( COMMA op2= object_properties )* ')'
			    	        {
			    	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_object_table12570); if (state.failed) return qo;

			    	        	PushFollow(Follow._object_properties_in_object_table12579);
			    	        	op1 = object_properties();

			    	        	PopFollow();

			    	        	if (state.failed) return qo;

			    	        	if ( state.backtracking == 0 )
			    	        	{
			    	        	   // The ternary passes null instead of dereferencing a missing
			    	        	   // return value, and the first property also sets ctTraited.
			    	        	   ctTraited = true; qo.AddToColumns((op1 != null) ? op1.objectProperty : null); 
			    	        	}

			    	        	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8307:9: ( COMMA op2= object_properties )*
			    	        	bool continueLoop610 = true;
			    	        	// Each COMMA brings one more property, and its columns are
			    	        	// appended in source order. For (a, b, c), op1 is a and the loop
			    	        	// runs twice, for b and c, so after the type-name entry the
			    	        	// columns are a, b, c.
			    	        	do 
			    	        	{
			    	        	    int alt610 = 2;
			    	        	    int LA610_0 = input.LA(1);

			    	        	    if (LA610_0 == COMMA)
			    	        	    {
			    	        	        alt610 = 1;
			    	        	    }

			    	        	    switch (alt610) 
			    	        		{
			    	        			case 1 :
			    	        			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8308:13: COMMA op2= object_properties
			    	        			    {
			    	        			    	Match(input,COMMA,Follow._COMMA_in_object_table12585); if (state.failed) return qo;

			    	        			    	PushFollow(Follow._object_properties_in_object_table12591);
			    	        			    	op2 = object_properties();

			    	        			    	PopFollow();

			    	        			    	if (state.failed) return qo;

			    	        			    	if ( state.backtracking == 0 )
			    	        			    	{
			    	        			    	   qo.AddToColumns((op2 != null) ? op2.objectProperty : null); 
			    	        			    	}

			    	        			    }
			    	        			    break;

			    	        			default:
			    	        			    continueLoop610 = false;
			    	        			    break;
			    	        	    }
			    	        	} while (continueLoop610);


			    	        	// The list must close with ')'. A trailing comma makes
			    	        	// object_properties fail on the ')' token.
			    	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_object_table12602); if (state.failed) return qo;

			    	        }
			    	        break;

			    	}

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8313:9: (c= commit_clause )?
			    	int alt612 = 2;
			    	int LA612_0 = input.LA(1);

			    	// ON is enough to commit to commit_clause, which then requires COMMIT, DELETE
			    	// or PRESERVE, and ROWS in that order.
			    	if (LA612_0 == SQL92_RESERVED_ON)
			    	{
			    		alt612 = 1;
			    	}
			    	switch (alt612) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8313:10: c= commit_clause
			    	        {
			    	        	PushFollow(Follow._commit_clause_in_object_table12607);
			    	        	commit_clause();

			    	        	PopFollow();

			    	        	if (state.failed) return qo;

			    	        }
			    	        break;

			    	}

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8314:9: ( oid_clause )?
			    	int alt613 = 2;
			    	// The OID clause needs four tokens of lookahead: a REGULAR_ID whose text is
			    	// object, then a REGULAR_ID, then IS or a REGULAR_ID, then a REGULAR_ID. For
			    	// example, tokens lexed as object, identifier, IS, system select the clause,
			    	// while object followed by one other word does not.
			    	int LA613_0 = input.LA(1);

			    	if (LA613_0 == REGULAR_ID)
			    	{
			    		int LA613_1 = input.LA(2);

			    		if (LA613_1 == REGULAR_ID)
			    		{
			    			int LA613_2 = input.LA(3);

			    			if (LA613_2 == SQL92_RESERVED_IS)
			    			{
			    				int LA613_3 = input.LA(4);

			    				if ((LA613_3 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object"))
			    				{
			    					alt613 = 1;
			    				}
			    			}
			    			else if (LA613_2 == REGULAR_ID)
			    			{
			    				int LA613_4 = input.LA(4);

			    				if ((LA613_4 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object"))
			    				{
			    					alt613 = 1;
			    				}
			    			}
			    		}
			    	}
			    	switch (alt613) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8314:9: oid_clause
			    	        {
			    	        	PushFollow(Follow._oid_clause_in_object_table12611);
			    	        	oid_clause();

			    	        	PopFollow();

			    	        	if (state.failed) return qo;

			    	        }
			    	        break;

			    	}

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8317:9: ( oid_index_clause )?
			    	int alt614 = 2;
			    	// The choice is handed to the dfa715 prediction object. A return value of 1
			    	// parses the clause, and any other value skips it.
			    	alt614 = dfa715.Predict(input);
			    	switch (alt614) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8317:9: oid_index_clause
			    	        {
			    	        	PushFollow(Follow._oid_index_clause_in_object_table12615);
			    	        	oid_index_clause();

			    	        	PopFollow();

			    	        	if (state.failed) return qo;

			    	        }
			    	        break;

			    	}

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8319:9: ( physical_properties )?
			    	int alt615 = 2;
			    	int LA615_0 = input.LA(1);

			    	// This start-word list is wider than the one inside the OID index clause. It
			    	// adds organization, cluster, clustering, segment, logging, nologging and
			    	// filesystem_like_logging, all matched case-insensitively against REGULAR_ID
			    	// text.
			    	if ((LA615_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "organization") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
			    	{
			    		alt615 = 1;
			    	}
			    	switch (alt615) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8319:9: physical_properties
			    	        {
			    	        	PushFollow(Follow._physical_properties_in_object_table12619);
			    	        	physical_properties();

			    	        	PopFollow();

			    	        	if (state.failed) return qo;

			    	        }
			    	        break;

			    	}

			    	PushFollow(Follow._table_properties_extended_blank_in_object_table12627);
			    	// Called unconditionally as the last step, so its result always takes part in
			    	// the merge below.
			    	tp = table_properties_extended_blank();

			    	PopFollow();

			    	if (state.failed) return qo;

			    	if (state.backtracking == 0) 
			    	{
			    	   // qo is replaced by the merge result, and that object is what the rule
			    	   // returns. A missing tp return value is passed as null.
			    	   qo = MergeQueryOutputObject(ctTraited, qo, (tp != null) ? tp.tablePropertiesExtBlank : null); 
			    	}
			    }

			}
			catch (RecognitionException re) 
			{
				// After recovery, qo is returned as it stands, holding whatever columns were added
				// before the error and without the final merge.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("object_table", 302);
			}

			return qo;
		}
		// $ANTLR end "object_table"


		// $ANTLR start "object_table_substitution"
		// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8325:1: object_table_substitution : (n= not_key )? substitutable_key at_key all_key levels_key ;
		[GrammarRule("object_table_substitution")]
		private void object_table_substitution()
		{
			// Reads an optional NOT followed by four words in fixed order, and records nothing.
			EnterRule("object_table_substitution", 303);

			try 
			{
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8326:3: ( (n= not_key )? substitutable_key at_key all_key levels_key )
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8327:3: (n= not_key )? substitutable_key at_key all_key levels_key
			    {
			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8327:3: (n= not_key )?
			    	int alt616 = 2;
			    	int LA616_0 = input.LA(1);

			    	// Only NOT is tested here. The caller has already checked that substitutable,
			    	// AT and ALL follow when NOT is absent.
			    	if (LA616_0 == SQL92_RESERVED_NOT)
			    	{
			    		alt616 = 1;
			    	}
			    	switch (alt616) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8327:4: n= not_key
			    	        {
			    	        	PushFollow(Follow._not_key_in_object_table_substitution12645);
			    	        	not_key();

			    	        	PopFollow();

			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	// The four words must appear in this order, and a failure in any one ends the
			    	// rule, either through state.failed or through the catch below.
			    	PushFollow(Follow._substitutable_key_in_object_table_substitution12649);
			    	substitutable_key();

			    	PopFollow();

			    	if (state.failed) return ;

			    	PushFollow(Follow._at_key_in_object_table_substitution12651);
			    	at_key();

			    	PopFollow();

			    	if (state.failed) return ;

			    	PushFollow(Follow._all_key_in_object_table_substitution12653);
			    	all_key();

			    	PopFollow();

			    	if (state.failed) return ;

			    	PushFollow(Follow._levels_key_in_object_table_substitution12655);
			    	levels_key();

			    	PopFollow();

			    	if (state.failed) return ;
			    }

			}
			catch (RecognitionException re) 
			{
				// Reports the error and skips tokens to resynchronize, so object_table continues
				// with its next optional clause.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("object_table_substitution", 303);
			}

			return ;
		}
		// $ANTLR end "object_table_substitution"


		// $ANTLR start "commit_clause"
		// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8331:1: commit_clause : on_key commit_key ( delete_key |p= preserve_key ) rows_key ;
		[GrammarRule("commit_clause")]
		private void commit_clause()
		{
			// Parses ON COMMIT followed by DELETE or PRESERVE and then ROWS. It only checks syntax
			// and adds nothing to any output.
			EnterRule("commit_clause", 304);

			try 
			{
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8332:3: ( on_key commit_key ( delete_key |p= preserve_key ) rows_key )
			    // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8333:3: on_key commit_key ( delete_key |p= preserve_key ) rows_key
			    {
			    	PushFollow(Follow._on_key_in_commit_clause12665);
			    	on_key();

			    	PopFollow();

			    	if (state.failed) return ;

			    	PushFollow(Follow._commit_key_in_commit_clause12667);
			    	commit_key();

			    	PopFollow();

			    	if (state.failed) return ;

			    	// D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8333:21: ( delete_key |p= preserve_key )
			    	int alt617 = 2;
			    	// One token picks the branch. DELETE is a reserved token, while preserve is a
			    	// REGULAR_ID recognized by case-insensitive text.
			    	int LA617_0 = input.LA(1);

			    	if (LA617_0 == SQL92_RESERVED_DELETE)
			    	{
			    		alt617 = 1;
			    	}
			    	else if ((LA617_0 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "preserve"))
			    	{
			    		alt617 = 2;
			    	}
			    	else
			    	{
			    		// With neither word present, a speculative parse fails quietly through
			    		// state.failed. Otherwise a NoViableAltException is thrown, which the
			    		// catch below reports and recovers from.
			    		if (state.backtracking > 0) { state.failed = true; return ; }
			    		NoViableAltException nvae = new NoViableAltException("", 718, 0, input);
			    		throw nvae;
			    	}

			    	switch (alt617) 
			    	{
			    	    case 1 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8334:7: delete_key
			    	        {
			    	        	PushFollow(Follow._delete_key_in_commit_clause12671);
			    	        	delete_key();

			    	        	PopFollow();

			    	        	if (state.failed) return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // D:\\ToolsSpaceCurrent\\Parser\\Grammars\\PLSQL_ALL v1.0.g:8335:7: p= preserve_key
			    	        {
			    	        	PushFollow(Follow._preserve_key_in_commit_clause12675);
			    	        	preserve_key();

			    	        	PopFollow();

			    	        	if (state.failed) return ;

			    	        }
			    	        break;

			    	}

			    	// ROWS is required after either branch, so ON COMMIT DELETE alone ends in a
			    	// recognition error.
			    	PushFollow(Follow._rows_key_in_commit_clause12679);
			    	rows_key();

			    	PopFollow();

			    	if (state.failed) return ;
			    }

			}
			catch (RecognitionException re) 
			{
				// After reporting, Recover skips input, and control returns to object_table, which
				// goes on to the OID clause checks.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("commit_clause", 304);
			}

			return ;
		}
		// $ANTLR end "commit_clause"
	}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
