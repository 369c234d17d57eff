/*
 * Each method here is an ANTLR 3 syntactic-predicate fragment. It tries to parse one short grammar
 * alternative from the current token and reports the outcome only through state.failed, because
 * every method returns void. A fragment matches tokens directly with Match, peeks with input.LA(1)
 * to choose between alternatives, or calls ordinary rule methods of this partial class, wrapping
 * each call in PushFollow and PopFollow. Every body sits between EnterRule and LeaveRule, which
 * share a name and number. When state.backtracking is above zero, a mismatch sets state.failed and
 * returns; at level zero, the decision points throw NoViableAltException instead.
 */
using Antlr.Runtime;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

public partial class TransactSQLParser : BaseParser
{

    #region Rules

    /// <summary>
    /// Check if it's SYSTEM_VERSIONING option
    /// </summary>
    public void synpred600_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Rule number 1600 is passed to both EnterRule and LeaveRule. Because LeaveRule is in the
        // finally block, it runs on every exit: after a successful match, after each early return
        // that follows a failed sub-match, and when NoViableAltException is thrown outside
        // backtracking. The two calls therefore always stay paired.
        EnterRule("synpred600_TransactSQL_fragment", 1600); // "TransactSQL.g:21737:17: ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) )"
        try
        {
            // TransactSQL.g:21737:17: ( system_versioning_key ASSIGNEQUAL ( off_key | on_key ) )
            // TransactSQL.g:21737:17: system_versioning_key ASSIGNEQUAL ( off_key | on_key )
            {

            	// PushFollow records the follow set for system_versioning_key, and PopFollow runs
            	// before state.failed is tested. That order keeps the follow stack balanced
            	// whether the sub-rule matched or not. Testing the flag first would leave an extra
            	// entry on the stack after every failure.
            	PushFollow(Follow._system_versioning_key_in_synpred600_TransactSQL28970);
            	system_versioning_key();

            	PopFollow();

            	// A failed sub-rule leaves state.failed set to true. Returning at once hands that
            	// failure to the code that evaluates the predicate, and the steps after it are
            	// never tried.
            	if (state.failed)
            		return ;


            	// Match checks that the next token is ASSIGNEQUAL. While backtracking, a mismatch
            	// sets state.failed instead of throwing, and the test on the same line turns it
            	// into an early return. So SYSTEM_VERSIONING followed by anything other than an
            	// equals sign fails here.
            	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred600_TransactSQL28972); if (state.failed)
            		return ;


            	// TransactSQL.g:21737:48: ( off_key | on_key )
            	int alt1288 = 2;
            	try 
            	{
            	    // LA(1) only peeks at the token type after the equals sign, and nothing is
            	    // consumed until a branch runs. With SYSTEM_VERSIONING = ON, the peek sees ON
            	    // and sets alt1288 to 2. With a number after the equals sign, neither test
            	    // holds and control reaches the failure path.
            	    int LA1288_0 = input.LA(1);

            	    if ( (LA1288_0 == OFF) )
            	    {
            	        alt1288 = 1;
            	    }
            	    else if ( (LA1288_0 == ON) )
            	    {
            	        alt1288 = 2;
            	    }
            	    else 
            	    {
            	        // While backtracking, a token that is neither OFF nor ON fails the
            	        // predicate quietly. Only at backtracking level zero is
            	        // NoViableAltException raised, carrying decision number 1459 and the input
            	        // stream for error reporting.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae_d1288s0 =
            	            new NoViableAltException("", 1459, 0, input);

            	        throw nvae_d1288s0;
            	    }
            	}
            	finally 
            	{
            	}
            	// The peek only picks the branch. The chosen off_key or on_key rule must still
            	// succeed on its own, so a matching token type alone does not make the predicate
            	// pass.
            	switch (alt1288) 
            	{
            	    case 1 :
            	        // TransactSQL.g:21737:49: off_key
            	        {
            	        	PushFollow(Follow._off_key_in_synpred600_TransactSQL28975);
            	        	off_key();

            	        	PopFollow();

            	        	if (state.failed)
            	        		return ;

            	        }
            	        break;
            	    case 2 :
            	        // TransactSQL.g:21737:57: on_key
            	        {
            	        	PushFollow(Follow._on_key_in_synpred600_TransactSQL28979);
            	        	on_key();

            	        	PopFollow();

            	        	if (state.failed)
            	        		return ;

            	        }
            	        break;

            	}


            }

        }
        finally 
    	{
            // This runs even when the NoViableAltException above propagates, so tracing sees a
            // LeaveRule for every EnterRule.
            LeaveRule("synpred600_TransactSQL_fragment", 1600);
        }
    }

    /// <summary>
    /// Check if it's FILESTREAM_ON option
    /// </summary>
    public void synpred601_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Only two steps are checked: filestream_on_key, then an equals sign. Whatever follows the
        // equals sign is not examined, so the predicate passes whatever value comes next.
        EnterRule("synpred601_TransactSQL_fragment", 1601); // "TransactSQL.g:23231:5: ( filestream_on_key ASSIGNEQUAL )"
        try
        {
            // TransactSQL.g:23231:5: ( filestream_on_key ASSIGNEQUAL )
            // TransactSQL.g:23231:5: filestream_on_key ASSIGNEQUAL
            {

            	PushFollow(Follow._filestream_on_key_in_synpred601_TransactSQL29155);
            	filestream_on_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	// Requiring ASSIGNEQUAL means that input where filestream_on_key matches but is
            	// not followed by an equals sign fails the predicate.
            	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred601_TransactSQL29157); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred601_TransactSQL_fragment", 1601);
        }
    }

    public void synpred602_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This predicate looks at one token: it succeeds only if the very next token is SEMICOLON.
        // Several later fragments repeat the pattern, and each is tied to its own grammar position
        // by its rule number and follow set.
        EnterRule("synpred602_TransactSQL_fragment", 1602); // "TransactSQL.g:23820:7: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:23820:7: ( SEMICOLON )
            // TransactSQL.g:23820:8: SEMICOLON
            {

            	// The semicolon is consumed only inside the predicate. The state.failed flag left
            	// behind is the whole result.
            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred602_TransactSQL29266); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred602_TransactSQL_fragment", 1602);
        }
    }

    public void synpred603_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This succeeds only if the complete type_spec rule parses from the current token. How
        // many tokens that takes is decided inside type_spec, not here.
        EnterRule("synpred603_TransactSQL_fragment", 1603); // "TransactSQL.g:25702:5: ( type_spec )"
        try
        {
            // TransactSQL.g:25702:5: ( type_spec )
            // TransactSQL.g:25702:5: type_spec
            {

            	// A failure anywhere inside type_spec appears here as state.failed, and PopFollow
            	// still runs first.
            	PushFollow(Follow._type_spec_in_synpred603_TransactSQL29562);
            	type_spec();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred603_TransactSQL_fragment", 1603);
        }
    }

    /// <summary>
    /// Check if it's about collate
    /// </summary>
    public void synpred604_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This calls the collate_key rule instead of matching a COLLATE token type, so whatever
        // collate_key accepts passes here. Compare synpred623, which matches the COLLATE token
        // directly.
        EnterRule("synpred604_TransactSQL_fragment", 1604); // "TransactSQL.g:26125:5: ( collate_key )"
        try
        {
            // TransactSQL.g:26125:5: ( collate_key )
            // TransactSQL.g:26125:5: collate_key
            {

            	PushFollow(Follow._collate_key_in_synpred604_TransactSQL29574);
            	collate_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred604_TransactSQL_fragment", 1604);
        }
    }

    /// <summary>
    /// Check if it's ADD or DROP statement
    /// </summary>
    public void synpred605_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // The choice between add_key and drop_key is made from one token of lookahead, before
        // either rule is called.
        EnterRule("synpred605_TransactSQL_fragment", 1605); // "TransactSQL.g:26409:5: ( add_key | drop_key )"
        try
        {
            // TransactSQL.g:26409:5: ( add_key | drop_key )
            int alt1308 = 2;
            try 
            {
                int LA1308_0 = input.LA(1);

                // ADD has no token type of its own here. It arrives as a NonQuotedIdentifier, so
                // the text of LT(1) is also tested against "ADD" through
                // Extensions.equalsIgnoreCase. Both the token type and the text must agree for
                // branch 1. Any other NonQuotedIdentifier falls through to the DROP test and then
                // to failure.
                if ( (LA1308_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")) )
                {
                    alt1308 = 1;
                }
                else if ( (LA1308_0 == DROP) )
                {
                    // DROP has its own token type, so a type comparison is enough and no text test
                    // is needed.
                    alt1308 = 2;
                }
                else 
                {
                    // When no alternative fits, the predicate fails while backtracking. At level
                    // zero it throws NoViableAltException with decision number 1460.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d1308s0 =
                        new NoViableAltException("", 1460, 0, input);

                    throw nvae_d1308s0;
                }
            }
            finally 
            {
            }
            // The switch runs the full keyword rule for the chosen branch. If that rule fails, the
            // early return inside the branch ends the predicate.
            switch (alt1308) 
            {
                case 1 :
                    // TransactSQL.g:26409:6: add_key
                    {
                    	PushFollow(Follow._add_key_in_synpred605_TransactSQL29602);
                    	add_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 2 :
                    // TransactSQL.g:26409:16: drop_key
                    {
                    	PushFollow(Follow._drop_key_in_synpred605_TransactSQL29606);
                    	drop_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;

            }

        }
        finally 
    	{
            LeaveRule("synpred605_TransactSQL_fragment", 1605);
        }
    }

    public void synpred606_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is the same ADD or DROP test as synpred605, but at another grammar position. It
        // reports decision 1461 and uses its own follow sets, so editing one of the two methods
        // does not change the other.
        EnterRule("synpred606_TransactSQL_fragment", 1606); // "TransactSQL.g:26658:5: ( add_key | drop_key )"
        try
        {
            // TransactSQL.g:26658:5: ( add_key | drop_key )
            int alt1310 = 2;
            try 
            {
                int LA1310_0 = input.LA(1);

                // As in synpred605, ADD is recognised by the NonQuotedIdentifier token type plus
                // its text, while DROP is recognised by token type alone.
                if ( (LA1310_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")) )
                {
                    alt1310 = 1;
                }
                else if ( (LA1310_0 == DROP) )
                {
                    alt1310 = 2;
                }
                else 
                {
                    // An unrecognised token fails quietly while backtracking and throws with
                    // decision number 1461 otherwise.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d1310s0 =
                        new NoViableAltException("", 1461, 0, input);

                    throw nvae_d1310s0;
                }
            }
            finally 
            {
            }
            // The chosen keyword rule must still succeed; the lookahead test only picks which rule
            // to call.
            switch (alt1310) 
            {
                case 1 :
                    // TransactSQL.g:26658:6: add_key
                    {
                    	PushFollow(Follow._add_key_in_synpred606_TransactSQL29653);
                    	add_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 2 :
                    // TransactSQL.g:26658:16: drop_key
                    {
                    	PushFollow(Follow._drop_key_in_synpred606_TransactSQL29657);
                    	drop_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;

            }

        }
        finally 
    	{
            LeaveRule("synpred606_TransactSQL_fragment", 1606);
        }
    }

    public void synpred607_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This succeeds as soon as with_key matches, whatever comes after it. synpred608 adds the
        // requirement of an opening parenthesis.
        EnterRule("synpred607_TransactSQL_fragment", 1607); // "TransactSQL.g:30645:5: ( with_key )"
        try
        {
            // TransactSQL.g:30645:5: ( with_key )
            // TransactSQL.g:30645:5: with_key
            {

            	PushFollow(Follow._with_key_in_synpred607_TransactSQL29694);
            	with_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred607_TransactSQL_fragment", 1607);
        }
    }

    public void synpred608_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is stricter than synpred607. WITH followed by ( passes both predicates, while WITH
        // followed by any other token passes synpred607 but fails here at the LPAREN match.
        EnterRule("synpred608_TransactSQL_fragment", 1608); // "TransactSQL.g:30663:5: ( with_key LPAREN )"
        try
        {
            // TransactSQL.g:30663:5: ( with_key LPAREN )
            // TransactSQL.g:30663:5: with_key LPAREN
            {

            	PushFollow(Follow._with_key_in_synpred608_TransactSQL29712);
            	with_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	// The parenthesis is the deciding token. It is matched but not followed any
            	// further, so the contents of the parentheses are never checked here.
            	Match(input, LPAREN, Follow._LPAREN_in_synpred608_TransactSQL29714); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred608_TransactSQL_fragment", 1608);
        }
    }

    public void synpred609_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // The predicate looks for a column name immediately followed by a data type. The steps run
        // in order, and if column_name fails, type_spec is never tried.
        EnterRule("synpred609_TransactSQL_fragment", 1609); // "TransactSQL.g:31850:5: ( column_name type_spec )"
        try
        {
            // TransactSQL.g:31850:5: ( column_name type_spec )
            // TransactSQL.g:31850:5: column_name type_spec
            {

            	PushFollow(Follow._column_name_in_synpred609_TransactSQL29759);
            	column_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            	// type_spec must begin at the token right after the name. Anything between them,
            	// such as a keyword that type_spec rejects, makes the predicate fail.
            	PushFollow(Follow._type_spec_in_synpred609_TransactSQL29761);
            	type_spec();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred609_TransactSQL_fragment", 1609);
        }
    }

    public void synpred610_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This shares the column_name start with synpred609 but expects as_key next. Together the
        // two predicates tell a name followed by a type apart from a name followed by AS.
        EnterRule("synpred610_TransactSQL_fragment", 1610); // "TransactSQL.g:31870:7: ( column_name as_key )"
        try
        {
            // TransactSQL.g:31870:7: ( column_name as_key )
            // TransactSQL.g:31870:7: column_name as_key
            {

            	PushFollow(Follow._column_name_in_synpred610_TransactSQL29771);
            	column_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._as_key_in_synpred610_TransactSQL29773);
            	as_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred610_TransactSQL_fragment", 1610);
        }
    }

    public void synpred611_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Three sub-rules must succeed in this fixed order. For example, a name followed by
        // xml_key but not by column_set_key passes the first two steps and fails at the third.
        EnterRule("synpred611_TransactSQL_fragment", 1611); // "TransactSQL.g:31881:6: ( column_set_name xml_key column_set_key )"
        try
        {
            // TransactSQL.g:31881:6: ( column_set_name xml_key column_set_key )
            // TransactSQL.g:31881:6: column_set_name xml_key column_set_key
            {

            	PushFollow(Follow._column_set_name_in_synpred611_TransactSQL29786);
            	column_set_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._xml_key_in_synpred611_TransactSQL29788);
            	xml_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._column_set_key_in_synpred611_TransactSQL29790);
            	column_set_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred611_TransactSQL_fragment", 1611);
        }
    }

    public void synpred612_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Two decisions run in sequence: first an optional CONSTRAINT-and-name prefix, then one of
        // five constraint keywords, each chosen by one token of lookahead.
        EnterRule("synpred612_TransactSQL_fragment", 1612); // "TransactSQL.g:31907:88: ( constraint_key constraint_name )? ( primary_key | unique_key | foreign_key | check_key | default_key )"
        try
        {
            // TransactSQL.g:31907:88: ( constraint_key constraint_name )? ( primary_key | unique_key | foreign_key | check_key | default_key )
            int alt1325 = 2;
            try 
            {
                // alt1325 starts at 2, which means the optional prefix is skipped, and only a
                // CONSTRAINT token changes it to 1. Unlike the other decisions in this file, any
                // other token is not an error here, because the prefix may be absent.
                int LA1325_0 = input.LA(1);

                if ( (LA1325_0 == CONSTRAINT) )
                {
                    alt1325 = 1;
                }
            }
            finally 
            {
            }
            switch (alt1325) 
            {
                case 1 :
                    // TransactSQL.g:0:0: constraint_key constraint_name
                    {
                    	// With the prefix present, both constraint_key and constraint_name must
                    	// match before the keyword is examined. For CONSTRAINT pk PRIMARY, these
                    	// steps consume CONSTRAINT and pk, which leaves PRIMARY for the next
                    	// decision.
                    	PushFollow(Follow._constraint_key_in_synpred612_TransactSQL29800);
                    	constraint_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;


                    	PushFollow(Follow._constraint_name_in_synpred612_TransactSQL29802);
                    	constraint_name();

                    	PopFollow();

                    	if (state.failed)
                    		return ;


                    }
                    break;

            }


            // TransactSQL.g:31907:121: ( primary_key | unique_key | foreign_key | check_key | default_key )
            int alt1326 = 5;
            try 
            {
                // The keyword decision switches on the raw token type. PRIMARY selects
                // primary_key, and the numeric types 267, 86, 29 and 57 select unique_key,
                // foreign_key, check_key and default_key. Input without the prefix, such as
                // PRIMARY followed by more tokens, reaches this switch directly.
                switch ( input.LA(1) ) 
                {
                case PRIMARY:
                	{
                    alt1326 = 1;
                    }
                    break;
                case 267:
                	{
                    alt1326 = 2;
                    }
                    break;
                case 86:
                	{
                    alt1326 = 3;
                    }
                    break;
                case 29:
                	{
                    alt1326 = 4;
                    }
                    break;
                case 57:
                	{
                    alt1326 = 5;
                    }
                    break;
                	default:
                	    // Any token type outside the five cases fails the predicate while
                	    // backtracking and throws with decision number 1463 otherwise. So a
                	    // constraint name followed by an unexpected word is rejected.
                	    if (state.backtracking > 0) {state.failed = true; return ;}
                	    NoViableAltException nvae_d1326s0 =
                	        new NoViableAltException("", 1463, 0, input);

                	    throw nvae_d1326s0;
                }

            }
            finally 
            {
            }
            // The token type only selects a branch. The called keyword rule must still succeed for
            // the predicate to pass.
            switch (alt1326) 
            {
                case 1 :
                    // TransactSQL.g:0:0: primary_key
                    {
                    	PushFollow(Follow._primary_key_in_synpred612_TransactSQL29807);
                    	primary_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 2 :
                    // TransactSQL.g:31908:9: unique_key
                    {
                    	PushFollow(Follow._unique_key_in_synpred612_TransactSQL29811);
                    	unique_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 3 :
                    // TransactSQL.g:31908:22: foreign_key
                    {
                    	PushFollow(Follow._foreign_key_in_synpred612_TransactSQL29815);
                    	foreign_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 4 :
                    // TransactSQL.g:31908:37: check_key
                    {
                    	PushFollow(Follow._check_key_in_synpred612_TransactSQL29819);
                    	check_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 5 :
                    // TransactSQL.g:31908:49: default_key
                    {
                    	PushFollow(Follow._default_key_in_synpred612_TransactSQL29823);
                    	default_key();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;

            }

        }
        finally 
    	{
            LeaveRule("synpred612_TransactSQL_fragment", 1612);
        }
    }

    public void synpred613_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Both period_key and for_key must match in order. period_key followed by anything that
        // for_key rejects fails the predicate.
        EnterRule("synpred613_TransactSQL_fragment", 1613); // "TransactSQL.g:32352:9: ( period_key for_key )"
        try
        {
            // TransactSQL.g:32352:9: ( period_key for_key )
            // TransactSQL.g:32352:9: period_key for_key
            {

            	PushFollow(Follow._period_key_in_synpred613_TransactSQL29840);
            	period_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._for_key_in_synpred613_TransactSQL29842);
            	for_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred613_TransactSQL_fragment", 1613);
        }
    }

    public void synpred614_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // A single rule call: the predicate passes whenever column_key matches at the current
        // token.
        EnterRule("synpred614_TransactSQL_fragment", 1614); // "TransactSQL.g:32353:11: ( column_key )"
        try
        {
            // TransactSQL.g:32353:11: ( column_key )
            // TransactSQL.g:32353:11: column_key
            {

            	PushFollow(Follow._column_key_in_synpred614_TransactSQL29854);
            	column_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred614_TransactSQL_fragment", 1614);
        }
    }

    public void synpred615_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // A comma alone is not enough, because column_key must follow it. A comma followed by any
        // other construct fails at the second step.
        EnterRule("synpred615_TransactSQL_fragment", 1615); // "TransactSQL.g:32354:9: ( COMMA column_key )"
        try
        {
            // TransactSQL.g:32354:9: ( COMMA column_key )
            // TransactSQL.g:32354:9: COMMA column_key
            {

            	Match(input, COMMA, Follow._COMMA_in_synpred615_TransactSQL29861); if (state.failed)
            		return ;


            	PushFollow(Follow._column_key_in_synpred615_TransactSQL29863);
            	column_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred615_TransactSQL_fragment", 1615);
        }
    }

    public void synpred616_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This has the same shape as synpred615, but the item after the comma must satisfy
        // constraint_name instead of column_key.
        EnterRule("synpred616_TransactSQL_fragment", 1616); // "TransactSQL.g:32360:9: ( COMMA constraint_name )"
        try
        {
            // TransactSQL.g:32360:9: ( COMMA constraint_name )
            // TransactSQL.g:32360:9: COMMA constraint_name
            {

            	Match(input, COMMA, Follow._COMMA_in_synpred616_TransactSQL29892); if (state.failed)
            		return ;


            	PushFollow(Follow._constraint_name_in_synpred616_TransactSQL29894);
            	constraint_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred616_TransactSQL_fragment", 1616);
        }
    }

    public void synpred617_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Only the comma itself is tested, and whatever follows it is left to the real parse.
        EnterRule("synpred617_TransactSQL_fragment", 1617); // "TransactSQL.g:33076:9: ( COMMA )"
        try
        {
            // TransactSQL.g:33076:9: ( COMMA )
            // TransactSQL.g:33076:9: COMMA
            {

            	Match(input, COMMA, Follow._COMMA_in_synpred617_TransactSQL29940); if (state.failed)
            		return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred617_TransactSQL_fragment", 1617);
        }
    }

    public void synpred618_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is another single-token SEMICOLON check. Its own follow set and rule number 1618
        // tie it to its grammar position.
        EnterRule("synpred618_TransactSQL_fragment", 1618); // "TransactSQL.g:33275:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:33275:25: ( SEMICOLON )
            // TransactSQL.g:33275:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred618_TransactSQL29984); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred618_TransactSQL_fragment", 1618);
        }
    }

    public void synpred619_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for another grammar position, with rule number
        // 1619.
        EnterRule("synpred619_TransactSQL_fragment", 1619); // "TransactSQL.g:33479:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:33479:25: ( SEMICOLON )
            // TransactSQL.g:33479:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred619_TransactSQL30006); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred619_TransactSQL_fragment", 1619);
        }
    }

    public void synpred620_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1620. It passes whenever the next
        // token is a semicolon.
        EnterRule("synpred620_TransactSQL_fragment", 1620); // "TransactSQL.g:33712:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:33712:25: ( SEMICOLON )
            // TransactSQL.g:33712:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred620_TransactSQL30029); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred620_TransactSQL_fragment", 1620);
        }
    }

    public void synpred621_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1621.
        EnterRule("synpred621_TransactSQL_fragment", 1621); // "TransactSQL.g:33962:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:33962:25: ( SEMICOLON )
            // TransactSQL.g:33962:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred621_TransactSQL30051); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred621_TransactSQL_fragment", 1621);
        }
    }

    public void synpred622_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Three steps must match in order: modify_key, name_key, then an equals sign. Whatever
        // follows the equals sign is not examined.
        EnterRule("synpred622_TransactSQL_fragment", 1622); // "TransactSQL.g:35537:13: ( modify_key name_key ASSIGNEQUAL )"
        try
        {
            // TransactSQL.g:35537:13: ( modify_key name_key ASSIGNEQUAL )
            // TransactSQL.g:35537:13: modify_key name_key ASSIGNEQUAL
            {

            	PushFollow(Follow._modify_key_in_synpred622_TransactSQL30096);
            	modify_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._name_key_in_synpred622_TransactSQL30098);
            	name_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	// If the equals sign is missing after name_key, the predicate fails even though
            	// both keyword rules matched.
            	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred622_TransactSQL30100); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred622_TransactSQL_fragment", 1622);
        }
    }

    public void synpred623_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This matches the COLLATE token type directly. synpred604 instead goes through the
        // collate_key rule.
        EnterRule("synpred623_TransactSQL_fragment", 1623); // "TransactSQL.g:35563:13: ( COLLATE )"
        try
        {
            // TransactSQL.g:35563:13: ( COLLATE )
            // TransactSQL.g:35563:13: COLLATE
            {

            	Match(input, COLLATE, Follow._COLLATE_in_synpred623_TransactSQL30116); if (state.failed)
            		return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred623_TransactSQL_fragment", 1623);
        }
    }

    public void synpred624_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // A single call to set_key. The predicate passes exactly when that rule matches at the
        // current token.
        EnterRule("synpred624_TransactSQL_fragment", 1624); // "TransactSQL.g:35569:11: ( set_key )"
        try
        {
            // TransactSQL.g:35569:11: ( set_key )
            // TransactSQL.g:35569:11: set_key
            {

            	PushFollow(Follow._set_key_in_synpred624_TransactSQL30126);
            	set_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred624_TransactSQL_fragment", 1624);
        }
    }

    public void synpred625_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1625.
        EnterRule("synpred625_TransactSQL_fragment", 1625); // "TransactSQL.g:35581:11: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:35581:11: ( SEMICOLON )
            // TransactSQL.g:35581:11: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred625_TransactSQL30138); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred625_TransactSQL_fragment", 1625);
        }
    }

    public void synpred626_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1626.
        EnterRule("synpred626_TransactSQL_fragment", 1626); // "TransactSQL.g:36394:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:36394:25: ( SEMICOLON )
            // TransactSQL.g:36394:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred626_TransactSQL30288); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred626_TransactSQL_fragment", 1626);
        }
    }

    public void synpred627_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1627.
        EnterRule("synpred627_TransactSQL_fragment", 1627); // "TransactSQL.g:36631:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:36631:25: ( SEMICOLON )
            // TransactSQL.g:36631:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred627_TransactSQL30339); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred627_TransactSQL_fragment", 1627);
        }
    }

    public void synpred628_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1628.
        EnterRule("synpred628_TransactSQL_fragment", 1628); // "TransactSQL.g:36803:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:36803:25: ( SEMICOLON )
            // TransactSQL.g:36803:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred628_TransactSQL30380); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred628_TransactSQL_fragment", 1628);
        }
    }

    public void synpred629_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1629.
        EnterRule("synpred629_TransactSQL_fragment", 1629); // "TransactSQL.g:37071:25: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:37071:25: ( SEMICOLON )
            // TransactSQL.g:37071:25: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred629_TransactSQL30422); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred629_TransactSQL_fragment", 1629);
        }
    }

    public void synpred630_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1630.
        EnterRule("synpred630_TransactSQL_fragment", 1630); // "TransactSQL.g:38234:9: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:38234:9: ( SEMICOLON )
            // TransactSQL.g:38234:9: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred630_TransactSQL30633); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred630_TransactSQL_fragment", 1630);
        }
    }

    public void synpred631_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is a single-token SEMICOLON check for rule number 1631.
        EnterRule("synpred631_TransactSQL_fragment", 1631); // "TransactSQL.g:38887:9: ( SEMICOLON )"
        try
        {
            // TransactSQL.g:38887:9: ( SEMICOLON )
            // TransactSQL.g:38887:9: SEMICOLON
            {

            	Match(input, SEMICOLON, Follow._SEMICOLON_in_synpred631_TransactSQL30730); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred631_TransactSQL_fragment", 1631);
        }
    }

    public void synpred632_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This succeeds when the stringLiteral rule matches at the current token. What counts as a
        // string literal is decided by that rule.
        EnterRule("synpred632_TransactSQL_fragment", 1632); // "TransactSQL.g:41498:5: ( stringLiteral )"
        try
        {
            // TransactSQL.g:41498:5: ( stringLiteral )
            // TransactSQL.g:41498:5: stringLiteral
            {

            	PushFollow(Follow._stringLiteral_in_synpred632_TransactSQL30904);
            	stringLiteral();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred632_TransactSQL_fragment", 1632);
        }
    }

    public void synpred633_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is the same stringLiteral test as synpred632, with its own follow set and rule
        // number 1633.
        EnterRule("synpred633_TransactSQL_fragment", 1633); // "TransactSQL.g:42159:5: ( stringLiteral )"
        try
        {
            // TransactSQL.g:42159:5: ( stringLiteral )
            // TransactSQL.g:42159:5: stringLiteral
            {

            	PushFollow(Follow._stringLiteral_in_synpred633_TransactSQL30978);
            	stringLiteral();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred633_TransactSQL_fragment", 1633);
        }
    }

    public void synpred634_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This matches the PRIMARY token type directly, without calling the primary_key rule.
        EnterRule("synpred634_TransactSQL_fragment", 1634); // "TransactSQL.g:43865:6: ( PRIMARY )"
        try
        {
            // TransactSQL.g:43865:6: ( PRIMARY )
            // TransactSQL.g:43865:6: PRIMARY
            {

            	Match(input, PRIMARY, Follow._PRIMARY_in_synpred634_TransactSQL30986); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred634_TransactSQL_fragment", 1634);
        }
    }

    public void synpred635_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This passes only if the next token is LPAREN. Nothing inside the parentheses is checked.
        EnterRule("synpred635_TransactSQL_fragment", 1635); // "TransactSQL.g:46236:7: ( LPAREN )"
        try
        {
            // TransactSQL.g:46236:7: ( LPAREN )
            // TransactSQL.g:46236:7: LPAREN
            {

            	Match(input, LPAREN, Follow._LPAREN_in_synpred635_TransactSQL31126); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred635_TransactSQL_fragment", 1635);
        }
    }

    public void synpred636_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is the same single LPAREN check as synpred635, for rule number 1636.
        EnterRule("synpred636_TransactSQL_fragment", 1636); // "TransactSQL.g:49504:9: ( LPAREN )"
        try
        {
            // TransactSQL.g:49504:9: ( LPAREN )
            // TransactSQL.g:49504:9: LPAREN
            {

            	Match(input, LPAREN, Follow._LPAREN_in_synpred636_TransactSQL31395); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred636_TransactSQL_fragment", 1636);
        }
    }

    /// <summary>
    /// Check if it's fourpart idnetifier : ".identifier" pattern 
    /// </summary>
    public void synpred637_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // A dot and then an identifier must appear in order. A dot followed by something the
        // identifier rule rejects fails the predicate, so a trailing dot is not taken as another
        // name part.
        EnterRule("synpred637_TransactSQL_fragment", 1637); // "TransactSQL.g:58162:59: ( DOT identifier )"
        try
        {
            // TransactSQL.g:58162:59: ( DOT identifier )
            // TransactSQL.g:58162:59: DOT identifier
            {

            	Match(input, DOT, Follow._DOT_in_synpred637_TransactSQL31540); if (state.failed)
            		return ;


            	PushFollow(Follow._identifier_in_synpred637_TransactSQL31542);
            	identifier();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred637_TransactSQL_fragment", 1637);
        }
    }

    public void synpred639_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // The predicate parses one operator, from either the general operator set or the
        // union-style set, and then a full subExpression. Success needs both.
        EnterRule("synpred639_TransactSQL_fragment", 1639); // "TransactSQL.g:59658:7: ( operators | unionOperator ) subExpression"
        try
        {
            // TransactSQL.g:59658:7: ( operators | unionOperator ) subExpression
            // TransactSQL.g:59658:7: ( operators | unionOperator )
            {
            int alt1430 = 2;
            try 
            {
                // Branch 1 is taken when the token type is in the operator set, which is written
                // as single values and ranges. Ranges such as BITWISEOR to BITWISEXOR and LESSTHAN
                // to LIKE include every token type numbered between their bounds, so membership
                // depends on how the token types are numbered. Branch 2 covers 72, 144 and UNION.
                // The two sets do not overlap, so the order of the tests does not change the
                // result.
                int LA1430_0 = input.LA(1);

                if ( (LA1430_0 == 5 || (LA1430_0 >= 7 && LA1430_0 <= 9) || LA1430_0 == ASSIGNEQUAL || LA1430_0 == 19 || (LA1430_0 >= BITWISEOR && LA1430_0 <= BITWISEXOR) || LA1430_0 == 41 || LA1430_0 == 61 || LA1430_0 == 71 || LA1430_0 == 75 || LA1430_0 == 87 || LA1430_0 == 127 || LA1430_0 == 138 || LA1430_0 == 147 || (LA1430_0 >= LESSTHAN && LA1430_0 <= LIKE) || LA1430_0 == 167 || LA1430_0 == 169 || LA1430_0 == 178 || LA1430_0 == 190 || LA1430_0 == 200 || LA1430_0 == 243 || LA1430_0 == 245 || LA1430_0 == 256 || LA1430_0 == T__294) )
                {
                    alt1430 = 1;
                }
                else if ( (LA1430_0 == 72 || LA1430_0 == 144 || LA1430_0 == UNION) )
                {
                    alt1430 = 2;
                }
                else 
                {
                    // A token in neither set fails the predicate while backtracking and throws
                    // NoViableAltException with decision number 1464 otherwise.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d1430s0 =
                        new NoViableAltException("", 1464, 0, input);

                    throw nvae_d1430s0;
                }
            }
            finally 
            {
            }
            // The lookahead only picks whether operators or unionOperator runs. The chosen rule
            // must still succeed before subExpression is tried.
            switch (alt1430) 
            {
                case 1 :
                    // TransactSQL.g:59658:8: operators
                    {
                    	PushFollow(Follow._operators_in_synpred639_TransactSQL31676);
                    	operators();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;
                case 2 :
                    // TransactSQL.g:59658:18: unionOperator
                    {
                    	PushFollow(Follow._unionOperator_in_synpred639_TransactSQL31680);
                    	unionOperator();

                    	PopFollow();

                    	if (state.failed)
                    		return ;

                    }
                    break;

            }


            // subExpression is parsed after either kind of operator. An operator followed by
            // something subExpression rejects makes the whole predicate fail.
            PushFollow(Follow._subExpression_in_synpred639_TransactSQL31684);
            subExpression();

            PopFollow();

            if (state.failed)
            	return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred639_TransactSQL_fragment", 1639);
        }
    }

    public void synpred640_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This passes when the constant rule matches at the current token.
        EnterRule("synpred640_TransactSQL_fragment", 1640); // "TransactSQL.g:61599:5: ( constant )"
        try
        {
            // TransactSQL.g:61599:5: ( constant )
            // TransactSQL.g:61599:5: constant
            {

            	PushFollow(Follow._constant_in_synpred640_TransactSQL31802);
            	constant();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred640_TransactSQL_fragment", 1640);
        }
    }

    public void synpred641_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // next_key, value_key and for_key must match in this order. The sequence stops at the
        // first rule that fails.
        EnterRule("synpred641_TransactSQL_fragment", 1641); // "TransactSQL.g:62631:5: ( next_key value_key for_key )"
        try
        {
            // TransactSQL.g:62631:5: ( next_key value_key for_key )
            // TransactSQL.g:62631:5: next_key value_key for_key
            {

            	PushFollow(Follow._next_key_in_synpred641_TransactSQL31814);
            	next_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._value_key_in_synpred641_TransactSQL31816);
            	value_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._for_key_in_synpred641_TransactSQL31818);
            	for_key();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred641_TransactSQL_fragment", 1641);
        }
    }

    /// <summary>
    /// Check if it's a function. A function is detected if the parser find a function name with a parenthesis.
    /// </summary>
    public void synpred642_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Only the name and the opening parenthesis are checked, not the arguments.
        EnterRule("synpred642_TransactSQL_fragment", 1642); // "TransactSQL.g:62666:7: ( function_name LPAREN )"
        try
        {
            // TransactSQL.g:62666:7: ( function_name LPAREN )
            // TransactSQL.g:62666:7: function_name LPAREN
            {

            	PushFollow(Follow._function_name_in_synpred642_TransactSQL31840);
            	function_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            	// A name that satisfies function_name but is followed by anything other than (
            	// fails here.
            	Match(input, LPAREN, Follow._LPAREN_in_synpred642_TransactSQL31842); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred642_TransactSQL_fragment", 1642);
        }
    }

    public void synpred643_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This starts with an LCURLY token, then dbObject, then function_name. synpred644 shares
        // the LCURLY and dbObject start and differs only in wanting stringLiteral last, so the two
        // predicates split on the third element.
        EnterRule("synpred643_TransactSQL_fragment", 1643); // "TransactSQL.g:62694:7: ( LCURLY dbObject function_name )"
        try
        {
            // TransactSQL.g:62694:7: ( LCURLY dbObject function_name )
            // TransactSQL.g:62694:7: LCURLY dbObject function_name
            {

            	Match(input, LCURLY, Follow._LCURLY_in_synpred643_TransactSQL31861); if (state.failed)
            		return ;


            	PushFollow(Follow._dbObject_in_synpred643_TransactSQL31863);
            	dbObject();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._function_name_in_synpred643_TransactSQL31865);
            	function_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred643_TransactSQL_fragment", 1643);
        }
    }

    public void synpred644_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This is the counterpart of synpred643. After LCURLY and dbObject, a stringLiteral must
        // follow instead of a function_name.
        EnterRule("synpred644_TransactSQL_fragment", 1644); // "TransactSQL.g:65670:7: ( LCURLY dbObject stringLiteral )"
        try
        {
            // TransactSQL.g:65670:7: ( LCURLY dbObject stringLiteral )
            // TransactSQL.g:65670:7: LCURLY dbObject stringLiteral
            {

            	Match(input, LCURLY, Follow._LCURLY_in_synpred644_TransactSQL31881); if (state.failed)
            		return ;


            	PushFollow(Follow._dbObject_in_synpred644_TransactSQL31883);
            	dbObject();

            	PopFollow();

            	if (state.failed)
            		return ;


            	PushFollow(Follow._stringLiteral_in_synpred644_TransactSQL31885);
            	stringLiteral();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred644_TransactSQL_fragment", 1644);
        }
    }

    /// <summary>
    /// Check if it's a function
    /// </summary>
    public void synpred645_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // Unlike synpred642, which stops at the opening parenthesis, this runs the complete
        // function rule. It succeeds only when the whole function construct parses.
        EnterRule("synpred645_TransactSQL_fragment", 1645); // "TransactSQL.g:65721:5: ( function )"
        try
        {
            // TransactSQL.g:65721:5: ( function )
            // TransactSQL.g:65721:5: function
            {

            	PushFollow(Follow._function_in_synpred645_TransactSQL31904);
            	function();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred645_TransactSQL_fragment", 1645);
        }
    }

    public void synpred646_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This matches the SELECT token type directly, and nothing after it is examined.
        EnterRule("synpred646_TransactSQL_fragment", 1646); // "TransactSQL.g:66254:5: ( SELECT )"
        try
        {
            // TransactSQL.g:66254:5: ( SELECT )
            // TransactSQL.g:66254:5: SELECT
            {

            	Match(input, SELECT, Follow._SELECT_in_synpred646_TransactSQL31942); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred646_TransactSQL_fragment", 1646);
        }
    }

    public void synpred647_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This works like synpred642 with a leading dot: a dot, a function name and an opening
        // parenthesis must appear in that order. A dotted name that is not followed by ( fails.
        EnterRule("synpred647_TransactSQL_fragment", 1647); // "TransactSQL.g:70201:84: ( DOT function_name LPAREN )"
        try
        {
            // TransactSQL.g:70201:84: ( DOT function_name LPAREN )
            // TransactSQL.g:70201:84: DOT function_name LPAREN
            {

            	Match(input, DOT, Follow._DOT_in_synpred647_TransactSQL32005); if (state.failed)
            		return ;


            	PushFollow(Follow._function_name_in_synpred647_TransactSQL32007);
            	function_name();

            	PopFollow();

            	if (state.failed)
            		return ;


            	// The parenthesis is the last token tested. Arguments after it are left to the
            	// real parse.
            	Match(input, LPAREN, Follow._LPAREN_in_synpred647_TransactSQL32009); if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred647_TransactSQL_fragment", 1647);
        }
    }

    /// <summary>
    /// Check if it's a dbObject
    /// </summary>
    public void synpred648_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This passes when the dbObject rule matches from the current token. How many tokens that
        // takes is decided by dbObject.
        EnterRule("synpred648_TransactSQL_fragment", 1648); // "TransactSQL.g:70314:7: ( dbObject )"
        try
        {
            // TransactSQL.g:70314:7: ( dbObject )
            // TransactSQL.g:70314:7: dbObject
            {

            	PushFollow(Follow._dbObject_in_synpred648_TransactSQL32026);
            	dbObject();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred648_TransactSQL_fragment", 1648);
        }
    }

    /// <summary>
    /// Check if it's Conversion function
    /// </summary>
    public void synpred649_TransactSQL_fragment() // throws RecognitionException [attempted backtracking]
    {   
        // This passes when the conversionFunctions rule matches completely from the current token,
        // and fails with state.failed set otherwise.
        EnterRule("synpred649_TransactSQL_fragment", 1649); // "TransactSQL.g:71234:7: ( conversionFunctions )"
        try
        {
            // TransactSQL.g:71234:7: ( conversionFunctions )
            // TransactSQL.g:71234:7: conversionFunctions
            {

            	PushFollow(Follow._conversionFunctions_in_synpred649_TransactSQL32398);
            	conversionFunctions();

            	PopFollow();

            	if (state.failed)
            		return ;


            }

        }
        finally 
    	{
            LeaveRule("synpred649_TransactSQL_fragment", 1649);
        }
    }

    #endregion Rules


}
}
