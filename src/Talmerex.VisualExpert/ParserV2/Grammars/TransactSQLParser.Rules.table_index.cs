/*
 * Parses the index clause inside a table definition: the index keyword and name, an optional
 * CLUSTERED or NONCLUSTERED (with optional HASH) marker, a parenthesized column list, then
 * optional WITH options, ON placement and FILESTREAM_ON placement, in that fixed order. Each
 * optional part is chosen by looking ahead at upcoming token types before any token is consumed.
 * Each subrule call is wrapped in PushFollow/PopFollow, so the follow-set stack used for error
 * recovery matches the current position. After every call the shared state.failed flag is checked,
 * and when it is set during speculative parsing the method returns at once, leaving the rest
 * unmatched. Syntax errors thrown as RecognitionException are reported and recovered in one place
 * at the end.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Talmerex.VisualExpert.Common;

using global::System.Collections.Generic;
using global::Antlr.Runtime;
using global:: System.Collections;

public partial class TransactSQLParser : BaseParser
{
    // $ANTLR start "table_index"
    // fragment table_index : index_key index_name ( clustered_key | nonclustered_key ( hash_key )? )? LPAREN column_list_asc_desc RPAREN ( with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name ) )? ( filestream_on_key filestream_filegroup_name )? ;
    [GrammarRule("table_index")]
    private void table_index()
    {
        // Paired with LeaveRule in the finally block, so every exit path, including the early
        // returns after a failed subrule, ends the rule the same way.
        EnterRule("table_index", O);

        try
        {
            {
                // The follow entry pushed here is what recovery consults if index_key fails;
                // PopFollow right after the call keeps the stack balanced on success.
                PushFollow(Follow._index_key_in_table_index15699);
                index_key();

                PopFollow();

                // During backtracking a mismatch sets state.failed instead of throwing, so each of
                // these checks stops the rule before it matches more tokens from a wrong position.
                if (state.failed) return;
                PushFollow(Follow._index_name_in_table_index15701);
                index_name();

                PopFollow();

                if (state.failed) return;
                // ( clustered_key | nonclustered_key ( hash_key )? )?
                int alt934 = 3;
                try
                {

                // alt934 starts at 3, which no case handles, so when the next token is neither
                // CLUSTERED nor NONCLUSTERED the marker is skipped and parsing goes straight on to
                // the column list.
                int LA934_0 = input.LA(1);

                if ((LA934_0 == CLUSTERED))
                {
                    alt934 = 1;
                }
                else if ((LA934_0 == NONCLUSTERED))
                {
                    alt934 = 2;
                }
                }
                finally
                {
                }

                switch (alt934) 
                {
                    case 1 :
                        // clustered_key
                        {
                        PushFollow(Follow._clustered_key_in_table_index15705);
                        clustered_key();

                        PopFollow();

                        if (state.failed) return;

                        }
                        break;
                    case 2 :
                        // nonclustered_key ( hash_key )?
                        {
                        PushFollow(Follow._nonclustered_key_in_table_index15709);
                        nonclustered_key();

                        PopFollow();

                        if (state.failed) return;
                        // ( hash_key )?
                        int alt930 = 2;
                        try
                        {

                        // HASH is taken only directly after NONCLUSTERED; otherwise alt930 stays 2
                        // and nothing is consumed, e.g. NONCLUSTERED (Id) goes straight to the
                        // column list.
                        int LA930_0 = input.LA(1);

                        if ((LA930_0 == HASH))
                        {
                            alt930 = 1;
                        }
                        }
                        finally
                        {
                        }

                        switch (alt930) 
                        {
                            case 1 :
                                // hash_key
                                {
                                PushFollow(Follow._hash_key_in_table_index15711);
                                hash_key();

                                PopFollow();

                                if (state.failed) return;

                                }
                                break;

                        }

                        }
                        break;

                }

                // The parenthesized column list is mandatory; if LPAREN is missing, Match either
                // sets state.failed while backtracking or throws, which the catch below reports.
                Match(input,LPAREN,Follow._LPAREN_in_table_index15717); if (state.failed) return ;
                PushFollow(Follow._column_list_asc_desc_in_table_index15719);
                column_list_asc_desc();

                PopFollow();

                if (state.failed) return;
                Match(input,RPAREN,Follow._RPAREN_in_table_index15721); if (state.failed) return ;
                // ( with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | with_key LPAREN index_option ( COMMA index_option )* RPAREN )?
                int alt932 = 3;
                try
                {
                    // Up to five tokens of lookahead separate the two WITH forms; if none of the
                    // tests pass, alt932 stays 3, no WITH clause is consumed and the WITH token is
                    // left in the input.
                    int LA932_1 = input.LA(1);
                    if ((LA932_1 == WITH))
                    {
                        int LA932_2 = input.LA(2);
                        if ((LA932_2 == LPAREN))
                        {
                            int LA932_3 = input.LA(3);
                            if ((LA932_3 == NonQuotedIdentifier))
                            {
                                int LA932_4 = input.LA(4);
                                if ((LA932_4 == ASSIGNEQUAL))
                                {
                                    int LA932_5 = input.LA(5);
                                    // Both forms begin WITH ( name =, so an Integer in fifth
                                    // position is enough only when the
                                    // synpred461_TransactSQL_fragment predicate, run
                                    // speculatively, also succeeds; WITH (BUCKET_COUNT = 1024)
                                    // gives WITH, LPAREN, NonQuotedIdentifier, ASSIGNEQUAL,
                                    // Integer and, if the predicate passes, picks the bucket count
                                    // form.
                                    if ((LA932_5 == Integer && EvaluatePredicate(synpred461_TransactSQL_fragment)))
                                    {
                                        alt932 = 1;
                                    }
                                    else if ((LA932_5 == NonQuotedIdentifier || (LA932_5 >= OFF && LA932_5 <= ON)))
                                    {
                                        // A value token of NonQuotedIdentifier, or of any type
                                        // numbered from OFF through ON inclusive, selects the
                                        // general option list, as in WITH (PAD_INDEX = ON).
                                        alt932 = 2;
                                    }
                                }
                            }
                            else if ((LA932_3 == FILLFACTOR))
                            {
                                // FILLFACTOR is its own token type rather than an identifier, so
                                // it needs this separate test; WITH (FILLFACTOR = 80) takes the
                                // general option list without the fourth or fifth token being
                                // checked.
                                alt932 = 2;
                            }
                        }
                    }
                }
                finally
                {
                }

                // With alt932 at 3 neither case runs and parsing continues with the ON test.
                switch (alt932) 
                {
                    case 1 :
                        // with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN
                        {
                        PushFollow(Follow._with_key_in_table_index15745);
                        with_key();

                        PopFollow();

                        if (state.failed) return;
                        Match(input,LPAREN,Follow._LPAREN_in_table_index15747); if (state.failed) return ;
                        PushFollow(Follow._bucket_count_key_in_table_index15749);
                        bucket_count_key();

                        PopFollow();

                        if (state.failed) return;
                        Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_table_index15751); if (state.failed) return ;
                        // Only an integer literal is accepted as the bucket count value.
                        Match(input,Integer,Follow._Integer_in_table_index15753); if (state.failed) return ;
                        Match(input,RPAREN,Follow._RPAREN_in_table_index15755); if (state.failed) return ;

                        }
                        break;
                    case 2 :
                        // with_key LPAREN index_option ( COMMA index_option )* RPAREN
                        {
                        PushFollow(Follow._with_key_in_table_index15765);
                        with_key();

                        PopFollow();

                        if (state.failed) return;
                        Match(input,LPAREN,Follow._LPAREN_in_table_index15767); if (state.failed) return ;
                        PushFollow(Follow._index_option_in_table_index15769);
                        index_option();

                        PopFollow();

                        if (state.failed) return;
                        // ( COMMA index_option )*
                        do 
                        {
                            // Each pass consumes one COMMA and one index_option, and the first
                            // token that is not COMMA ends the loop; WITH (PAD_INDEX = ON,
                            // FILLFACTOR = 80) runs the body once before the closing RPAREN.
                            int alt931 = 2;
                            try
                            {

                            int LA931_0 = input.LA(1);

                            if ((LA931_0 == COMMA))
                            {
                                alt931 = 1;
                            }
                            }
                            finally
                            {
                            }

                            switch (alt931) 
                            {
                        	case 1 :
                        	    // COMMA index_option
                        	    {
                        	    Match(input,COMMA,Follow._COMMA_in_table_index15772); if (state.failed) return ;
                        	    PushFollow(Follow._index_option_in_table_index15774);
                        	    index_option();

                        	    PopFollow();

                        	    if (state.failed) return;

                        	    }
                        	    break;

                        	default:
                        	    // The goto leaves both the switch and the endless do-while at
                        	    // once.
                        	    goto loop931;
                            }
                        } while (true);

                        loop931:
                        	;

                        Match(input,RPAREN,Follow._RPAREN_in_table_index15778); if (state.failed) return ;

                        }
                        break;

                }

                // ( on_key ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name ) )?
                int alt933 = 2;
                try
                {

                // Placement is considered only after any WITH clause, so an ON clause written
                // before WITH is not matched here.
                int LA933_0 = input.LA(1);

                if ((LA933_0 == ON))
                {
                    alt933 = 1;
                }
                }
                finally
                {
                }

                switch (alt933) 
                {
                    case 1 :
                        // on_key ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name )
                        {
                        PushFollow(Follow._on_key_in_table_index15791);
                        on_key();

                        PopFollow();

                        if (state.failed) return;
                        // ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name )
                        int alt929 = 2;
                        try
                        {
                            // An identifier after ON is a partition scheme only when LPAREN
                            // follows it, as in ON ps_orders(OrderDate); a following RPAREN, COMMA
                            // or NonQuotedIdentifier makes it a filegroup name, as in ON fg_data
                            // followed by ).
                            int LA929_1 = input.LA(1);
                            if ((LA929_1 == NonQuotedIdentifier || LA929_1 == QuotedIdentifier))
                            {
                                int LA929_2 = input.LA(2);
                                if ((LA929_2 == LPAREN))
                                {
                                    alt929 = 1;
                                }
                                else if ((LA929_2 == RPAREN || LA929_2 == COMMA || LA929_2 == NonQuotedIdentifier))
                                {
                                    alt929 = 2;
                                }
                                else
                                {
                                    // While backtracking an unmatched second token just marks
                                    // failure and returns; otherwise the NoViableAltException
                                    // reaches the catch block below, which reports it and
                                    // recovers.
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae929 =
                                        new NoViableAltException("", 644, 1, input);

                                    throw nvae929;
                                }
                            }
                            else if ((LA929_1 == 12 || LA929_1 == 201 || LA929_1 == UnicodeStringLiteral))
                            {
                                // Two token types given by number, or a Unicode string literal,
                                // can only start a filegroup name, so no second token is examined.
                                alt929 = 2;
                            }
                            else
                            {
                                // Any other token after ON starts neither placement form and fails
                                // the same way as above.
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae929 =
                                    new NoViableAltException("", 644, 0, input);

                                throw nvae929;
                            }
                        }
                        finally
                        {
                        }

                        switch (alt929) 
                        {
                            case 1 :
                                // ( partition_scheme_name LPAREN column_name RPAREN )
                                {
                                PushFollow(Follow._partition_scheme_name_in_table_index15798);
                                partition_scheme_name();

                                PopFollow();

                                if (state.failed) return;
                                // The partition column must be one column_name enclosed in
                                // parentheses.
                                Match(input,LPAREN,Follow._LPAREN_in_table_index15800); if (state.failed) return ;
                                PushFollow(Follow._column_name_in_table_index15802);
                                column_name();

                                PopFollow();

                                if (state.failed) return;
                                Match(input,RPAREN,Follow._RPAREN_in_table_index15804); if (state.failed) return ;

                                }
                                break;
                            case 2 :
                                // filegroup_name
                                {
                                PushFollow(Follow._filegroup_name_in_table_index15817);
                                filegroup_name();

                                PopFollow();

                                if (state.failed) return;

                                }
                                break;

                        }

                        }
                        break;

                }

                // ( filestream_on_key filestream_filegroup_name )?
                int alt935 = 2;
                try
                {

                int LA935_0 = input.LA(1);

                // FILESTREAM_ON has no token type of its own; it arrives as NonQuotedIdentifier
                // and is recognized by a case-insensitive comparison of the current token's text,
                // so filestream_on and FILESTREAM_ON both match.
                if ((LA935_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
                {
                    alt935 = 1;
                }
                }
                finally
                {
                }

                switch (alt935) 
                {
                    case 1 :
                        // filestream_on_key filestream_filegroup_name
                        {
                        PushFollow(Follow._filestream_on_key_in_table_index15853);
                        filestream_on_key();

                        PopFollow();

                        if (state.failed) return;
                        // No lookahead guards this call, so once FILESTREAM_ON is consumed a
                        // filegroup name is required.
                        PushFollow(Follow._filestream_filegroup_name_in_table_index15860);
                        filestream_filegroup_name();

                        PopFollow();

                        if (state.failed) return;

                        }
                        break;

                }

            }

        }
        catch (RecognitionException re) 
        {
            // The error goes to the parser's error reporting, and Recover consumes tokens until it
            // reaches one in the current follow set; the rule then returns normally instead of
            // rethrowing, so the caller keeps parsing.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            // Runs after success, after an early return on state.failed and after a caught error
            // alike.
            LeaveRule("table_index", O);

        }
        return ;
    }

}
}
