/*
 * Parses two Oracle table-alteration constructs: move_table_clause reads a required move keyword
 * and then tries each optional clause in a fixed order, and alter_external_table reads one or more
 * external table options. Each optional piece is chosen by peeking at token types with LA and at
 * the case-insensitive text of the current token with LT(1), because many keywords arrive as plain
 * REGULAR_ID tokens. Each subrule call is wrapped in PushFollow and PopFollow, so error recovery
 * knows which tokens may come next. Both methods return at once when state.failed is set, and they
 * report and recover from a RecognitionException inside the rule.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using System.Collections.Generic;
using Antlr.Runtime;




using System;



using Talmerex.VisualExpert.ParserV2.Grammars;


/** \cond */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using RewriteRuleITokenStream 		= Antlr.Runtime.Tree.RewriteRuleTokenStream;
using TemplateParser = System.Object;

/** \cond */
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "move_table_clause"
    // move_table_clause : move_key ( online_key )? (a= segment_attributes_clause )? ( key_table_compression )? ( index_org_table_clause_blank )? ( lob_storage_clause | varray_col_properties )* (b= parallel_clause )? ;
    [GrammarRule("move_table_clause")]
    private void move_table_clause()
    {
        // EnterRule here and LeaveRule in the finally block take the same name and number, so
        // every exit closes what was opened, including the early returns on state.failed.
        EnterRule("move_table_clause", 78);
        try
        {
                // move_key is the only required part and is parsed first. If it signals failure
                // through state.failed, which is how a failed match is reported while
                // backtracking, the rule stops before trying any optional clause.
                base.PushFollow(Follow._move_key_in_move_table_clause3499);
                move_key();
                base.PopFollow();
                if (state.failed) return ;

                // ( online_key )?
                int alt137 = 2;
                // alt137 starts at 2, meaning skip. It becomes 1 only for a REGULAR_ID whose text
                // is ONLINE in any letter case. For example, in MOVE ONLINE TABLESPACE t,
                // online_key is parsed and TABLESPACE is left for the next clause.
                switch (((Antlr.Runtime.IIntStream)input).LA(1))
                {
                    case REGULAR_ID:
                        {
                            int LA137_2 = ((Antlr.Runtime.IIntStream)input).LA(2);


                            {
                                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online")) )
                                {
                                    alt137 = 1;
                                }
                            }
                        }
                        break;
                }

                // Alternative 1 consumes the keyword; alternative 2 falls through without
                // consuming input.
                switch (alt137)
                {
                    case 1:
                        {
                            base.PushFollow(Follow._online_key_in_move_table_clause3501);
                            online_key();
                            base.PopFollow();
                            if (state.failed) return ;

                        }
                        break;

                }

                // (a= segment_attributes_clause )?
                int alt138 = 2;
                // Segment attributes are recognised only by the current token's text against a
                // fixed keyword list, so a keyword lexed as any type other than REGULAR_ID never
                // enters this clause. In MOVE TABLESPACE users, TABLESPACE matches the list, so
                // alt138 becomes 1.
                switch (((Antlr.Runtime.IIntStream)input).LA(1))
                {
                    case REGULAR_ID:
                        {
                            int LA138_2 = ((Antlr.Runtime.IIntStream)input).LA(2);


                            {
                                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
                                {
                                    alt138 = 1;
                                }
                            }
                        }
                        break;
                }

                switch (alt138)
                {
                    case 1:
                        {
                            // a= segment_attributes_clause
                            {
                            	// segment_attributes_clause parses from the keyword onward; a
                            	// failure while backtracking ends the whole rule.
                            	base.PushFollow(Follow._segment_attributes_clause_in_move_table_clause3504);
                            	segment_attributes_clause();
                            	base.PopFollow();
                            	if (state.failed) return ;

                            }
                        }
                        break;

                }

                // ( key_table_compression )?
                int alt141 = 2;
                // Compression is considered for three leading token types. COMPRESS and NOCOMPRESS
                // are taken only when EvaluatePredicate accepts synpred47_PLSQLALLV1_fragment; a
                // COMPRESS it rejects stays in the input for index_org_table_clause_blank below.
                switch (((Antlr.Runtime.IIntStream)input).LA(1))
                {
                    case PLSQL_RESERVED_COMPRESS:
                        {
                            int LA141_2 = ((Antlr.Runtime.IIntStream)input).LA(2);


                            {
                                if ( (EvaluatePredicate(synpred47_PLSQLALLV1_fragment)) )
                                {
                                    alt141 = 1;
                                }
                            }
                        }
                        break;
                    case REGULAR_ID:
                        {
                                // A leading identifier must pass the keyword list, then tests on
                                // LA(2), LA(3) and a combined predicate-and-text check before
                                // alt141 can become 1. Failing any step leaves alt141 at 2, so the
                                // clause is skipped without consuming input.
                                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping")) )
                                {
                                    int LA141_23 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                    if ( LA141_23 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                                    {
                                        int LA141_45 = ((Antlr.Runtime.IIntStream)input).LA(3);

                                        if ( LA141_45 == PLSQL_RESERVED_COMPRESS && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") )
                                        {
                                            int LA141_67 = ((Antlr.Runtime.IIntStream)input).LA(4);

                                            if ( ((EvaluatePredicate(synpred47_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred47_PLSQLALLV1_fragment))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row"))) )
                                            {
                                                alt141 = 1;
                                            }
                                        }
                                    }
                                }
                        }
                        break;
                    case PLSQL_RESERVED_NOCOMPRESS:
                        {
                            int LA141_129 = ((Antlr.Runtime.IIntStream)input).LA(2);


                            {
                                // NOCOMPRESS follows the same predicate test as COMPRESS.
                                if ( (EvaluatePredicate(synpred47_PLSQLALLV1_fragment)) )
                                {
                                    alt141 = 1;
                                }
                            }
                        }
                        break;
                }

                // Only alternative 1 calls key_table_compression; otherwise the parse moves on to
                // the index-organized check with the same current token.
                switch (alt141)
                {
                    case 1:
                        {
                            base.PushFollow(Follow._key_table_compression_in_move_table_clause3513);
                            key_table_compression();
                            base.PopFollow();
                            if (state.failed) return ;

                        }
                        break;

                }

                // ( index_org_table_clause_blank )?
                int alt142 = 2;
                // index_org_table_clause_blank is entered for COMPRESS or NOCOMPRESS without
                // further checks. It is also entered for an identifier whose text is INCLUDING,
                // NOMAPPING, OVERFLOW, PCTTHRESHOLD or MAPPING. The outer list also admits words
                // such as PARALLEL and LOB, but the inner test rejects them, leaving them for the
                // loop and parallel_clause.
                switch (((Antlr.Runtime.IIntStream)input).LA(1))
                {
                        case REGULAR_ID:
                        {
                                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping")) )
                                {
                                    int LA142_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping")) )
                                    {
                                        alt142 = 1;
                                    }
                                }
                        }
                        break;
                    // A COMPRESS or NOCOMPRESS still at the front here always goes to this clause,
                    // whether it was declined above or follows a compression clause already
                    // consumed.
                    case PLSQL_RESERVED_COMPRESS:
                    case PLSQL_RESERVED_NOCOMPRESS:
                        {
                            alt142 = 1;
                        }
                        break;
                }

                switch (alt142)
                {
                    case 1:
                        {
                            // Parses the index-organized options; a failure while backtracking
                            // returns from the whole rule.
                            base.PushFollow(Follow._index_org_table_clause_blank_in_move_table_clause3517);
                            index_org_table_clause_blank();
                            base.PopFollow();
                            if (state.failed) return ;

                        }
                        break;

                }

                // ( lob_storage_clause | varray_col_properties )*
                bool loop143 = true;
                // Each pass picks at most one of lob_storage_clause (1) or varray_col_properties
                // (2) and then repeats. alt143 starts at 3, meaning neither matched, which ends
                // the loop. So zero items are allowed, and LOB and VARRAY items may come in any
                // order.
                do 
                {
                    int alt143 = 3;
                    int LA143_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                    // Only an identifier with one of six texts can start either alternative. Every
                    // assignment below also requires the text VARRAY (alternative 2) or LOB
                    // (alternative 1). PARALLEL, NOPARALLEL, ENABLE and DISABLE therefore pass
                    // only the outer tests and end the loop, leaving them for parallel_clause.
                    if ( LA143_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                    {
                        int LA143_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                        if ( LA143_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                        {
                            int LA143_2 = ((Antlr.Runtime.IIntStream)input).LA(3);

                            if ( LA143_2 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                            {
                                int LA143_3 = ((Antlr.Runtime.IIntStream)input).LA(4);

                                if ( LA143_3 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                                {
                                    int LA143_4 = ((Antlr.Runtime.IIntStream)input).LA(5);

                                    if ( LA143_4 == SQL92_RESERVED_ALL && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                                    {
                                        int LA143_5 = ((Antlr.Runtime.IIntStream)input).LA(6);

                                        if ( LA143_5 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                                        {
                                            int LA143_6 = ((Antlr.Runtime.IIntStream)input).LA(7);

                                            // Trace: VARRAY followed by three identifiers, ALL in
                                            // fifth place and another identifier in sixth reaches
                                            // this point, and the first token's text settles
                                            // alternative 2.
                                            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) )
                                            {
                                                alt143 = 2;
                                            }
                                        }
                                    }
                                }
                                else if ( (LA143_3 == SQL92_RESERVED_AS || LA143_3 == SQL92_RESERVED_IS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") )
                                {
                                    // VARRAY followed by two identifiers and then AS or IS as the
                                    // fourth token, as in VARRAY v x IS ..., selects
                                    // varray_col_properties.
                                    alt143 = 2;
                                }
                            }
                            else if ( (LA143_2 == 66 || LA143_2 == SQL92_RESERVED_IS || LA143_2 == SQL92_RESERVED_NOT) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") )
                            {
                                // VARRAY, an identifier, and then token type 66, IS or NOT as the
                                // third token also selects alternative 2.
                                alt143 = 2;
                            }
                        }
                        else if ( LA143_1 == LEFT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
                        {
                            // After LOB and a left parenthesis, the third and fourth tokens
                            // decide. In LOB (c) ..., the identifier c is followed by RIGHT_PAREN,
                            // so lob_storage_clause is chosen. PARALLEL passes the outer test but
                            // is never given an alternative here.
                            int LA143_7 = ((Antlr.Runtime.IIntStream)input).LA(3);

                            if ( LA143_7 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) )
                            {
                                int LA143_8 = ((Antlr.Runtime.IIntStream)input).LA(4);

                                if ( (LA143_8 == 21 || LA143_8 == 66 || LA143_8 == RIGHT_PAREN) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") )
                                {
                                    alt143 = 1;
                                }
                            }
                            else if ( (LA143_7 == 24 || LA143_7 == 45 || (LA143_7 >= PLSQL_NON_RESERVED_PIVOT && LA143_7 <= PLSQL_NON_RESERVED_UNPIVOT) || LA143_7 == PLSQL_RESERVED_LOCK || (LA143_7 >= SQL92_RESERVED_CURRENT && LA143_7 <= SQL92_RESERVED_CURSOR) || LA143_7 == SQL92_RESERVED_DELETE || (LA143_7 >= SQL92_RESERVED_EXCEPTION && LA143_7 <= SQL92_RESERVED_FETCH) || LA143_7 == SQL92_RESERVED_PRIOR || LA143_7 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") )
                            {
                                // LOB ( followed by one of the listed keyword token types in third
                                // place also selects lob_storage_clause.
                                alt143 = 1;
                            }
                        }
                        else if ( (LA143_1 == 24 || LA143_1 == 45 || (LA143_1 >= PLSQL_NON_RESERVED_PIVOT && LA143_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA143_1 == PLSQL_RESERVED_LOCK || (LA143_1 >= SQL92_RESERVED_CURRENT && LA143_1 <= SQL92_RESERVED_CURSOR) || LA143_1 == SQL92_RESERVED_DELETE || (LA143_1 >= SQL92_RESERVED_EXCEPTION && LA143_1 <= SQL92_RESERVED_FETCH) || LA143_1 == SQL92_RESERVED_PRIOR || LA143_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") )
                        {
                            // VARRAY followed directly by one of the same keyword token types
                            // selects varray_col_properties.
                            alt143 = 2;
                        }
                    }

                    switch (alt143)
                    {
                    	case 1:
                    	    {
                    	        // Parses one LOB storage item; a backtracking failure returns from
                    	        // the rule in the middle of the loop.
                    	        base.PushFollow(Follow._lob_storage_clause_in_move_table_clause3521);
                    	        lob_storage_clause();
                    	        base.PopFollow();
                    	        if (state.failed) return ;

                    	    }
                    	    break;
                    	case 2:
                    	    {
                    	        // Parses one VARRAY properties item, with the same early return on
                    	        // failure.
                    	        base.PushFollow(Follow._varray_col_properties_in_move_table_clause3525);
                    	        varray_col_properties();
                    	        base.PopFollow();
                    	        if (state.failed) return ;

                    	    }
                    	    break;

                    	// Nothing matched, so the loop exits without consuming the token, leaving
                    	// it for parallel_clause or the caller.
                    	default:
                    	    loop143 = false;
                    	    break;
                    }
                } while (loop143);

                // (b= parallel_clause )?
                int alt145 = 2;
                // parallel_clause is chosen from the first two tokens. PARALLEL or NOPARALLEL may
                // be followed by another identifier, end of input (-1), SEMICOLON or SOLIDUS.
                // PARALLEL alone may also be followed by a left parenthesis, an unsigned integer,
                // or token type 6 or 33. For example, PARALLEL 4; gives LA(2) = UNSIGNED_INTEGER
                // and selects it. ENABLE and DISABLE pass the outer test but are left unparsed
                // here.
                switch (((Antlr.Runtime.IIntStream)input).LA(1))
                {
                    case REGULAR_ID:
                        {
                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                        {
                            int LA145_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                            if ( LA145_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                            {
                                int LA145_2 = ((Antlr.Runtime.IIntStream)input).LA(3);

                                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
                                {
                                    alt145 = 1;
                                }
                            }
                            else if ( (LA145_1 == -1 || LA145_1 == SEMICOLON || LA145_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
                            {
                                alt145 = 1;
                            }
                            else if ( (LA145_1 == 6 || LA145_1 == 33 || LA145_1 == LEFT_PAREN || LA145_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") )
                            {
                                alt145 = 1;
                            }
                        }
                        }
                        break;
                }

                switch (alt145)
                {
                    case 1:
                        {
                            // parallel_clause is the last optional part; anything after it is left
                            // for the caller.
                            base.PushFollow(Follow._parallel_clause_in_move_table_clause3529);
                            parallel_clause();
                            base.PopFollow();
                            if (state.failed) return ;

                        }
                        break;

                }
        }
        	catch ( RecognitionException e )
        	{
        		// This catches errors thrown by any subrule that does not signal through
        		// state.failed. ReportError records the error, and Recover discards tokens using
        		// the follow sets pushed above. The rule then returns normally, so the caller
        		// keeps parsing.
        		ReportError(e);
        		Recover(input, e);
        	} finally {
                	// LeaveRule runs on every exit path, including the early returns and the path
                	// after recovery.
                	LeaveRule("move_table_clause", 78);
        	}
        return ;
    }
    // $ANTLR end "move_table_clause"

    // $ANTLR start "alter_external_table"
    // alter_external_table : (alter_external_table_options )+ ;
    [GrammarRule("alter_external_table")]
    private void alter_external_table()
    {
        // The same rule name and number are passed to LeaveRule in the finally block.
        EnterRule("alter_external_table", 79);
        try
        {
            	// cnt155 counts the options parsed, so the loop can tell an empty list, which is
            	// an error, from the normal end of a non-empty one.
            	int cnt155 = 0;
            	bool loop155 = true;
                do 
                {
                    int alt155 = 2;
                    // An option starts either with DEFAULT or DROP, taken at once, or with an
                    // identifier whose text is one of nine keywords, with the choice narrowed by
                    // the next token.
                    switch (((Antlr.Runtime.IIntStream)input).LA(1))
                    {
                        case REGULAR_ID:
                        {
                            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                            {
                                int LA155_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                // Two identifiers in a row count as an option unless the first is
                                // ENABLE or DISABLE, which the inner text test excludes. For
                                // example, REJECT LIMIT ... selects alternative 1.
                                if ( LA155_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) )
                                {
                                    int LA155_2 = ((Antlr.Runtime.IIntStream)input).LA(3);

                                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) )
                                    {
                                        alt155 = 1;
                                    }
                                }
                                else if ( LA155_1 == LEFT_PAREN && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) )
                                {
                                    // PARALLEL, MODIFY or ADD directly followed by a left
                                    // parenthesis, as in ADD (c NUMBER), is an option.
                                    alt155 = 1;
                                }
                                else if ( (LA155_1 == 24 || LA155_1 == 45 || (LA155_1 >= PLSQL_NON_RESERVED_PIVOT && LA155_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA155_1 == PLSQL_RESERVED_IF || LA155_1 == PLSQL_RESERVED_LOCK || LA155_1 == 144 || (LA155_1 >= SQL92_RESERVED_CURRENT && LA155_1 <= SQL92_RESERVED_CURSOR) || LA155_1 == SQL92_RESERVED_DELETE || (LA155_1 >= SQL92_RESERVED_END && LA155_1 <= SQL92_RESERVED_FETCH) || (LA155_1 >= SQL92_RESERVED_PRIOR && LA155_1 <= SQL92_RESERVED_PROCEDURE) || LA155_1 == SQL92_RESERVED_SUBTYPE || LA155_1 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) )
                                {
                                    // MODIFY or ADD followed by one of the listed keyword token
                                    // types is an option.
                                    alt155 = 1;
                                }
                                else if ( (LA155_1 == -1 || LA155_1 == SEMICOLON || LA155_1 == SOLIDUS || LA155_1 == SQL92_RESERVED_DEFAULT || LA155_1 == SQL92_RESERVED_DROP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")) )
                                {
                                    // PARALLEL or NOPARALLEL at end of input, or before SEMICOLON,
                                    // SOLIDUS, DEFAULT or DROP, is an option. Because DEFAULT and
                                    // DROP also start options, a parallel setting can be followed
                                    // by further options in the same list.
                                    alt155 = 1;
                                }
                                else if ( (LA155_1 == 6 || LA155_1 == 33 || LA155_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") )
                                {
                                    // PARALLEL followed by an unsigned integer or token type 6 or
                                    // 33, as in PARALLEL 8, is an option.
                                    alt155 = 1;
                                }
                            }
                        }
                        break;
                    case SQL92_RESERVED_DEFAULT:
                    case SQL92_RESERVED_DROP:
                        {
                            alt155 = 1;
                        }
                        break;
                    }

                    switch (alt155)
                    {
                    	case 1:
                    	    {
                    	        base.PushFollow(Follow._alter_external_table_options_in_alter_external_table3541);
                    	        // Parses one option; a backtracking failure returns from the rule
                    	        // in the middle of the list.
                    	        alter_external_table_options();
                    	        base.PopFollow();
                    	        if (state.failed) return ;

                    	    }
                    	    break;

                    	default:
                    	    // Once at least one option has been parsed, a token that starts no
                    	    // option simply ends the list without being consumed.
                    	    if ( cnt155 >= 1 )
                    	    {
                    	        loop155 = false;
                    	        break;
                    	    }
                    	    // With no option at all the rule fails. While backtracking it only
                    	    // sets state.failed and returns. Otherwise it throws
                    	    // EarlyExitException, which the catch below reports and recovers from.
                    	    if (state.backtracking > 0) {state.failed = true; return ;}
                    	    EarlyExitException eee155 =
                    	        new EarlyExitException(162, input);
                    	    throw eee155;
                    }
                    // The counter rises after each pass through the switch, so a single parsed
                    // option is enough for a later non-matching token to end the loop.
                    cnt155++;
                } while (loop155);

        }
        	catch ( RecognitionException e )
        	{
        		// Errors, including the EarlyExitException above, are reported, and Recover skips
        		// tokens using the follow set pushed for alter_external_table_options. The rule
        		// then returns as if it had matched.
        		ReportError(e);
        		Recover(input, e);
        	} finally {
                	// Runs on every exit, balancing EnterRule even after an early return or
                	// recovery.
                	LeaveRule("alter_external_table", 79);
        	}
        return ;
    }
    // $ANTLR end "alter_external_table"
}
/** \endcond */

}
