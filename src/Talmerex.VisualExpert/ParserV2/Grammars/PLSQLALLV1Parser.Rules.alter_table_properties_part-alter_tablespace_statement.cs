/*
 * Recognises the property clauses that may follow ALTER TABLE and the head of an ALTER TABLESPACE
 * statement, each grammar rule written as its own recursive-descent method.
 * alter_table_properties_part reads the next token and hands control to one clause rule. Most of
 * these keywords arrive as ordinary identifiers, so it compares their text without regard to case.
 * supplemental_table_logging then splits into the add list rule and the drop list rule. Every rule
 * opens with EnterRule, closes with LeaveRule in a finally block, pushes a follow set around each
 * sub-rule call and checks state.failed afterwards. During speculation a mismatch only sets that
 * flag; at other times each rule reports the error and recovers itself, so its caller sees a
 * normal return.
 */
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Exceptions;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


using System.Collections.Generic;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser 
{
		#region Rules
		// $ANTLR start "alter_table_properties_part"
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("alter_table_properties_part")]
	private void alter_table_properties_part()
	{
		// Paired with the LeaveRule call in the finally block, so the rule is always left, even
		// when a decision below returns early during speculation or an error is recovered.
		EnterRule("alter_table_properties_part", SQL92_RESERVED_REMARK); 
		try 
		{
		    // The starting value never reaches the switch: every branch of the decision below
		    // either assigns a case or returns or throws.
		    int alt393 = 13;
		    try 
		    {
		    	// The decision looks at the type of the next token first. Most clause keywords
		    	// here are not reserved and arrive as REGULAR_ID, so the nested tests tell them
		    	// apart by their text.
		    	int LA393_0 = input.LA(1);
		    	if ( (LA393_0==REGULAR_ID) )
		    	{
		    	    int LA393_1 = input.LA(2);
		    	    // Case 1 is tested first and needs two things: the syntactic predicate must
		    	    // succeed and the word must be one of the ten physical-attribute words. None
		    	    // of those ten words appears in the later tests. So a word such as STORAGE
		    	    // whose predicate fails goes past every branch to the error at the end, not to
		    	    // another clause.
		    	    if ( (EvaluatePredicate(synpred86_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred86_PLSQLALLV1_fragment)) &&
		    	         ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree"))
		    	          || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans"))) )
		    	    {
		    	    	// The physical attributes rule is then called with nothing consumed yet,
		    	    	// so it sees the same word that was tested here.
		    	    	alt393 = 1;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
		    	    {
		    	    	// The comparison ignores case, so NoLogging, NOLOGGING and nologging all
		    	    	// select the logging clause.
		    	    	alt393 = 2;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row")) )
		    	    {
		    	    	// An identifier reading column or row starts a compression clause. The
		    	    	// same case is also reached from two specific token types further down.
		    	    	alt393 = 3;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) )
		    	    {
		    	    	// An ADD word goes to the supplemental logging rule, which makes the ADD
		    	    	// or DROP choice again itself. DROP is reserved and reaches that rule
		    	    	// through a separate branch below.
		    	    	alt393 = 4;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate")) )
		    	    {
		    	    	// The match is on the whole word, so allocate and deallocate never select
		    	    	// each other's case even though one contains the other.
		    	    	alt393 = 5;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate")) )
		    	    {
		    	    	alt393 = 6;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")) )
		    	    {
		    	    	// CACHE and NOCACHE have no clause rule of their own; case 7 matches the
		    	    	// keyword inline.
		    	    	alt393 = 7;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache")) )
		    	    {
		    	    	// Only the word result_cache is checked here. The parenthesised MODE part
		    	    	// that case 8 requires is matched afterwards, so RESULT_CACHE without it
		    	    	// fails there, not here.
		    	    	alt393 = 8;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upgrade")) )
		    	    {
		    	    	alt393 = 9;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimize")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nominimize")) )
		    	    {
		    	    	// MINIMIZE and NOMINIMIZE select the records-per-block rule, which checks
		    	    	// the word again and then expects its closing keyword.
		    	    	alt393 = 10;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
		    	    {
		    	    	// PARALLEL and NOPARALLEL both go to the parallel clause; any degree that
		    	    	// follows is left to that rule.
		    	    	alt393 = 11;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
		    	    {
		    	    	// ENABLE and DISABLE both lead to the row movement rule. Any further
		    	    	// wording is checked only by that rule.
		    	    	alt393 = 12;
		    	    }
		    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) )
		    	    {
		    	    	// Both FLASHBACK and NO select the flashback archive rule, so NO is
		    	    	// accepted here only as the start of that clause.
		    	    	alt393 = 13;
		    	    }
		    	    else 
		    	    {
		    	    	// While backtracking, a mismatch sets state.failed and returns instead of
		    	    	// throwing. The speculating caller can then rewind the input and try
		    	    	// another path, and LeaveRule still runs from the finally block.
		    	    	if ((state.backtracking) > 0) {state.failed = true;return;}
		    	    	NoViableAltException nvae_d393s1 =
		    	    	    new NoViableAltException("", 393, 1, input);
		    	    	// Outside speculation this exception is caught by the rule's own handler
		    	    	// at the end, which reports it and resynchronises the input.
		    	    	throw nvae_d393s1;
		    	    }
		    	}
		    	else if ( (LA393_0==SQL92_RESERVED_DROP) )
		    	{
		    	    // DROP is a reserved token type, so it is identified by type alone and sent to
		    	    // the same supplemental logging case as ADD.
		    	    alt393 = 4;
		    	}
		    	else if ( (LA393_0==75)||(LA393_0==84) )
		    	{
		    	    // These two token types are accepted by type alone and lead to the compression
		    	    // case, with no text test.
		    	    alt393 = 3;
		    	}
		    	else 
		    	{
		    	    // Any other token type, including the end of input, cannot start a table
		    	    // property.
		    	    if ((state.backtracking) > 0) {state.failed = true;return;}
		    	    NoViableAltException nvae_d393s0 =
		    	        new NoViableAltException("", 393, 0, input);
		    	    throw nvae_d393s0;
		    	}
		    }
		    finally 
		    {
		    }
		    // Each case calls exactly one clause rule, except cases 7 and 8, which match their
		    // keywords inline.
		    switch (alt393) 
		    {
		        case 1 :
		            // PLSQLALLV1.g:5132:9: ( physical_attributes_clause_blank )=> physical_attributes_clause_blank
		            {
		            	// The pushed follow set tells error recovery which tokens may come after
		            	// this sub-rule. It is popped after every call so that the stack stays in
		            	// step with the nesting of rules.
		            	PushFollow(Follow._physical_attributes_clause_blank_in_alter_table_properties_part6875);
		            	physical_attributes_clause_blank();
		            	PopFollow();
		            	// A sub-rule that failed during speculation leaves state.failed set.
		            	// Returning at once passes that failure up without consuming more input.
		            	if (state.failed) return ;

		            }
		            break;
		        case 2 :
		            // PLSQLALLV1.g:5134:9: ( logging_clause )=> logging_clause
		            {
		            	PushFollow(Follow._logging_clause_in_alter_table_properties_part6880);
		            	logging_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 3 :
		            // PLSQLALLV1.g:5136:9: ( table_compression )=> table_compression
		            {
		            	PushFollow(Follow._table_compression_in_alter_table_properties_part6884);
		            	table_compression();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 4 :
		            // PLSQLALLV1.g:5138:9: ( supplemental_table_logging )=> supplemental_table_logging
		            {
		            	PushFollow(Follow._supplemental_table_logging_in_alter_table_properties_part6888);
		            	// This path takes both ADD and DROP input; the called rule decides between
		            	// them again from the same first token.
		            	supplemental_table_logging();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 5 :
		            // PLSQLALLV1.g:5140:9: ( allocate_extent_clause )=> allocate_extent_clause
		            {
		            	PushFollow(Follow._allocate_extent_clause_in_alter_table_properties_part6892);
		            	allocate_extent_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 6 :
		            // PLSQLALLV1.g:5142:9: ( deallocate_unused_clause )=> deallocate_unused_clause
		            {
		            	PushFollow(Follow._deallocate_unused_clause_in_alter_table_properties_part6896);
		            	deallocate_unused_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 7 :
		            {
		            	// The outer decision has already fixed the word as cache or nocache. This
		            	// inner choice only picks which keyword rule consumes it.
		            	int alt391 = 2;
		            	try 
		            	{
		            	    int LA391_0 = input.LA(1);
		            	    if ( (LA391_0==REGULAR_ID) )
		            	    {
		            	        int LA391_1 = input.LA(2);
		            	        // The test is on the current token's text and needs the whole word
		            	        // to be equal, ignoring case; it is not a prefix match.
		            	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache")) )
		            	        {
		            	            alt391 = 1;
		            	        }
		            	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")) )
		            	        {
		            	            alt391 = 2;
		            	        }
		            	        else 
		            	        {
		            	            if ((state.backtracking) > 0) {state.failed = true;return;}
		            	            NoViableAltException nvae_d391s1 =
		            	                new NoViableAltException("", 391, 1, input);

		            	            throw nvae_d391s1;
		            	        }
		            	    }
		            	    else 
		            	    {
		            	        // Reached only if the next token is not an identifier at all.
		            	        if ((state.backtracking) > 0) {state.failed = true;return;}
		            	        NoViableAltException nvae_d391s0 =
		            	            new NoViableAltException("", 391, 0, input);

		            	        throw nvae_d391s0;
		            	    }
		            	}
		            	finally 
		            	{
		            	}
		            	switch (alt391) 
		            	{
		            	    case 1 :
		            	        {
		            	        	PushFollow(Follow._cache_key_in_alter_table_properties_part6901);
		            	        	cache_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;

		            	        }
		            	        break;
		            	    case 2 :
		            	        {
		            	        	PushFollow(Follow._nocache_key_in_alter_table_properties_part6905);
		            	        	nocache_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;

		            	        }
		            	        break;
		            	}

		            }
		            break;
		        case 8 :
		            // PLSQLALLV1.g:5148:9: ( result_cache_key LEFT_PAREN mode_key )=> result_cache_key LEFT_PAREN mode_key (a= default_key | force_key ) RIGHT_PAREN
		            {
		            	// For RESULT_CACHE (MODE FORCE), tokens are consumed in order:
		            	// result_cache, the left parenthesis, mode, then force through the inner
		            	// choice, then the right parenthesis.
		            	PushFollow(Follow._result_cache_key_in_alter_table_properties_part6910);
		            	result_cache_key();
		            	PopFollow();
		            	if (state.failed) return ;
		            	// Match consumes the expected token or records the error. During
		            	// speculation it sets state.failed instead, and the check on the same line
		            	// returns on that.
		            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_alter_table_properties_part6914); if (state.failed) return ;
		            	PushFollow(Follow._mode_key_in_alter_table_properties_part6916);
		            	mode_key();
		            	PopFollow();
		            	if (state.failed) return ;
		            	// PLSQLALLV1.g:5148:64: (a= default_key | force_key )
		            	int alt392 = 2;
		            	try 
		            	{
		            	    int LA392_0 = input.LA(1);
		            	    // DEFAULT is a reserved token, so it is recognised by type. FORCE is
		            	    // an ordinary identifier, so it is recognised by its text.
		            	    if ( (LA392_0==SQL92_RESERVED_DEFAULT) )
		            	    {
		            	        alt392 = 1;
		            	    }
		            	    else if ( (LA392_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")) )
		            	    {
		            	        alt392 = 2;
		            	    }
		            	    else 
		            	    {
		            	        // Any other word inside the parentheses, such as MODE MANUAL, has
		            	        // no alternative here and fails.
		            	        if ((state.backtracking) > 0) {state.failed = true;return;}
		            	        NoViableAltException nvae_d392s0 =
		            	            new NoViableAltException("", 392, 0, input);

		            	        throw nvae_d392s0;
		            	    }
		            	}
		            	finally 
		            	{
		            	}
		            	switch (alt392) 
		            	{
		            	    case 1 :
		            	        // PLSQLALLV1.g:5148:65: a= default_key
		            	        {
		            	        	PushFollow(Follow._default_key_in_alter_table_properties_part6919);
		            	        	default_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;

		            	        }
		            	        break;
		            	    case 2 :
		            	        // PLSQLALLV1.g:5148:81: force_key
		            	        {
		            	        	PushFollow(Follow._force_key_in_alter_table_properties_part6923);
		            	        	force_key();
		            	        	PopFollow();
		            	        	if (state.failed) return ;

		            	        }
		            	        break;
		            	}

		            	// The closing parenthesis is required; if it is missing, the error is
		            	// raised on this token.
		            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_alter_table_properties_part6926); if (state.failed) return ;

		            }
		            break;
		        case 9 :
		            // PLSQLALLV1.g:5152:11: ( upgrade_table_clause )=> upgrade_table_clause
		            {
		            	PushFollow(Follow._upgrade_table_clause_in_alter_table_properties_part6930);
		            	// The clause rule consumes the whole upgrade clause, including its
		            	// optional parts.
		            	upgrade_table_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 10 :
		            // PLSQLALLV1.g:5154:9: ( records_per_block_clause )=> records_per_block_clause
		            {
		            	PushFollow(Follow._records_per_block_clause_in_alter_table_properties_part6934);
		            	records_per_block_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 11 :
		            // PLSQLALLV1.g:5156:9: ( parallel_clause )=> parallel_clause
		            {
		            	PushFollow(Follow._parallel_clause_in_alter_table_properties_part6938);
		            	parallel_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 12 :
		            // PLSQLALLV1.g:5158:9: ( row_movement_clause )=> row_movement_clause
		            {
		            	PushFollow(Follow._row_movement_clause_in_alter_table_properties_part6942);
		            	row_movement_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;
		        case 13 :
		            // PLSQLALLV1.g:5160:9: ( flashback_archive_clause )=> flashback_archive_clause
		            {
		            	PushFollow(Follow._flashback_archive_clause_in_alter_table_properties_part6946);
		            	// The flashback rule receives either FLASHBACK or NO as its first token
		            	// and must handle both.
		            	flashback_archive_clause();
		            	PopFollow();
		            	if (state.failed) return ;

		            }
		            break;

		    }
		}
		catch (RecognitionException re)
		{
			// Any RecognitionException from this rule or its decisions stops here, including the
			// NoViableAltException thrown above. The error is reported, input is skipped to a
			// token in the follow set, and the method returns normally.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("alter_table_properties_part", SQL92_RESERVED_REMARK);
		}

		return ;
	}
	// $ANTLR end "alter_table_properties_part"


	// $ANTLR start "records_per_block_clause"
	// PLSQLALLV1.g:5182:1: records_per_block_clause : ( minimize_key | nominimize_key ) records_per_block_key ;
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("records_per_block_clause")]
	private void records_per_block_clause()
	{
		// Matches MINIMIZE or NOMINIMIZE followed by whatever records_per_block_key accepts; both
		// parts are required.
		EnterRule("records_per_block_clause", SQL92_RESERVED_REVOKE); 
		try 
		{
		    // PLSQLALLV1.g:5183:3: ( ( minimize_key | nominimize_key ) records_per_block_key )
		    // PLSQLALLV1.g:5183:7: ( minimize_key | nominimize_key ) records_per_block_key
		    {
		    	// PLSQLALLV1.g:5183:7: ( minimize_key | nominimize_key )
		    	int alt394 = 2;
		    	try 
		    	{
		    	    int LA394_0 = input.LA(1);
		    	    // The outer test already requires the text to be minimize or nominimize, so
		    	    // the inner tests only choose which keyword rule to call.
		    	    if ( (LA394_0==REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimize")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nominimize"))) )
		    	    {
		    	        int LA394_1 = input.LA(2);
		    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimize")) )
		    	        {
		    	            alt394 = 1;
		    	        }
		    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nominimize")) )
		    	        {
		    	            alt394 = 2;
		    	        }
		    	        else 
		    	        {
		    	            if ((state.backtracking) > 0) {state.failed = true;return;}
		    	            NoViableAltException nvae_d394s1 =
		    	                new NoViableAltException("", 394, 1, input);

		    	            throw nvae_d394s1;
		    	        }
		    	    }
		    	    else 
		    	    {
		    	        // An identifier with any other text, or a token of another type, ends the
		    	        // rule with a no-viable-alternative error.
		    	        if ((state.backtracking) > 0) {state.failed = true;return;}
		    	        NoViableAltException nvae_d394s0 =
		    	            new NoViableAltException("", 394, 0, input);

		    	        throw nvae_d394s0;
		    	    }
		    	}
		    	finally 
		    	{
		    	}
		    	switch (alt394) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:5183:8: minimize_key
		    	        {
		    	        	PushFollow(Follow._minimize_key_in_records_per_block_clause6956);
		    	        	minimize_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:5183:23: nominimize_key
		    	        {
		    	        	PushFollow(Follow._nominimize_key_in_records_per_block_clause6960);
		    	        	nominimize_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	}

		    	// Called after both alternatives; with no optional part, the rule always ends with
		    	// this keyword.
		    	PushFollow(Follow._records_per_block_key_in_records_per_block_clause6963);
		    	records_per_block_key();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			// After recovery the rule returns as if it had succeeded, and the caller carries on
			// from the token where recovery stopped.
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("records_per_block_clause", SQL92_RESERVED_REVOKE);
		}

		return ;
	}
	// $ANTLR end "records_per_block_clause"


	// $ANTLR start "upgrade_table_clause"
	// PLSQLALLV1.g:5186:1: upgrade_table_clause : upgrade_key ( ( not_key )? including_key data_key )? ( ( column_properties )=> column_properties |) ;
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("upgrade_table_clause")]
	private void upgrade_table_clause()
	{
		// Expects UPGRADE, then an optional NOT INCLUDING DATA or INCLUDING DATA group, then
		// optional column properties.
		EnterRule("upgrade_table_clause", SQL92_RESERVED_SELECT); 
		try 
		{
		    // PLSQLALLV1.g:5187:3: ( upgrade_key ( ( not_key )? including_key data_key )? ( ( column_properties )=> column_properties |) )
		    // PLSQLALLV1.g:5187:8: upgrade_key ( ( not_key )? including_key data_key )? ( ( column_properties )=> column_properties |)
		    {
		    	PushFollow(Follow._upgrade_key_in_upgrade_table_clause6972);
		    	upgrade_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// PLSQLALLV1.g:5188:5: ( ( not_key )? including_key data_key )?
		    	int alt396 = 2;
		    	try 
		    	{
		    	    int LA396_0 = input.LA(1);
		    	    // A NOT token always commits to the optional group, so UPGRADE NOT must be
		    	    // followed by INCLUDING DATA.
		    	    if ( (LA396_0==SQL92_RESERVED_NOT) )
		    	    {
		    	        alt396 = 1;
		    	    }
		    	    else if ( (LA396_0==REGULAR_ID) )
		    	    {
		    	        // Without NOT, the group is entered only when the next two tokens are both
		    	        // identifiers and the first reads including. UPGRADE INCLUDING DATA gives
		    	        // REGULAR_ID, REGULAR_ID and the text including, so the group is taken.
		    	        int LA396_2 = input.LA(2);
		    	        if ( (LA396_2==REGULAR_ID) )
		    	        {
		    	            int LA396_3 = input.LA(3);
		    	            // If the text is anything else, or the second token is not an
		    	            // identifier, the default of 2 stays. The group is skipped and those
		    	            // tokens are left for the column properties decision.
		    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including")) )
		    	            {
		    	                alt396 = 1;
		    	            }
		    	        }
		    	    }
		    	}
		    	finally 
		    	{
		    	}
		    	switch (alt396) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:5188:7: ( not_key )? including_key data_key
		    	        {
		    	        	// PLSQLALLV1.g:5188:7: ( not_key )?
		    	        	int alt395 = 2;
		    	        	try 
		    	        	{
		    	        	    int LA395_0 = input.LA(1);
		    	        	    // Inside the group NOT is optional; the outer decision may have
		    	        	    // entered it on INCLUDING alone.
		    	        	    if ( (LA395_0==SQL92_RESERVED_NOT) )
		    	        	    {
		    	        	        alt395 = 1;
		    	        	    }
		    	        	}
		    	        	finally 
		    	        	{
		    	        	}
		    	        	switch (alt395) 
		    	        	{
		    	        	    case 1 :
		    	        	        // PLSQLALLV1.g:0:0: not_key
		    	        	        {
		    	        	        	PushFollow(Follow._not_key_in_upgrade_table_clause6975);
		    	        	        	not_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;

		    	        	}

		    	        	// Once the group is chosen, INCLUDING and DATA are both required in
		    	        	// this order.
		    	        	PushFollow(Follow._including_key_in_upgrade_table_clause6978);
		    	        	including_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._data_key_in_upgrade_table_clause6980);
		    	        	data_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;

		    	}

		    	// PLSQLALLV1.g:5189:5: ( ( column_properties )=> column_properties |)
		    	int alt397 = 2;
		    	try 
		    	{
		    		// The column properties choice is made by a prediction object that can look as
		    		// far ahead as it needs. A NoViableAltException from it is passed on unchanged
		    		// to this rule's handler.
		    		alt397 = dfa397.Predict(input);
		    	}
		    	catch (NoViableAltException nvae) 
		    	{
		    		throw;
		    	}
		    	switch (alt397) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:5189:8: ( column_properties )=> column_properties
		    	        {
		    	        	PushFollow(Follow._column_properties_in_upgrade_table_clause6984);
		    	        	column_properties();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	    // Choosing nothing is valid: the clause may end right after UPGRADE or after
		    	    // its INCLUDING DATA group.
		    	    case 2 :
		    	        {
		    	        }
		    	        break;

		    	}

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("upgrade_table_clause", SQL92_RESERVED_SELECT);
		}

		return ;
	}
	// $ANTLR end "upgrade_table_clause"


	// $ANTLR start "supplemental_table_logging"
	// PLSQLALLV1.g:5196:1: supplemental_table_logging : ( add_key add_supplemental_log_list | drop_key drop_supplemental_log_list ) ;
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("supplemental_table_logging")]
	private void supplemental_table_logging()
	{
		// Splits on the first token only. ADD is an identifier matched by its text; DROP is a
		// reserved token matched by its type.
		EnterRule("supplemental_table_logging", SQL92_RESERVED_SIZE); 
		try 
		{
		    // PLSQLALLV1.g:5197:8: ( add_key add_supplemental_log_list | drop_key drop_supplemental_log_list )
		    {
		    	int alt398 = 2;
		    	try 
		    	{
		    	    int LA398_0 = input.LA(1);
		    	    if ( (LA398_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) )
		    	    {
		    	        alt398 = 1;
		    	    }
		    	    else if ( (LA398_0==SQL92_RESERVED_DROP) )
		    	    {
		    	        alt398 = 2;
		    	    }
		    	    else 
		    	    {
		    	        // Any other first token cannot start supplemental logging.
		    	        if ((state.backtracking) > 0) {state.failed = true;return;}
		    	        NoViableAltException nvae_d398s0 =
		    	            new NoViableAltException("", 398, 0, input);

		    	        throw nvae_d398s0;
		    	    }
		    	}
		    	finally 
		    	{
		    	}
		    	switch (alt398) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:5197:9: add_key add_supplemental_log_list
		    	        {
		    	        	// Both branches consume the keyword first and leave the repeated
		    	        	// SUPPLEMENTAL LOG part to the list rule.
		    	        	PushFollow(Follow._add_key_in_supplemental_table_logging6994);
		    	        	add_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._add_supplemental_log_list_in_supplemental_table_logging6996);
		    	        	add_supplemental_log_list();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:5197:19: drop_key drop_supplemental_log_list
		    	        {
		    	        	PushFollow(Follow._drop_key_in_supplemental_table_logging7000);
		    	        	drop_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._drop_supplemental_log_list_in_supplemental_table_logging7002);
		    	        	drop_supplemental_log_list();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	}

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("supplemental_table_logging", SQL92_RESERVED_SIZE);
		}

		return ;
	}
	// $ANTLR end "supplemental_table_logging"


	// $ANTLR start "add_supplemental_log_list"
	// PLSQLALLV1.g:5200:1: add_supplemental_log_list : supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) ( COMMA supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) )* ;
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("add_supplemental_log_list")]
	private void add_supplemental_log_list()
	{
		// Expects at least one entry. Each entry repeats SUPPLEMENTAL LOG before its clause, and
		// further entries are separated by commas.
		EnterRule("add_supplemental_log_list", SQL92_RESERVED_SUBTYPE); 
		try 
		{
		    // PLSQLALLV1.g:5201:3: ( supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) ( COMMA supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) )* )
		    // PLSQLALLV1.g:5201:8: supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) ( COMMA supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) )*
		    {
		    	PushFollow(Follow._supplemental_key_in_add_supplemental_log_list7011);
		    	supplemental_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._log_key_in_add_supplemental_log_list7013);
		    	log_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// PLSQLALLV1.g:5202:7: ( supplemental_log_grp_clause | supplemental_id_key_clause )
		    	int alt399 = 2;
		    	try 
		    	{
		    	    // GROUP is reserved and recognised by type, choosing a log group clause. DATA
		    	    // is an ordinary identifier recognised by text, choosing an identification key
		    	    // clause.
		    	    int LA399_0 = input.LA(1);
		    	    if ( (LA399_0==SQL92_RESERVED_GROUP) )
		    	    {
		    	        alt399 = 1;
		    	    }
		    	    else if ( (LA399_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data")) )
		    	    {
		    	        alt399 = 2;
		    	    }
		    	    else 
		    	    {
		    	        if ((state.backtracking) > 0) {state.failed = true;return;}
		    	        NoViableAltException nvae_d399s0 =
		    	            new NoViableAltException("", 399, 0, input);

		    	        throw nvae_d399s0;
		    	    }
		    	}
		    	finally 
		    	{
		    	}
		    	switch (alt399) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:5202:9: supplemental_log_grp_clause
		    	        {
		    	        	PushFollow(Follow._supplemental_log_grp_clause_in_add_supplemental_log_list7016);
		    	        	supplemental_log_grp_clause();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:5202:38: supplemental_id_key_clause
		    	        {
		    	        	PushFollow(Follow._supplemental_id_key_clause_in_add_supplemental_log_list7020);
		    	        	supplemental_id_key_clause();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	}

		    	// PLSQLALLV1.g:5203:7: ( COMMA supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause ) )*
		    	try 
		    	{
		    	    // Loops once per comma. The next token decides before anything is consumed, so
		    	    // a list without commas leaves the loop at once.
		    	    while ( true )
		    	    {
		    	        int alt401 = 2;
		    	        try 
		    	        {
		    	            int LA401_0 = input.LA(1);
		    	            if ( (LA401_0==COMMA) )
		    	            {
		    	                alt401 = 1;
		    	            }

		    	        }
		    	        finally 
		    	        {
		    	        }
		    	        // Any token that is not a comma ends the list and is left for the caller.
		    	        if ( alt401 != 1 )
		    	        {
		    	            break;
		    	        }
		    	        // PLSQLALLV1.g:5203:9: COMMA supplemental_key log_key ( supplemental_log_grp_clause | supplemental_id_key_clause )
		    	        {
		    	        	// For ADD SUPPLEMENTAL LOG GROUP ..., SUPPLEMENTAL LOG DATA ..., the
		    	        	// first entry is read before the loop. This body then runs once and
		    	        	// takes the DATA branch.
		    	        	Match(input,COMMA,Follow._COMMA_in_add_supplemental_log_list7024); if (state.failed) return ;
		    	        	PushFollow(Follow._supplemental_key_in_add_supplemental_log_list7027);
		    	        	supplemental_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._log_key_in_add_supplemental_log_list7029);
		    	        	log_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	// PLSQLALLV1.g:5204:15: ( supplemental_log_grp_clause | supplemental_id_key_clause )
		    	        	int alt400 = 2;
		    	        	try 
		    	        	{
		    	        	    // The same GROUP or DATA test as for the first entry, made again
		    	        	    // for every later entry.
		    	        	    int LA400_0 = input.LA(1);
		    	        	    if ( (LA400_0==SQL92_RESERVED_GROUP) )
		    	        	    {
		    	        	        alt400 = 1;
		    	        	    }
		    	        	    else if ( (LA400_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data")) )
		    	        	    {
		    	        	        alt400 = 2;
		    	        	    }
		    	        	    else 
		    	        	    {
		    	        	        if ((state.backtracking) > 0) {state.failed = true;return;}
		    	        	        NoViableAltException nvae_d400s0 =
		    	        	            new NoViableAltException("", 400, 0, input);

		    	        	        throw nvae_d400s0;
		    	        	    }
		    	        	}
		    	        	finally 
		    	        	{
		    	        	}
		    	        	switch (alt400) 
		    	        	{
		    	        	    case 1 :
		    	        	        // PLSQLALLV1.g:5204:19: supplemental_log_grp_clause
		    	        	        {
		    	        	        	PushFollow(Follow._supplemental_log_grp_clause_in_add_supplemental_log_list7032);
		    	        	        	supplemental_log_grp_clause();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;
		    	        	    case 2 :
		    	        	        // PLSQLALLV1.g:5204:46: supplemental_id_key_clause
		    	        	        {
		    	        	        	PushFollow(Follow._supplemental_id_key_clause_in_add_supplemental_log_list7036);
		    	        	        	supplemental_id_key_clause();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;
		    	        	}


		    	        }
		    	    }

		    	}
		    	finally 
		    	{
		    	}

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("add_supplemental_log_list", SQL92_RESERVED_SUBTYPE);
		}

		return ;
	}
	// $ANTLR end "add_supplemental_log_list"


	// $ANTLR start "drop_supplemental_log_list"
	// PLSQLALLV1.g:5208:1: drop_supplemental_log_list : supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) ( COMMA supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) )* ;
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("drop_supplemental_log_list")]
	private void drop_supplemental_log_list()
	{
		// Mirrors the add list, except that a dropped group is given by GROUP followed by its name
		// instead of a full group clause.
		EnterRule("drop_supplemental_log_list", SQL92_RESERVED_TABLE); 
		try 
		{
		    // PLSQLALLV1.g:5209:3: ( supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) ( COMMA supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) )* )
		    // PLSQLALLV1.g:5209:8: supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) ( COMMA supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) )*
		    {
		    	PushFollow(Follow._supplemental_key_in_drop_supplemental_log_list7048);
		    	supplemental_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._log_key_in_drop_supplemental_log_list7050);
		    	log_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// PLSQLALLV1.g:5210:7: ( group_key log_group_name | supplemental_id_key_clause )
		    	int alt402 = 2;
		    	try 
		    	{
		    	    int LA402_0 = input.LA(1);
		    	    if ( (LA402_0==SQL92_RESERVED_GROUP) )
		    	    {
		    	        alt402 = 1;
		    	    }
		    	    else if ( (LA402_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data")) )
		    	    {
		    	        alt402 = 2;
		    	    }
		    	    else 
		    	    {
		    	        if ((state.backtracking) > 0) {state.failed = true;return;}
		    	        NoViableAltException nvae_d402s0 =
		    	            new NoViableAltException("", 402, 0, input);

		    	        throw nvae_d402s0;
		    	    }
		    	}
		    	finally 
		    	{
		    	}
		    	switch (alt402) 
		    	{
		    	    case 1 :
		    	        // PLSQLALLV1.g:5210:9: group_key log_group_name
		    	        {
		    	        	// Consumes GROUP, then only the name of the log group to drop.
		    	        	PushFollow(Follow._group_key_in_drop_supplemental_log_list7053);
		    	        	group_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._log_group_name_in_drop_supplemental_log_list7055);
		    	        	log_group_name();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	    case 2 :
		    	        // PLSQLALLV1.g:5210:36: supplemental_id_key_clause
		    	        {
		    	        	PushFollow(Follow._supplemental_id_key_clause_in_drop_supplemental_log_list7059);
		    	        	supplemental_id_key_clause();
		    	        	PopFollow();
		    	        	if (state.failed) return ;

		    	        }
		    	        break;
		    	}

		    	// PLSQLALLV1.g:5211:7: ( COMMA supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause ) )*
		    	try 
		    	{
		    	    // A comma commits to another full entry. DROP SUPPLEMENTAL LOG DATA ..., with
		    	    // nothing after the comma fails in supplemental_key.
		    	    while ( true )
		    	    {
		    	        int alt404 = 2;
		    	        try 
		    	        {
		    	            int LA404_0 = input.LA(1);
		    	            if ( (LA404_0==COMMA) )
		    	            {
		    	                alt404 = 1;
		    	            }

		    	        }
		    	        finally 
		    	        {
		    	        }
		    	        if ( alt404 != 1 )
		    	        {
		    	            break;
		    	        }
		    	        // PLSQLALLV1.g:5211:9: COMMA supplemental_key log_key ( group_key log_group_name | supplemental_id_key_clause )
		    	        {
		    	        	Match(input,COMMA,Follow._COMMA_in_drop_supplemental_log_list7063); if (state.failed) return ;
		    	        	PushFollow(Follow._supplemental_key_in_drop_supplemental_log_list7066);
		    	        	supplemental_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	PushFollow(Follow._log_key_in_drop_supplemental_log_list7068);
		    	        	log_key();
		    	        	PopFollow();
		    	        	if (state.failed) return ;
		    	        	// PLSQLALLV1.g:5212:15: ( group_key log_group_name | supplemental_id_key_clause )
		    	        	int alt403 = 2;
		    	        	try 
		    	        	{
		    	        	    // The same GROUP or DATA test as before the loop decides the form
		    	        	    // of each later entry.
		    	        	    int LA403_0 = input.LA(1);
		    	        	    if ( (LA403_0==SQL92_RESERVED_GROUP) )
		    	        	    {
		    	        	        alt403 = 1;
		    	        	    }
		    	        	    else if ( (LA403_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data")) )
		    	        	    {
		    	        	        alt403 = 2;
		    	        	    }
		    	        	    else 
		    	        	    {
		    	        	        if ((state.backtracking) > 0) {state.failed = true;return;}
		    	        	        NoViableAltException nvae_d403s0 =
		    	        	            new NoViableAltException("", 403, 0, input);

		    	        	        throw nvae_d403s0;
		    	        	    }
		    	        	}
		    	        	finally 
		    	        	{
		    	        	}
		    	        	switch (alt403) 
		    	        	{
		    	        	    case 1 :
		    	        	        // PLSQLALLV1.g:5212:19: group_key log_group_name
		    	        	        {
		    	        	        	PushFollow(Follow._group_key_in_drop_supplemental_log_list7071);
		    	        	        	group_key();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;
		    	        	        	PushFollow(Follow._log_group_name_in_drop_supplemental_log_list7073);
		    	        	        	log_group_name();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;
		    	        	    case 2 :
		    	        	        // PLSQLALLV1.g:5212:46: supplemental_id_key_clause
		    	        	        {
		    	        	        	PushFollow(Follow._supplemental_id_key_clause_in_drop_supplemental_log_list7077);
		    	        	        	supplemental_id_key_clause();
		    	        	        	PopFollow();
		    	        	        	if (state.failed) return ;

		    	        	        }
		    	        	        break;
		    	        	}


		    	        }
		    	    }

		    	}
		    	finally 
		    	{
		    	}

		    }

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("drop_supplemental_log_list", SQL92_RESERVED_TABLE);
		}

		return ;
	}
	// $ANTLR end "drop_supplemental_log_list"


	// $ANTLR start "alter_tablespace_statement"
	// PLSQLALLV1.g:5232:1: alter_tablespace_statement : alter_key tablespace_key tablespace_name alter_tablespace_options ;
	/// <exception cref="RecognitionException">if the input stream does not match what is expected.</exception>
	[GrammarRuleAttribute("alter_tablespace_statement")]
	private void alter_tablespace_statement()
	{
		// Requires all four parts in order. If a part fails during speculation, the rule returns
		// before trying the later ones.
		EnterRule("alter_tablespace_statement", SQL92_RESERVED_THE); 
		try 
		{
		    // PLSQLALLV1.g:5233:3: ( alter_key tablespace_key tablespace_name alter_tablespace_options )
		    // PLSQLALLV1.g:5233:8: alter_key tablespace_key tablespace_name alter_tablespace_options
		    {
		    	PushFollow(Follow._alter_key_in_alter_tablespace_statement7094);
		    	alter_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._tablespace_key_in_alter_tablespace_statement7096);
		    	tablespace_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._tablespace_name_in_alter_tablespace_statement7098);
		    	tablespace_name();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// Everything after the tablespace name is handed to the options rule.
		    	PushFollow(Follow._alter_tablespace_options_in_alter_tablespace_statement7100);
		    	alter_tablespace_options();
		    	PopFollow();
		    	if (state.failed) return ;

		    }

		}
		catch (RecognitionException re)
		{
			// Errors anywhere in the statement are reported and recovered here, so the caller
			// continues after the resynchronisation point.
			ReportError(re);
			Recover(input,re);
		}
		finally 
		{
			LeaveRule("alter_tablespace_statement", SQL92_RESERVED_THE);
		}

		return ;
	}
	// $ANTLR end "alter_tablespace_statement"
	#endregion Rules
}
}
