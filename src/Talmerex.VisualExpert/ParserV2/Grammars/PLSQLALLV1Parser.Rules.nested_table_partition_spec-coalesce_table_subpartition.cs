// $ANTLR 3.4 Grammars\\PLSQLALLV1.g 2026-10-26 11:26:29

// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars {
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime;
using System.Collections.Generic;

using Antlr.Runtime.Tree;

public partial class PLSQLALLV1Parser : BaseParser {
    #region Rules
    /// <summary>
    /// Recognises a nested table partition spec: a partition key and a partition name, followed by
    /// an optional segment attributes clause that is entered only when the next one or two tokens
    /// match one of that clause's known openings.
    /// </summary>
    [GrammarRule("nested_table_partition_spec")]
    private void nested_table_partition_spec()
    {
    	// EnterRule is paired with LeaveRule in the finally block, so rule 93 is left on every
    	// exit path, including the early returns after state.failed and the path through the
    	// recovery catch.
    	EnterRule("nested_table_partition_spec", 93);
    	try
    	{
    		try 
    		{
    			// Each required subrule uses the same pattern: push its follow set, call it, pop
    			// the set, then stop if it failed. The follow set tells error recovery which
    			// tokens may legally come next.
    			PushFollow(Follow._partition_key_in_nested_table_partition_spec4144);
    			partition_key();
    			PopFollow();
    			// When state.failed is set, the rule returns at once without matching anything
    			// further, so an enclosing speculative attempt can drop this path.
    			if (state.failed) return ;

    			PushFollow(Follow._partition_name_in_nested_table_partition_spec4146);
    			partition_name();
    			PopFollow();
    			if (state.failed) return ;

    			// The default of 2 means the segment attributes clause is skipped; only the checks
    			// below can change it to 1.
    			int alt167 = 2;
    			int LA167_1 = input.LA(1);

    			// Keywords such as tablespace or storage arrive as REGULAR_ID tokens, so the
    			// decision compares the current token's text case-insensitively against the words
    			// that can open a segment attribute.
    			if ((LA167_1==REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nested") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"id") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"maxtrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"clustering") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"storage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging"))))) {
    				// The second token narrows the choice, because a keyword-like identifier alone
    				// could also start whatever follows this spec.
    				int LA167_22 = input.LA(2);

    				// A numeric-style second token is accepted only after pctused, id, initrans,
    				// pctfree or maxtrans. For example, pctfree followed by an UNSIGNED_INTEGER
    				// sets alt167 to 1.
    				if ((LA167_22==6||LA167_22==33||LA167_22==UNSIGNED_INTEGER) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctused") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"id") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"initrans") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"pctfree") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"maxtrans")))) {
    					alt167 = 1;
    				}
    				else if ((LA167_22==REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"opaque") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"compute") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"usage") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging")))) {
    					alt167 = 1;
    				}
    				else if ((LA167_22==COMMA||LA167_22==RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"monitoring") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"logging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"nologging") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"filesystem_like_logging")))) {
    					// Bare flags such as logging or monitoring may be the whole attribute, so
    					// a following comma or right parenthesis still selects the clause.
    					alt167 = 1;
    				}
    				else if ((LA167_22==LEFT_PAREN) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"storage"))) {
    					// storage is accepted only when a left parenthesis follows it.
    					alt167 = 1;
    				}
    				else if ((LA167_22==24||LA167_22==45||(LA167_22>=PLSQL_NON_RESERVED_PIVOT && LA167_22<=PLSQL_NON_RESERVED_UNPIVOT)||LA167_22==PLSQL_RESERVED_LOCK||(LA167_22>=SQL92_RESERVED_CURRENT && LA167_22<=SQL92_RESERVED_CURSOR)||LA167_22==SQL92_RESERVED_DELETE||(LA167_22>=SQL92_RESERVED_EXCEPTION && LA167_22<=SQL92_RESERVED_FETCH)||LA167_22==SQL92_RESERVED_PRIOR||LA167_22==SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"tablespace"))) {
    					// After tablespace, a range of reserved and non-reserved tokens is also
    					// accepted in the second position, so a tablespace name that collides with
    					// those token types still selects the clause.
    					alt167 = 1;
    				}
    				else if ((LA167_22==SQL92_RESERVED_BY) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"clustering"))) {
    					alt167 = 1;
    				}
    			}
    			// If no branch matched, nothing is consumed and the current token is left for the
    			// calling rule.
    			if (alt167 == 1 )
    			{
    				PushFollow(Follow._segment_attributes_clause_in_nested_table_partition_spec4148);
    				segment_attributes_clause();
    				PopFollow();
    				if (state.failed) return ;
    			}
    		}
    		catch (RecognitionException re)
    		{
    			// The error is reported, then Recover resynchronises the input. The rule then
    			// returns normally, so the caller carries on instead of seeing the exception.
    			ReportError(re);
    			Recover(input,re);
    		}
    	}
    	finally
    	{
        	LeaveRule("nested_table_partition_spec", 93);
    	}
    }

    [GrammarRule("truncate_partition_subpart")]
    private void truncate_partition_subpart()
    {
    	// Recognises TRUNCATE of a partition or subpartition, with an optional DROP [ALL] or REUSE
    	// STORAGE part, and an optional update index clause that may be followed by a parallel
    	// clause.
    	EnterRule("truncate_partition_subpart", 94);
    	try
    	{
    		try 
    		{
    			PushFollow(Follow._truncate_key_in_truncate_partition_subpart4158);
    			truncate_key();
    			PopFollow();
    			if (state.failed) return ;

    			int alt168 = 2;
    			try 
    			{
    				// dfa207 decides whether the target is a partition name (1) or a subpartition
    				// name (2).
    				alt168 = dfa207.Predict(input);
    			}
    			catch (NoViableAltException)
    			{
    				// Rethrowing lets the outer RecognitionException handler report the error and
    				// recover, because NoViableAltException derives from it.
    				throw;
    			}
    			switch (alt168)
    			{
    			case 1:
    				{
    				PushFollow(Follow._partition_extended_name_in_truncate_partition_subpart4161);
    				partition_extended_name();
    				PopFollow();
    				if (state.failed) return ;

    				}
    				break;
    			case 2:
    				{
    				PushFollow(Follow._subpartition_extended_name_in_truncate_partition_subpart4165);
    				subpartition_extended_name();
    				PopFollow();
    				if (state.failed) return ;

    				}
    				break;
    			}

    			// alt170 decides whether the optional DROP or REUSE block that ends in storage_key
    			// is present. It defaults to absent.
    			int alt170 = 2;
    			int LA170_1 = input.LA(1);

    			// A DROP token always enters the block.
    			if ((LA170_1==SQL92_RESERVED_DROP)) {
    				alt170 = 1;
    			}
    			else if ((LA170_1==REGULAR_ID)) {
    				int LA170_3 = input.LA(2);

    				if (((LA170_3 == REGULAR_ID))) {
    					int LA170_54 = input.LA(3);

    					// Two identifiers followed by end of input (-1), SEMICOLON, SOLIDUS or
    					// UPDATE enter the block. That is the shape of a two-word REUSE-style
    					// phrase at the end of the clause.
    					if ((LA170_54==-1||LA170_54==SEMICOLON||LA170_54==SOLIDUS||LA170_54==SQL92_RESERVED_UPDATE)) {
    						alt170 = 1;
    					}
    					else if ((LA170_54==REGULAR_ID)) {
    						int LA170_96 = input.LA(4);

    						if ((LA170_96==REGULAR_ID)) {
    							int LA170_130 = input.LA(5);

    							// With four identifiers in a row, the fifth token is fetched but
    							// only the first token's text decides: the block is entered only
    							// if it reads reuse.
    							if ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"reuse"))) {
    								alt170 = 1;
    							}
    						}
    						else if ((LA170_96==SQL92_RESERVED_ALL||LA170_96==192||LA170_96==SQL92_RESERVED_UNIQUE)) {
    							// If the fourth token is ALL, UNIQUE or token type 192, the block
    							// is entered without any text check.
    							alt170 = 1;
    						}
    					}
    				}
    			}
    			if (alt170 == 1 )
    			{
    				int alt169 = 2;
    				int LA169_1 = input.LA(1);

    				if ((LA169_1==SQL92_RESERVED_DROP)) {
    					alt169 = 1;
    				}
    				else if ((LA169_1==REGULAR_ID)) {
    					// Any identifier leads to the reuse_key branch; that subrule then checks
    					// the actual word.
    					alt169 = 2;
    				}
    				else 
    				{
    					// While backtracking, a mismatch is signalled through state.failed instead
    					// of an exception, so the speculative parse can back out quietly.
    					if (state.backtracking > 0) {state.failed = true; return ;}
    					NoViableAltException nvae_d169s0 =
    						new NoViableAltException("", 209, 0, input);

    					throw nvae_d169s0;
    				}
    				switch (alt169)
    				{
    				case 1:
    					{
    					PushFollow(Follow._drop_key_in_truncate_partition_subpart4172);
    					drop_key();
    					PopFollow();
    					if (state.failed) return ;

    					int alt171 = 2;
    					int LA171_1 = input.LA(1);

    					// ALL is optional after DROP and is consumed only when it is the very next
    					// token.
    					if ((LA171_1==SQL92_RESERVED_ALL)) {
    						alt171 = 1;
    					}
    					switch (alt171)
    					{
    					case 1:
    						{
    						PushFollow(Follow._all_key_in_truncate_partition_subpart4174);
    						all_key();
    						PopFollow();
    						if (state.failed) return ;

    						}
    						break;
    					}

    					}
    					break;
    				case 2:
    					{
    					PushFollow(Follow._reuse_key_in_truncate_partition_subpart4179);
    					reuse_key();
    					PopFollow();
    					if (state.failed) return ;

    					}
    					break;
    				}

    				// storage_key is required after both the DROP [ALL] branch and the REUSE
    				// branch.
    				PushFollow(Follow._storage_key_in_truncate_partition_subpart4182);
    				storage_key();
    				PopFollow();
    				if (state.failed) return ;
    			}

    			// alt172 selects update_index_clauses either for an UPDATE token or for three
    			// identifiers whose first reads invalidate. The fourth token is fetched but does
    			// not affect the choice.
    			int alt172 = 2;
    			int LA172_1 = input.LA(1);

    			if ((LA172_1==SQL92_RESERVED_UPDATE)) {
    				alt172 = 1;
    			}
    			else if ((LA172_1==REGULAR_ID)) {
    				int LA172_3 = input.LA(2);

    				if (((LA172_3 == REGULAR_ID))) {
    					int LA172_55 = input.LA(3);

    					if (((LA172_55 == REGULAR_ID))) {
    						int LA172_96 = input.LA(4);

    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"invalidate")))) {
    							alt172 = 1;
    						}
    					}
    				}
    			}
    			// The parallel check sits inside this block, so a parallel clause is considered
    			// here only after an update index clause has been matched.
    			if (alt172 == 1 )
    			{
    				PushFollow(Follow._update_index_clauses_in_truncate_partition_subpart4190);
    				update_index_clauses();
    				PopFollow();
    				if (state.failed) return ;

    				int alt174 = 2;
    				int LA174_1 = input.LA(1);

    				// The first token must read noparallel, parallel, disable or enable for the
    				// parallel clause to be considered at all.
    				if ((LA174_1==REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    					int LA174_7 = input.LA(2);

    					if (((LA174_7==REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    						int LA174_39 = input.LA(3);

    						// Although disable and enable pass the outer test, alt174 becomes 1
    						// only when the first token is parallel or noparallel.
    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    							alt174 = 1;
    						}
    					}
    					else if (((LA174_7==-1||LA174_7==SEMICOLON||LA174_7==SOLIDUS) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))))) {
    						// noparallel or parallel directly before end of input, SEMICOLON or
    						// SOLIDUS selects the clause. For example, noparallel ; gives alt174 =
    						// 1.
    						alt174 = 1;
    					}
    					else if (((LA174_7==6||LA174_7==33||LA174_7==LEFT_PAREN||LA174_7==UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    						// Only parallel may take a following degree-like token. parallel
    						// followed by an UNSIGNED_INTEGER selects the clause, while noparallel
    						// followed by a left parenthesis does not.
    						alt174 = 1;
    					}
    				}
    				if (alt174 == 1 )
    				{
    					PushFollow(Follow._parallel_clause_in_truncate_partition_subpart4192);
    					parallel_clause();
    					PopFollow();
    					if (state.failed) return ;
    				}
    			}
    		}
    		catch (RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    	}
    	finally
    	{
        	LeaveRule("truncate_partition_subpart", 94);
    	}
    }

    [GrammarRule("rename_partition_subpart")]
    private void rename_partition_subpart()
    {
    	// Recognises a rename: rename_key, then a partition or subpartition name, then to_key and
    	// the new name. Every part is required, and the rule has no optional tail.
    	EnterRule("rename_partition_subpart", 95);
    	try
    	{
    		try 
    		{
    			PushFollow(Follow._rename_key_in_rename_partition_subpart4206);
    			rename_key();
    			PopFollow();
    			if (state.failed) return ;

    			int alt175 = 2;
    			try 
    			{
    				// dfa213 chooses between the partition name form (1) and the subpartition name
    				// form (2). A NoViableAltException is rethrown to the outer handler.
    				alt175 = dfa213.Predict(input);
    			}
    			catch (NoViableAltException)
    			{
    				throw;
    			}
    			switch (alt175)
    			{
    			case 1:
    				{
    				PushFollow(Follow._partition_extended_name_in_rename_partition_subpart4209);
    				partition_extended_name();
    				PopFollow();
    				if (state.failed) return ;

    				}
    				break;
    			case 2:
    				{
    				PushFollow(Follow._subpartition_extended_name_in_rename_partition_subpart4213);
    				subpartition_extended_name();
    				PopFollow();
    				if (state.failed) return ;

    				}
    				break;
    			}

    			// After the name, to_key and new_name must both follow. A failure in either
    			// reaches the recovery catch instead of being skipped.
    			PushFollow(Follow._to_key_in_rename_partition_subpart4216);
    			to_key();
    			PopFollow();
    			if (state.failed) return ;

    			PushFollow(Follow._new_name_in_rename_partition_subpart4218);
    			new_name();
    			PopFollow();
    			if (state.failed) return ;
    		}
    		catch (RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    	}
    	finally
    	{
        	LeaveRule("rename_partition_subpart", 95);
    	}
    }

    [GrammarRule("drop_table_subpartition")]
    private void drop_table_subpartition()
    {
    	// Recognises DROP of a subpartition, with the same optional update index clause and nested
    	// parallel clause lookahead that truncate_partition_subpart uses.
    	EnterRule("drop_table_subpartition", 96);
    	try
    	{
    		try 
    		{
    			PushFollow(Follow._drop_key_in_drop_table_subpartition4228);
    			drop_key();
    			PopFollow();
    			if (state.failed) return ;

    			PushFollow(Follow._subpartition_extended_name_in_drop_table_subpartition4230);
    			subpartition_extended_name();
    			PopFollow();
    			if (state.failed) return ;

    			int alt176 = 2;
    			int LA176_1 = input.LA(1);

    			// UPDATE, or three identifiers whose first reads invalidate, selects
    			// update_index_clauses. Any other token ends the rule after the subpartition name.
    			if ((LA176_1==SQL92_RESERVED_UPDATE)) {
    				alt176 = 1;
    			}
    			else if ((LA176_1==REGULAR_ID)) {
    				int LA176_3 = input.LA(2);

    				if (((LA176_3 == REGULAR_ID))) {
    					int LA176_55 = input.LA(3);

    					if (((LA176_55 == REGULAR_ID))) {
    						int LA176_96 = input.LA(4);

    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"invalidate")))) {
    							alt176 = 1;
    						}
    					}
    				}
    			}
    			if (alt176 == 1 )
    			{
    				PushFollow(Follow._update_index_clauses_in_drop_table_subpartition4235);
    				update_index_clauses();
    				PopFollow();
    				if (state.failed) return ;

    				int alt178 = 2;
    				int LA178_1 = input.LA(1);

    				// This parallel lookahead is reached only after update_index_clauses has
    				// matched, so a parallel clause without a preceding update index clause is not
    				// consumed by this rule.
    				if ((LA178_1==REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    					int LA178_7 = input.LA(2);

    					if (((LA178_7==REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    						int LA178_39 = input.LA(3);

    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    							alt178 = 1;
    						}
    					}
    					else if (((LA178_7==-1||LA178_7==SEMICOLON||LA178_7==SOLIDUS) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))))) {
    						alt178 = 1;
    					}
    					else if (((LA178_7==6||LA178_7==33||LA178_7==LEFT_PAREN||LA178_7==UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    						alt178 = 1;
    					}
    				}
    				if (alt178 == 1 )
    				{
    					PushFollow(Follow._parallel_clause_in_drop_table_subpartition4238);
    					parallel_clause();
    					PopFollow();
    					if (state.failed) return ;
    				}
    			}
    		}
    		catch (RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    	}
    	finally
    	{
        	LeaveRule("drop_table_subpartition", 96);
    	}
    }

    [GrammarRule("drop_table_partition")]
    private void drop_table_partition()
    {
    	// Mirrors drop_table_subpartition, except that the dropped object is read by
    	// partition_extended_name instead of subpartition_extended_name.
    	EnterRule("drop_table_partition", 97);
    	try
    	{
    		try 
    		{
    			PushFollow(Follow._drop_key_in_drop_table_partition4252);
    			drop_key();
    			PopFollow();
    			if (state.failed) return ;

    			PushFollow(Follow._partition_extended_name_in_drop_table_partition4254);
    			partition_extended_name();
    			PopFollow();
    			if (state.failed) return ;

    			int alt179 = 2;
    			int LA179_1 = input.LA(1);

    			if ((LA179_1==SQL92_RESERVED_UPDATE)) {
    				alt179 = 1;
    			}
    			else if ((LA179_1==REGULAR_ID)) {
    				int LA179_3 = input.LA(2);

    				if (((LA179_3 == REGULAR_ID))) {
    					int LA179_55 = input.LA(3);

    					if (((LA179_55 == REGULAR_ID))) {
    						int LA179_96 = input.LA(4);

    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"invalidate")))) {
    							alt179 = 1;
    						}
    					}
    				}
    			}
    			if (alt179 == 1 )
    			{
    				PushFollow(Follow._update_index_clauses_in_drop_table_partition4259);
    				update_index_clauses();
    				PopFollow();
    				if (state.failed) return ;

    				int alt181 = 2;
    				int LA181_1 = input.LA(1);

    				if ((LA181_1==REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    					int LA181_7 = input.LA(2);

    					if (((LA181_7==REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    						int LA181_39 = input.LA(3);

    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    							alt181 = 1;
    						}
    					}
    					else if (((LA181_7==-1||LA181_7==SEMICOLON||LA181_7==SOLIDUS) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))))) {
    						alt181 = 1;
    					}
    					else if (((LA181_7==6||LA181_7==33||LA181_7==LEFT_PAREN||LA181_7==UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    						alt181 = 1;
    					}
    				}
    				if (alt181 == 1 )
    				{
    					PushFollow(Follow._parallel_clause_in_drop_table_partition4262);
    					parallel_clause();
    					PopFollow();
    					if (state.failed) return ;
    				}
    			}
    		}
    		catch (RecognitionException re)
    		{
    			ReportError(re);
    			Recover(input,re);
    		}
    	}
    	finally
    	{
        	LeaveRule("drop_table_partition", 97);
    	}
    }

    [GrammarRule("coalesce_table_subpartition")]
    private void coalesce_table_subpartition()
    {
    	// Recognises COALESCE SUBPARTITION with a subpartition name, then an optional update index
    	// clause and an optional parallel clause.
    	EnterRule("coalesce_table_subpartition", 98);
    	try
    	{
    		try 
    		{
    			PushFollow(Follow._coalesce_key_in_coalesce_table_subpartition4276);
    			coalesce_key();
    			PopFollow();
    			if (state.failed) return ;

    			PushFollow(Follow._subpartition_key_in_coalesce_table_subpartition4278);
    			subpartition_key();
    			PopFollow();
    			if (state.failed) return ;

    			PushFollow(Follow._subpartition_name_in_coalesce_table_subpartition4280);
    			subpartition_name();
    			PopFollow();
    			if (state.failed) return ;

    			int alt182 = 2;
    			int LA182_1 = input.LA(1);

    			if ((LA182_1==SQL92_RESERVED_UPDATE)) {
    				alt182 = 1;
    			}
    			else if ((LA182_1==REGULAR_ID)) {
    				int LA182_3 = input.LA(2);

    				if (((LA182_3 == REGULAR_ID))) {
    					int LA182_55 = input.LA(3);

    					if (((LA182_55 == REGULAR_ID))) {
    						int LA182_96 = input.LA(4);

    						if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"invalidate")))) {
    							alt182 = 1;
    						}
    					}
    				}
    			}
    			if (alt182 == 1 )
    			{
    				// Here the update index clause is closed before the parallel check begins,
    				// unlike the truncate and drop rules.
    				PushFollow(Follow._update_index_clauses_in_coalesce_table_subpartition4282);
    				update_index_clauses();
    				PopFollow();
    				if (state.failed) return ;
    			}

    			// The parallel check runs whether or not an update index clause was matched, so
    			// coalesce accepts a parallel clause on its own. The lookahead follows the same
    			// rules: the first token must be parallel or noparallel, and only parallel may
    			// take a degree-like token.
    			int alt184 = 2;
    			int LA184_1 = input.LA(1);

    			if ((LA184_1==REGULAR_ID) && (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    				int LA184_7 = input.LA(2);

    				if (((LA184_7==REGULAR_ID) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))))) {
    					int LA184_39 = input.LA(3);

    					if (((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    						alt184 = 1;
    					}
    				}
    				else if (((LA184_7==-1||LA184_7==SEMICOLON||LA184_7==SOLIDUS) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(),"noparallel") || Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))))) {
    					alt184 = 1;
    				}
    				else if (((LA184_7==6||LA184_7==33||LA184_7==LEFT_PAREN||LA184_7==UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel")))) {
    					alt184 = 1;
    				}
    			}
    			if (alt184 == 1 )
    			{
    				PushFollow(Follow._parallel_clause_in_coalesce_table_subpartition4285);
    				parallel_clause();
    				PopFollow();
    				if (state.failed) return ;
    			}
    		}
    		catch (RecognitionException re)
    		{
    			// As in the other rules, the error is reported and the input resynchronised, and
    			// LeaveRule for rule 98 still runs in the finally block.
    			ReportError(re);
    			Recover(input,re);
    		}
    	}
    	finally
    	{
        	LeaveRule("coalesce_table_subpartition", 98);
    	}
    }
    #endregion Rules

    #region Synpreds
	#endregion Synpreds

}

}
