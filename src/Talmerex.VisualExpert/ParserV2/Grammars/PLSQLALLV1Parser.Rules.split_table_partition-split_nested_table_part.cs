/*
 * Recognises a partition-split clause by recursive descent. split_table_partition reads the split
 * keyword, the partition name and a required AT or VALUES bound list. It then tries a fixed
 * sequence of optional tails: INTO targets, nested-table parts, dependent tables, index updates
 * and parallel options. Each optional piece is chosen by peeking one to four tokens ahead with
 * input.LA; words lexed as REGULAR_ID are also checked by a case-insensitive text test on the
 * current token. into_range_list_partition_combined reads two target descriptions through
 * range_list_partition_desc_combined, which uses range_list_values_clause_combined to tell range
 * bounds from list bounds, and split_nested_table_part recurses for nested and sibling
 * nested-table splits. All methods share the parser's input stream, follow-set stack and state;
 * during backtracking a failure sets state.failed and unwinds through early returns.
 */
using System.Collections.Generic;
using System.Collections;
using System.CodeDom.Compiler;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "split_table_partition"
    [GrammarRule("split_table_partition")]
    private void split_table_partition()
    {
        // EnterRule here and LeaveRule in the finally block bracket every exit, including each
        // early return on state.failed, so the two calls always stay paired.
        EnterRule("split_table_partition", 88);
        try
    	{
    		// PushFollow records which tokens may follow split_key for error recovery. PopFollow
    		// runs before the failure check, so the follow stack stays balanced even when the
    		// sub-rule fails.
    		PushFollow(Follow._split_key_in_split_table_partition3971);
    		split_key();
    		PopFollow();
    		if (state.failed) return ;

    		PushFollow(Follow._partition_extended_name_in_split_table_partition3973);
    		partition_extended_name();
    		PopFollow();
    		if (state.failed) return ;

    		// The bound is required. alt12 is either set to a branch or the method leaves, so the
    		// bound can never be skipped silently.
    		int alt12 = 2;
    		int LA12_0 = input.LA(1);
    		// "at" has no token type of its own, so it is recognised as a REGULAR_ID whose text
    		// matches case-insensitively. For example, "AT (" and "at (" both select branch 1.
    		if ( ((LA12_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "at"))) )
    		{
    		    alt12 = 1;
    		}
    		else if ( (LA12_0 == SQL92_RESERVED_VALUES) )
    		{
    		    alt12 = 2;
    		}
    		else 
    		{
    		    // While backtracking, failure is signalled through state.failed so the caller can
    		    // try another alternative. Otherwise a NoViableAltException is thrown and handled
    		    // by the catch below.
    		    if (state.backtracking > 0) {state.failed = true; return ;}

    		    NoViableAltException nvae_d12s0 =
    		        new NoViableAltException("", 194, 0, input);

    		    throw nvae_d12s0;
    		}
    		switch (alt12) 
    		{
    		    // The AT and VALUES branches have the same shape, a parenthesised constant_list,
    		    // and differ only in the leading keyword rule.
    		    case 1 :
    		        PushFollow(Follow._at_key_in_split_table_partition3978);
    		        at_key();
    		        PopFollow();
    		        if (state.failed) return ;

    		        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_split_table_partition3980);if (state.failed) return ;

    		        PushFollow(Follow._constant_list_in_split_table_partition3982);
    		        constant_list();
    		        PopFollow();
    		        if (state.failed) return ;

    		        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_split_table_partition3984);if (state.failed) return ;
    		        break;
    		    case 2 :
    		        PushFollow(Follow._values_key_in_split_table_partition3990);
    		        values_key();
    		        PopFollow();
    		        if (state.failed) return ;

    		        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_split_table_partition3992);if (state.failed) return ;

    		        PushFollow(Follow._constant_list_in_split_table_partition3994);
    		        constant_list();
    		        PopFollow();
    		        if (state.failed) return ;

    		        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_split_table_partition3996);if (state.failed) return ;
    		        break;

    		}
    		// The optional tails below are tested in this fixed order. Each is looked for only
    		// after the previous one has been consumed or skipped, so a tail written earlier than
    		// its turn is not matched here.
    		int alt13 = 2;
    		int LA13_0 = input.LA(1);
    		if ( (LA13_0 == SQL92_RESERVED_INTO) )
    		{
    		    alt13 = 1;
    		}
    		switch (alt13) 
    		{
    		    case 1 :
    		        PushFollow(Follow._into_range_list_partition_combined_in_split_table_partition4002);
    		        into_range_list_partition_combined();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}
    		// A nested-table split needs a REGULAR_ID followed by TABLE. The words "disable" and
    		// "enable" pass the first text test, but every path that sets alt14 to 1 also requires
    		// "nested", so input such as "ENABLE TABLE" leaves this clause skipped.
    		int alt14 = 2;
    		int LA14_0 = input.LA(1);
    		if ( (LA14_0 == REGULAR_ID) )
    		{
    		    int LA14_1 = input.LA(2);
    		    if ( (LA14_1 == SQL92_RESERVED_TABLE && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
    		    {
    		        int LA14_2 = input.LA(3);
    		        bool nestedFollows = false;
    		        // The third token is checked against a fixed set of token types, REGULAR_ID
    		        // and several keyword types, before the "nested" text test decides.
    		        if ( (LA14_2 == 24 || LA14_2 == 45 || (LA14_2 >= PLSQL_NON_RESERVED_PIVOT && LA14_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA14_2 == 79 || LA14_2 == REGULAR_ID || LA14_2 == 144 || (LA14_2 >= SQL92_RESERVED_CURRENT && LA14_2 <= SQL92_RESERVED_CURSOR) || LA14_2 == SQL92_RESERVED_DELETE || (LA14_2 >= SQL92_RESERVED_END && LA14_2 <= SQL92_RESERVED_FETCH) || (LA14_2 >= SQL92_RESERVED_PRIOR && LA14_2 <= SQL92_RESERVED_PROCEDURE) || LA14_2 == SQL92_RESERVED_SUBTYPE || LA14_2 == SQL92_RESERVED_TRUE) )
    		        {
    		            nestedFollows = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested");
    		        }
    		        if ( (nestedFollows) )
    		        {
    		            alt14 = 1;
    		        }
    		        else if ( (LA14_2 == PLSQL_RESERVED_LOCK && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
    		        {
    		            int LA14_3 = input.LA(4);
    		            if ( ((LA14_3 == PERIOD || LA14_3 == SQL92_RESERVED_INTO) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
    		            {
    		                alt14 = 1;
    		            }
    		        }
    		    }
    		}
    		switch (alt14) 
    		{
    		    case 1 :
    		        PushFollow(Follow._split_nested_table_part_in_split_table_partition4005);
    		        split_nested_table_part();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}
    		// Dependent tables need three tokens: two REGULAR_IDs then '(', with the first word
    		// reading "dependent". Any other shape leaves alt15 at 2 and the clause is skipped.
    		int alt15 = 2;
    		int LA15_0 = input.LA(1);
    		if ( (LA15_0 == REGULAR_ID) )
    		{
    		    int LA15_1 = input.LA(2);
    		    if ( (LA15_1 == REGULAR_ID) )
    		    {
    		        int LA15_2 = input.LA(3);
    		        if ( (LA15_2 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dependent")) )
    		        {
    		            alt15 = 1;
    		        }
    		    }
    		}
    		switch (alt15) 
    		{
    		    case 1 :
    		        PushFollow(Follow._dependent_tables_clause_in_split_table_partition4008);
    		        dependent_tables_clause();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}
    		// The index-update clause starts either with the reserved UPDATE token, or with three
    		// REGULAR_IDs whose first reads "invalidate".
    		int alt16 = 2;
    		int LA16_0 = input.LA(1);
    		if ( (LA16_0 == SQL92_RESERVED_UPDATE) )
    		{
    		    alt16 = 1;
    		}
    		else if ( (LA16_0 == REGULAR_ID) )
    		{
    		    int LA16_2 = input.LA(2);
    		    if ( (LA16_2 == REGULAR_ID) )
    		    {
    		        int LA16_3 = input.LA(3);
    		        if ( (LA16_3 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invalidate")) )
    		        {
    		            alt16 = 1;
    		        }
    		    }
    		}
    		switch (alt16) 
    		{
    		    case 1 :
    		        PushFollow(Follow._update_index_clauses_in_split_table_partition4011);
    		        update_index_clauses();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}
    		// The first word must read one of four words, but only "parallel" or "noparallel" ever
    		// set alt17. So "disable" or "enable" here leaves the parallel clause unmatched.
    		int alt17 = 2;
    		int LA17_0 = input.LA(1);
    		if ( (LA17_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
    		{
    		    int LA17_1 = input.LA(2);
    		    // When a second word follows, either parallel word selects the clause.
    		    if ( (LA17_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
    		    {
    		        int LA17_3 = input.LA(3);
    		        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
    		        {
    		            alt17 = 1;
    		        }
    		    }
    		    else if ( ((LA17_1 == -1 || LA17_1 == SEMICOLON || LA17_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel"))) )
    		    {
    		        alt17 = 1;
    		    }
    		    else if ( ((LA17_1 == 6 || LA17_1 == 33 || LA17_1 == LEFT_PAREN || LA17_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
    		    {
    		        alt17 = 1;
    		    }
    		}
    		switch (alt17) 
    		{
    		    case 1 :
    		        PushFollow(Follow._parallel_clause_in_split_table_partition4014);
    		        parallel_clause();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}

        }
        catch (RecognitionException e) 
    	{
            // Recover skips tokens until it reaches one in the current follow set, so parsing
            // resumes after a malformed clause rather than abandoning the whole input.
            ReportError(e);
            Recover(input,e);
    	}
        finally
    	{
            LeaveRule("split_table_partition", 88);
    	}
        return ;
    }
    // $ANTLR end "split_table_partition"


    // $ANTLR start "into_range_list_partition_combined"
    [GrammarRule("into_range_list_partition_combined")]
    private void into_range_list_partition_combined()
    {
        // Requires exactly two descriptions inside the parentheses. A third one fails, because
        // after the second description the next token must be RIGHT_PAREN, not COMMA.
        EnterRule("into_range_list_partition_combined", 89);
        try
    	{
    		PushFollow(Follow._into_key_in_into_range_list_partition_combined4028);
    		into_key();
    		PopFollow();
    		if (state.failed) return ;

    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_into_range_list_partition_combined4030);if (state.failed) return ;

    		PushFollow(Follow._range_list_partition_desc_combined_in_into_range_list_partition_combined4032);
    		range_list_partition_desc_combined();
    		PopFollow();
    		if (state.failed) return ;

    		// The comma is matched once, not in a loop, so the two-target shape is fixed.
    		Match(input,COMMA,Follow._COMMA_in_into_range_list_partition_combined4034);if (state.failed) return ;

    		PushFollow(Follow._range_list_partition_desc_combined_in_into_range_list_partition_combined4036);
    		range_list_partition_desc_combined();
    		PopFollow();
    		if (state.failed) return ;

    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_into_range_list_partition_combined4038);if (state.failed) return ;

        }
        catch (RecognitionException e) 
    	{
            ReportError(e);
            Recover(input,e);
    	}
        finally
    	{
            // LeaveRule runs on success, on an early failure return and after recovery alike.
            LeaveRule("into_range_list_partition_combined", 89);
    	}
        return ;
    }
    // $ANTLR end "into_range_list_partition_combined"


    // $ANTLR start "range_list_partition_desc_combined"
    [GrammarRule("range_list_partition_desc_combined")]
    private void range_list_partition_desc_combined()
    {
        EnterRule("range_list_partition_desc_combined", 90);
        try
    	{
    		// After the partition keyword, the partition name is optional.
    		PushFollow(Follow._partition_key_in_range_list_partition_desc_combined4047);
    		partition_key();
    		PopFollow();
    		if (state.failed) return ;

    		// A name is taken when the next token is one of the listed keyword token types, or a
    		// REGULAR_ID whose text is none of the excluded words.
    		int alt18 = 2;
    		int LA18_0 = input.LA(1);
    		if ( (LA18_0 == 24 || LA18_0 == 45 || (LA18_0 >= PLSQL_NON_RESERVED_PIVOT && LA18_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA18_0 == PLSQL_RESERVED_LOCK || (LA18_0 >= SQL92_RESERVED_CURRENT && LA18_0 <= SQL92_RESERVED_CURSOR) || LA18_0 == SQL92_RESERVED_DELETE || (LA18_0 >= SQL92_RESERVED_EXCEPTION && LA18_0 <= SQL92_RESERVED_FETCH) || LA18_0 == SQL92_RESERVED_PRIOR || LA18_0 == SQL92_RESERVED_TRUE) )
    		{
    		    alt18 = 1;
    		}
    		else if ( (LA18_0 == REGULAR_ID) )
    		{
    		    int LA18_3 = input.LA(2);
    		    // The excluded words keep attribute keywords from being read as the partition
    		    // name. For example, "PARTITION tablespace ts" reads no name, while "PARTITION p1
    		    // tablespace ts" takes p1 as the name.
    		    if ( (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id")
    		        && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans")
    		        && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartitions") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")
    		        && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")
    		        && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")
    		        && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
    		    {
    		        alt18 = 1;
    		    }
    		}
    		switch (alt18) 
    		{
    		    case 1 :
    		        PushFollow(Follow._partition_name_in_range_list_partition_desc_combined4049);
    		        partition_name();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}
    		// Bounds are optional: the values clause is entered only when the next token is
    		// VALUES.
    		int alt19 = 2;
    		int LA19_0 = input.LA(1);
    		if ( (LA19_0 == SQL92_RESERVED_VALUES) )
    		{
    		    alt19 = 1;
    		}
    		switch (alt19) 
    		{
    		    case 1 :
    		        PushFollow(Follow._range_list_values_clause_combined_in_range_list_partition_desc_combined4052);
    		        range_list_values_clause_combined();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}

    		// table_partition_description_blank is called unconditionally, whatever token follows.
    		PushFollow(Follow._table_partition_description_blank_in_range_list_partition_desc_combined4055);
    		table_partition_description_blank();
    		PopFollow();
    		if (state.failed) return ;

    		// A three-way choice with a default. '(' opens subpartition_options, a word reading
    		// "subpartitions" leads to hash_subparts_by_quantity, and anything else leaves alt20
    		// at 3, so no subpartition part is read.
    		int alt20 = 3;
    		int LA20_0 = input.LA(1);
    		if ( (LA20_0 == LEFT_PAREN) )
    		{
    		    alt20 = 1;
    		}
    		else if ( (LA20_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartitions")) )
    		{
    		    alt20 = 2;
    		}
    		switch (alt20) 
    		{
    		    case 1 :
    		        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_range_list_partition_desc_combined4062);if (state.failed) return ;

    		        PushFollow(Follow._subpartition_options_in_range_list_partition_desc_combined4067);
    		        subpartition_options();
    		        PopFollow();
    		        if (state.failed) return ;

    		        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_range_list_partition_desc_combined4071);if (state.failed) return ;
    		        break;
    		    case 2 :
    		        PushFollow(Follow._hash_subparts_by_quantity_in_range_list_partition_desc_combined4077);
    		        hash_subparts_by_quantity();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}

        }
        catch (RecognitionException e) 
    	{
            ReportError(e);
            Recover(input,e);
    	}
        finally
    	{
            LeaveRule("range_list_partition_desc_combined", 90);
    	}
        return ;
    }
    // $ANTLR end "range_list_partition_desc_combined"


    // $ANTLR start "range_list_values_clause_combined"
    [GrammarRule("range_list_values_clause_combined")]
    private void range_list_values_clause_combined()
    {
        EnterRule("range_list_values_clause_combined", 91);
        try
    	{
    		// Both alternatives begin with VALUES, so the second token decides. A REGULAR_ID
    		// selects range_values_clause and '(' selects list_values_clause; for example, "VALUES
    		// (" goes to the list rule.
    		int alt21 = 2;
    		int LA21_0 = input.LA(1);
    		if ( (LA21_0 == SQL92_RESERVED_VALUES) )
    		{
    		    int LA21_1 = input.LA(2);
    		    if ( (LA21_1 == REGULAR_ID) )
    		    {
    		        alt21 = 1;
    		    }
    		    else if ( (LA21_1 == LEFT_PAREN) )
    		    {
    		        alt21 = 2;
    		    }
    		    else 
    		    {
    		        // Any other second token is a syntax error. The numbers given to
    		        // NoViableAltException identify the decision and state for the report.
    		        if (state.backtracking > 0) {state.failed = true; return ;}

    		        NoViableAltException nvae_d21s1 =
    		            new NoViableAltException("", 203, 1, input);

    		        throw nvae_d21s1;
    		    }
    		}
    		else 
    		{
    		    // A first token other than VALUES takes the same error path, with state 0 instead
    		    // of 1.
    		    if (state.backtracking > 0) {state.failed = true; return ;}

    		    NoViableAltException nvae_d21s0 =
    		        new NoViableAltException("", 203, 0, input);

    		    throw nvae_d21s0;
    		}
    		switch (alt21) 
    		{
    		    case 1 :
    		        PushFollow(Follow._range_values_clause_in_range_list_values_clause_combined4095);
    		        range_values_clause();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;
    		    case 2 :
    		        PushFollow(Follow._list_values_clause_in_range_list_values_clause_combined4100);
    		        list_values_clause();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}

        }
        catch (RecognitionException e) 
    	{
            ReportError(e);
            Recover(input,e);
    	}
        finally
    	{
            LeaveRule("range_list_values_clause_combined", 91);
    	}
        return ;
    }
    // $ANTLR end "range_list_values_clause_combined"


    // $ANTLR start "split_nested_table_part"
    [GrammarRule("split_nested_table_part")]
    private void split_nested_table_part()
    {
        // Reads NESTED TABLE, a column name, INTO, and then two partition specs in parentheses. It
        // recurses both for a nested split inside the parentheses and for a sibling split after
        // them.
        EnterRule("split_nested_table_part", 92);
        try
    	{
    		PushFollow(Follow._nested_key_in_split_nested_table_part4112);
    		nested_key();
    		PopFollow();
    		if (state.failed) return ;

    		PushFollow(Follow._table_key_in_split_nested_table_part4114);
    		table_key();
    		PopFollow();
    		if (state.failed) return ;

    		PushFollow(Follow._column_name_in_split_nested_table_part4116);
    		column_name();
    		PopFollow();
    		if (state.failed) return ;

    		PushFollow(Follow._into_key_in_split_nested_table_part4118);
    		into_key();
    		PopFollow();
    		if (state.failed) return ;

    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_split_nested_table_part4120);if (state.failed) return ;

    		// As in into_range_list_partition_combined, exactly two specs are required, separated
    		// by one matched comma.
    		PushFollow(Follow._nested_table_partition_spec_in_split_nested_table_part4123);
    		nested_table_partition_spec();
    		PopFollow();
    		if (state.failed) return ;

    		Match(input,COMMA,Follow._COMMA_in_split_nested_table_part4125);if (state.failed) return ;

    		PushFollow(Follow._nested_table_partition_spec_in_split_nested_table_part4127);
    		nested_table_partition_spec();
    		PopFollow();
    		if (state.failed) return ;

    		// Inside the parentheses only a word reading "nested" is needed to start a deeper
    		// split, because nothing else may appear before ')'.
    		int alt36 = 2;
    		int LA36_0 = input.LA(1);
    		if ( (LA36_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
    		{
    		    alt36 = 1;
    		}
    		switch (alt36) 
    		{
    		    case 1 :
    		        PushFollow(Follow._split_nested_table_part_in_split_nested_table_part4129);
    		        split_nested_table_part();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}

    		// The closing parenthesis is matched after any inner split, so inner splits sit fully
    		// inside the outer list.
    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_split_nested_table_part4132);if (state.failed) return ;

    		// After ')', a check shaped like alt14 in split_table_partition decides whether a
    		// sibling nested-table split follows. Each sibling adds one call level, so a chain of
    		// n siblings nests n frames deep.
    		int alt37 = 2;
    		int LA37_0 = input.LA(1);
    		if ( (LA37_0 == REGULAR_ID) )
    		{
    		    int LA37_1 = input.LA(2);
    		    if ( (LA37_1 == SQL92_RESERVED_TABLE && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
    		    {
    		        int LA37_2 = input.LA(3);
    		        bool nestedFollows = false;
    		        if ( (LA37_2 == 24 || LA37_2 == 45 || (LA37_2 >= PLSQL_NON_RESERVED_PIVOT && LA37_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA37_2 == 79 || LA37_2 == REGULAR_ID || LA37_2 == 144 || (LA37_2 >= SQL92_RESERVED_CURRENT && LA37_2 <= SQL92_RESERVED_CURSOR) || LA37_2 == SQL92_RESERVED_DELETE || (LA37_2 >= SQL92_RESERVED_END && LA37_2 <= SQL92_RESERVED_FETCH) || (LA37_2 >= SQL92_RESERVED_PRIOR && LA37_2 <= SQL92_RESERVED_PROCEDURE) || LA37_2 == SQL92_RESERVED_SUBTYPE || LA37_2 == SQL92_RESERVED_TRUE) )
    		        {
    		            nestedFollows = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested");
    		        }
    		        if ( (nestedFollows) )
    		        {
    		            alt37 = 1;
    		        }
    		        else if ( (LA37_2 == PLSQL_RESERVED_LOCK && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) )
    		        {
    		            int LA37_3 = input.LA(4);
    		            if ( ((LA37_3 == PERIOD || LA37_3 == SQL92_RESERVED_INTO) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")) )
    		            {
    		                alt37 = 1;
    		            }
    		        }
    		    }
    		}
    		switch (alt37) 
    		{
    		    case 1 :
    		        PushFollow(Follow._split_nested_table_part_in_split_nested_table_part4134);
    		        split_nested_table_part();
    		        PopFollow();
    		        if (state.failed) return ;
    		        break;

    		}

        }
        catch (RecognitionException e) 
    	{
            ReportError(e);
            Recover(input,e);
    	}
        finally
    	{
            // Every recursive call has its own EnterRule and LeaveRule pair, so deeply nested or
            // chained splits still unwind evenly.
            LeaveRule("split_nested_table_part", 92);
    	}
        return ;
    }
    // $ANTLR end "split_nested_table_part"
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
