/*
 * Parses storage clauses by recursive descent over the shared token stream input. xmlType_storage
 * reads STORE, then either AS with a storage type and optional lob_options, or ALL VARRAYS AS LOBS
 * or TABLES. lob_partition_storage reads PARTITION, a name, LOB or VARRAY clauses and an optional
 * SUBPARTITION group. Most keywords arrive as REGULAR_ID tokens, so the choices compare token text
 * case-insensitively. Each nested call sits between PushFollow and PopFollow and is followed by a
 * state.failed check, so a failure while backtracking unwinds without an exception. Each rule
 * reports and recovers from RecognitionException itself and returns normally to its caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;



using Talmerex.VisualExpert.Common;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    public partial class PLSQLALLV1Parser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
    {
        #region Rules

        // $ANTLR start "xmlType_storage"
        // PLSQLALLV1.g:8828:1: xmlType_storage : store_key ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )? ) | ( all_key varrays_key as_key ( lobs_key | tables_key ) ) ) ;
        [GrammarRule("xmlType_storage")]
        private void xmlType_storage()
        {
            // The same rule name and number go to LeaveRule in the finally block. The pair
            // therefore brackets every exit path, including the early returns taken when
            // state.failed is set.
            EnterRule("xmlType_storage", 276);

            // A RecognitionException from this rule, or from a nested call that did not handle it,
            // is caught below. The method then returns normally to its caller instead of unwinding
            // further.
            try
            {
                // PLSQLALLV1.g:9226:3: ( store_key ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )? ) | ( all_key varrays_key as_key ( lobs_key | tables_key ) ) ) )
                // PLSQLALLV1.g:9227:3: store_key ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )? ) | ( all_key varrays_key as_key ( lobs_key | tables_key ) ) )
                {
                    // PushFollow records which tokens may follow store_key, for use if error
                    // recovery is needed inside it. PopFollow removes that entry once the call
                    // returns. Every subrule call in this document is bracketed this way.
                    PushFollow(Follow._store_key_in_xmlType_storage11060);
                    store_key();

                    PopFollow();
                    // state.failed is set only while backtracking. Returning at once lets the
                    // enclosing speculative attempt drop this path without consuming more tokens.
                    if (state.failed) return ;


                    // PLSQLALLV1.g:9228:3: ( as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )? ) | ( all_key varrays_key as_key ( lobs_key | tables_key ) ) )
                    int alt645 = 2;
                    // One token picks the branch. For example, STORE AS CLOB sees
                    // SQL92_RESERVED_AS and takes alternative 1, while STORE ALL VARRAYS AS LOBS
                    // sees SQL92_RESERVED_ALL and takes alternative 2.
                    switch (input.LA(1))
                    {
                    case SQL92_RESERVED_AS:
                        {
                        alt645 = 1;
                        }
                        break;
                    case SQL92_RESERVED_ALL:
                        {
                        alt645 = 2;
                        }
                        break;
                    default:
                        // While backtracking, failure is signalled through the flag rather than an
                        // exception, so the speculating caller can try another path. Outside
                        // backtracking, the NoViableAltException reaches this rule's catch block.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d645s0 =
                            new NoViableAltException("", 645, 0, input);

                        throw nvae_d645s0;
                    }

                    switch (alt645) 
                    {
                        case 1 :
                            // PLSQLALLV1.g:9229:4: as_key ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )? )
                            {
                            // AS is consumed before the code chooses between OBJECT RELATIONAL and
                            // the forms built on CLOB or BINARY XML.
                            PushFollow(Follow._as_key_in_xmlType_storage11072);
                            as_key();

                            PopFollow();
                            if (state.failed) return ;


                            // PLSQLALLV1.g:9230:4: ( ( object_key relational_key ) | ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )? )
                            int alt643 = 2;
                            // These words are not reserved tokens, so the token type alone cannot
                            // tell them apart. The code also checks the text of LT(1) against a
                            // fixed set of words, ignoring case.
                            int LA643_0 = input.LA(1);

                            // Only a first identifier whose text is binary, clob, securefile,
                            // object or basicfile can start either branch. Any other first token
                            // ends in the no-viable-alternative path below.
                            if ( (LA643_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"object") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"basicfile"))) )
                            {
                                int LA643_1 = input.LA(2);

                                // When the second token is also a plain identifier, the first word
                                // decides. For example, OBJECT RELATIONAL goes to alternative 1,
                                // and SECUREFILE BINARY XML or BASICFILE CLOB goes to alternative
                                // 2.
                                if ( (LA643_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"object") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"basicfile"))) )
                                {
                                    int LA643_2 = input.LA(3);

                                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"object")) )
                                    {
                                        alt643 = 1;
                                    }
                                    else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"basicfile")) ) )
                                    {
                                        alt643 = 2;
                                    }
                                    else 
                                    {
                                        // The first word passed the test above but is not one of
                                        // the accepted words here, so the choice fails at this
                                        // state.
                                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                        NoViableAltException nvae_d643s2 =
                                            new NoViableAltException("", 643, 2, input);

                                        throw nvae_d643s2;
                                    }
                                }
                                else
                                {
                                    // When the second token is not an identifier, the first word
                                    // must be clob on its own. CLOB alone can be followed directly
                                    // by the start of lob_options or by what comes after the
                                    // clause. Every other first word needs an identifier after it,
                                    // such as XML after BINARY or a type after SECUREFILE.
                                    bool LA643_3 = false;
                                    switch (LA643_1)
                                    {
                                    // The listed token types are the ones accepted after a lone
                                    // CLOB; -1 is the end-of-input token type. Example: in STORE
                                    // AS CLOB (, LA(2) is LEFT_PAREN and LT(1) is clob, so the
                                    // flag becomes true.
                                    case -1:
                                    case SQL92_RESERVED_DELETE:
                                    case 75:
                                    case SQL92_RESERVED_PRIOR:
                                    case 81:
                                    case 125:
                                    case 84:
                                    case SQL92_RESERVED_FETCH:
                                    case 160:
                                    case 161:
                                    case 166:
                                    case 122:
                                    case 178:
                                    case 133:
                                    case SQL92_RESERVED_CREATE:
                                    case SQL92_RESERVED_CURSOR:
                                    case 139:
                                    case SQL92_RESERVED_DEFAULT:
                                    case SQL92_RESERVED_DROP:
                                    case SQL92_RESERVED_TRUE:
                                    case LEFT_PAREN:
                                    case DELIMITED_ID:
                                    case INTRODUCER:
                                    case SQL92_RESERVED_CURRENT:
                                    case SQL92_RESERVED_EXCEPTION:
                                    case PLSQL_NON_RESERVED_PIVOT:
                                    case PLSQL_NON_RESERVED_UNPIVOT:
                                        LA643_3 = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob");
                                        break;
                                    }

                                    // For example, STORE AS BINARY ( reaches this test with the
                                    // flag false, because binary is not clob, and fails at this
                                    // state.
                                    if ( (LA643_3) )
                                    {
                                        alt643 = 2;
                                    }
                                    else 
                                    {
                                        // The second token is neither an identifier nor one of the
                                        // listed types, or the first word is not clob. No branch
                                        // can match.
                                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                        NoViableAltException nvae_d643s1 =
                                            new NoViableAltException("", 643, 1, input);

                                        throw nvae_d643s1;
                                    }
                                }
                            }
                            else 
                            {
                                // The token after AS is not an identifier with one of the five
                                // accepted words, so neither form of the AS branch applies.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae_d643s0 =
                                    new NoViableAltException("", 643, 0, input);

                                throw nvae_d643s0;
                            }

                            switch (alt643) 
                            {
                                case 1 :
                                    // PLSQLALLV1.g:9231:5: ( object_key relational_key )
                                    {
                                    // OBJECT must be followed by RELATIONAL. This branch takes no
                                    // lob_options afterwards.
                                    PushFollow(Follow._object_key_in_xmlType_storage11083);
                                    object_key();

                                    PopFollow();
                                    if (state.failed) return ;


                                    PushFollow(Follow._relational_key_in_xmlType_storage11085);
                                    relational_key();

                                    PopFollow();
                                    if (state.failed) return ;


                                    }
                                    break;
                                case 2 :
                                    // PLSQLALLV1.g:9235:5: ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) ) (ls+= lob_options )?
                                    {
                                    // PLSQLALLV1.g:9235:5: ( ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) ) )
                                    // PLSQLALLV1.g:9236:6: ( securefile_key | basicfile_key )? ( ( clob_key ) | ( binary_key xml_key ) )
                                    {
                                    // PLSQLALLV1.g:9236:6: ( securefile_key | basicfile_key )?
                                    int alt646 = 3;
                                    // alt646 starts at 3, meaning no SECUREFILE or BASICFILE
                                    // prefix. It changes only when LT(1) reads securefile or
                                    // basicfile. When the word is binary or clob, it stays at 3,
                                    // the switch below does nothing, and the type choice that
                                    // follows sees that same token.
                                    int LA646_0 = input.LA(1);

                                    if ( (LA646_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"basicfile"))) )
                                    {
                                        int LA646_1 = input.LA(2);

                                        // Example: in STORE AS BASICFILE CLOB, LT(1) reads
                                        // basicfile, so alt646 becomes 2. basicfile_key consumes
                                        // it, and clob is then the next token.
                                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"securefile")) )
                                        {
                                            alt646 = 1;
                                        }
                                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"basicfile")) )
                                        {
                                            alt646 = 2;
                                        }
                                    }

                                    switch (alt646) 
                                    {
                                        case 1 :
                                            // PLSQLALLV1.g:9237:7: securefile_key
                                            {
                                            PushFollow(Follow._securefile_key_in_xmlType_storage11094);
                                            securefile_key();

                                            PopFollow();
                                            if (state.failed) return ;


                                            }
                                            break;
                                        case 2 :
                                            // PLSQLALLV1.g:9238:9: basicfile_key
                                            {
                                            PushFollow(Follow._basicfile_key_in_xmlType_storage11098);
                                            basicfile_key();

                                            PopFollow();
                                            if (state.failed) return ;


                                            }
                                            break;

                                    }


                                    // PLSQLALLV1.g:9240:6: ( ( clob_key ) | ( binary_key xml_key ) )
                                    int alt647 = 2;
                                    // After the optional prefix, the next identifier must read
                                    // binary or clob. Anything else goes to the final
                                    // no-viable-alternative path below.
                                    int LA647_0 = input.LA(1);

                                    if ( (LA647_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob"))) )
                                    {
                                        int LA647_1 = input.LA(2);

                                        // This uses the same follow-token list as the earlier
                                        // choice. When the next token is one of those types and
                                        // the current word is clob, plain CLOB is chosen.
                                        bool LA647_3 = false;
                                        switch (LA647_1)
                                        {
                                        case -1:
                                        case SQL92_RESERVED_DELETE:
                                        case 75:
                                        case SQL92_RESERVED_PRIOR:
                                        case 81:
                                        case 125:
                                        case 84:
                                        case SQL92_RESERVED_FETCH:
                                        case 160:
                                        case 161:
                                        case 166:
                                        case 122:
                                        case 178:
                                        case 133:
                                        case SQL92_RESERVED_CREATE:
                                        case SQL92_RESERVED_CURSOR:
                                        case 139:
                                        case SQL92_RESERVED_DEFAULT:
                                        case SQL92_RESERVED_DROP:
                                        case SQL92_RESERVED_TRUE:
                                        case LEFT_PAREN:
                                        case DELIMITED_ID:
                                        case INTRODUCER:
                                        case SQL92_RESERVED_CURRENT:
                                        case SQL92_RESERVED_EXCEPTION:
                                        case PLSQL_NON_RESERVED_PIVOT:
                                        case PLSQL_NON_RESERVED_UNPIVOT:
                                            LA647_3 = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob");
                                            break;
                                        }

                                        if ( (LA647_3) )
                                        {
                                            alt647 = 1;
                                        }
                                        else if ( (LA647_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob"))) )
                                        {
                                            int LA647_4 = input.LA(3);

                                            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clob")) )
                                            {
                                                alt647 = 1;
                                            }
                                            else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"binary"))) )
                                            {
                                                alt647 = 2;
                                            }
                                            else 
                                            {
                                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                                NoViableAltException nvae_d641s3 =
                                                    new NoViableAltException("", 641, 3, input);

                                                throw nvae_d641s3;
                                            }
                                        }
                                        else 
                                        {
                                            // Example: BINARY ( fails here. LEFT_PAREN is in the
                                            // follow list, but the word is not clob, and
                                            // LEFT_PAREN is not an identifier either.
                                            if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                            NoViableAltException nvae_d641s1 =
                                                new NoViableAltException("", 641, 1, input);

                                            throw nvae_d641s1;
                                        }
                                    }
                                    else 
                                    {
                                        // Reached when a SECUREFILE or BASICFILE prefix was not
                                        // followed by binary or clob, or when the token here is
                                        // not an identifier.
                                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                        NoViableAltException nvae_d641s0 =
                                            new NoViableAltException("", 641, 0, input);

                                        throw nvae_d641s0;
                                    }

                                    switch (alt647) 
                                    {
                                        case 1 :
                                            // PLSQLALLV1.g:9241:7: ( clob_key )
                                            {
                                            // A lone CLOB ends the storage type. Any segment name
                                            // or parameters after it are left to lob_options
                                            // below.
                                            PushFollow(Follow._clob_key_in_xmlType_storage11109);
                                            clob_key();

                                            PopFollow();
                                            if (state.failed) return ;


                                            }
                                            break;
                                        case 2 :
                                            // PLSQLALLV1.g:9243:7: ( binary_key xml_key )
                                            {
                                            // BINARY must be followed by XML. Each keyword is
                                            // consumed by its own rule.
                                            PushFollow(Follow._binary_key_in_xmlType_storage11113);
                                            binary_key();

                                            PopFollow();
                                            if (state.failed) return ;


                                            PushFollow(Follow._xml_key_in_xmlType_storage11115);
                                            xml_key();

                                            PopFollow();
                                            if (state.failed) return ;


                                            }
                                            break;

                                    }


                                    }


                                    // PLSQLALLV1.g:9246:5: (ls+= lob_options )?
                                    int alt648 = 2;
                                    // dfa642.Predict decides whether lob_options follows the
                                    // storage type. A result of 1 parses it, and 2 leaves the next
                                    // token to the caller. A NoViableAltException from the
                                    // prediction is rethrown unchanged, so it reaches this rule's
                                    // catch block.
                                    try 
                                    {
                                        alt648 = dfa642.Predict(input);
                                    }
                                    catch (NoViableAltException nvae) 
                                    {
                                        throw;
                                    } 
                                    switch (alt648) 
                                    {
                                        case 1 :
                                            // PLSQLALLV1.g:9246:0: ls+= lob_options
                                            {
                                            PushFollow(Follow._lob_options_in_xmlType_storage11136);
                                            // lob_options is reached only through this AS branch
                                            // with CLOB or BINARY XML. It is never reached after
                                            // OBJECT RELATIONAL or the ALL VARRAYS form.
                                            lob_options();

                                            PopFollow();
                                            if (state.failed) return ;


                                            }
                                            break;

                                    }


                                    }
                                    break;

                            }


                            }
                            break;
                        case 2 :
                            // PLSQLALLV1.g:9249:4: ( all_key varrays_key as_key ( lobs_key | tables_key ) )
                            {
                            // PLSQLALLV1.g:9249:4: ( all_key varrays_key as_key ( lobs_key | tables_key ) )
                            // PLSQLALLV1.g:9249:5: all_key varrays_key as_key ( lobs_key | tables_key )
                            {
                            // All four parts are required in order: ALL, VARRAYS, AS, then LOBS or
                            // TABLES. A failure in any one stops the rule before the next is
                            // tried.
                            PushFollow(Follow._all_key_in_xmlType_storage11167);
                            all_key();

                            PopFollow();
                            if (state.failed) return ;


                            PushFollow(Follow._varrays_key_in_xmlType_storage11169);
                            varrays_key();

                            PopFollow();
                            if (state.failed) return ;


                            PushFollow(Follow._as_key_in_xmlType_storage11171);
                            as_key();

                            PopFollow();
                            if (state.failed) return ;


                            // PLSQLALLV1.g:9252:5: ( lobs_key | tables_key )
                            int alt649 = 2;
                            // The last word must be an identifier reading lobs or tables, in any
                            // case. Its text picks the keyword rule that consumes it.
                            int LA649_0 = input.LA(1);

                            if ( (LA649_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lobs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tables"))) )
                            {
                                int LA649_1 = input.LA(2);

                                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lobs")) )
                                {
                                    alt649 = 1;
                                }
                                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tables")) )
                                {
                                    alt649 = 2;
                                }
                                else 
                                {
                                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                    NoViableAltException nvae_d644s1 =
                                        new NoViableAltException("", 644, 1, input);

                                    throw nvae_d644s1;
                                }
                            }
                            else 
                            {
                                // Example: ALL VARRAYS AS CLOB fails here, because clob is neither
                                // lobs nor tables.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                NoViableAltException nvae_d644s0 =
                                    new NoViableAltException("", 644, 0, input);

                                throw nvae_d644s0;
                            }
                            switch (alt649) 
                            {
                                case 1 :
                                    // PLSQLALLV1.g:9253:6: lobs_key
                                    {
                                    PushFollow(Follow._lobs_key_in_xmlType_storage11174);
                                    lobs_key();

                                    PopFollow();
                                    if (state.failed) return ;


                                    }
                                    break;
                                case 2 :
                                    // PLSQLALLV1.g:9255:6: tables_key
                                    {
                                    PushFollow(Follow._tables_key_in_xmlType_storage11178);
                                    tables_key();

                                    PopFollow();
                                    if (state.failed) return ;


                                    }
                                    break;

                            }


                            }


                            }
                            break;

                    }


                }


            }
            catch (RecognitionException re) 
    	{
    		// ReportError reports the exception. Recover then discards input tokens to
    		// resynchronize using the follow sets pushed by callers. The rule returns normally
    		// afterwards, so one malformed clause does not stop parsing of the surrounding
    		// statement.
    		ReportError(re);
    		Recover(input,re);
        }
            finally
    	{
            // do for sure before leaving
            LeaveRule("xmlType_storage", 276);

        }
        }
        // $ANTLR end "xmlType_storage"

        // $ANTLR start "lob_options"
        // PLSQLALLV1.g:9265:1: lob_options : ( ( lob_segname ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN )? ) | LEFT_PAREN lob_storage_parameters RIGHT_PAREN );
        [GrammarRule("lob_options")]
        private void lob_options()
        {
            // This has the same enter and leave bracketing as the other rules, with this rule's
            // own name and number, so LeaveRule runs on every exit.
            EnterRule("lob_options", 277);

            try
            {
                // PLSQLALLV1.g:9266:4: ( ( lob_segname ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN )? ) | LEFT_PAREN lob_storage_parameters RIGHT_PAREN )
                int alt651 = 2;
                // One token picks the form. REGULAR_ID, DELIMITED_ID, INTRODUCER, several reserved
                // words and the type ranges shown mean a segment name comes first, giving
                // alternative 1. A lone LEFT_PAREN means only parameters follow, giving
                // alternative 2. The range comparisons accept every token type numbered between
                // their two bounds.
                int LA651_0 = input.LA(1);

                if ( (LA651_0 == REGULAR_ID || LA651_0 == 81 || LA651_0 == SQL92_RESERVED_DELETE || LA651_0 == SQL92_RESERVED_PRIOR || (LA651_0 >= SQL92_RESERVED_CURRENT && LA651_0 <= SQL92_RESERVED_CURSOR) || LA651_0 == SQL92_RESERVED_TRUE || (LA651_0 >= SQL92_RESERVED_EXCEPTION && LA651_0 <= SQL92_RESERVED_FETCH) || LA651_0 == DELIMITED_ID || LA651_0 == INTRODUCER || (LA651_0 >= PLSQL_NON_RESERVED_PIVOT && LA651_0 <= PLSQL_NON_RESERVED_UNPIVOT)) )
                {
                    alt651 = 1;
                }
                else if ( (LA651_0 == LEFT_PAREN) )
                {
                    alt651 = 2;
                }
                else 
                {
                    // Any other first token, such as a keyword outside the accepted set, means
                    // neither form can start.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d647s0 =
                        new NoViableAltException("", 647, 0, input);

                    throw nvae_d647s0;
                }
                switch (alt651) 
                {
                    case 1 :
                        // PLSQLALLV1.g:9267:4: ( lob_segname ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN )? )
                        {
                        // PLSQLALLV1.g:9267:4: ( lob_segname ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN )? )
                        // PLSQLALLV1.g:9268:5: lob_segname ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN )?
                        {
                        PushFollow(Follow._lob_segname_in_lob_options11203);
                        // The segment name is parsed first. The parenthesized parameter group
                        // after it is optional.
                        lob_segname();

                        PopFollow();
                        if (state.failed) return ;


                        // PLSQLALLV1.g:9269:5: ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN )?
                        int alt650 = 2;
                        try 
                    	{
                    	    // dfa646.Predict decides whether a parenthesized parameter group
                    	    // follows the segment name. A result of 1 parses the group, and 2 ends
                    	    // lob_options after the name. Prediction errors are rethrown to this
                    	    // rule's catch block.
                    	    alt650 = dfa646.Predict(input);
                    	}
                    	catch (NoViableAltException nvae) 
                    	{
                    	    throw;
                    	} 
                        switch (alt650) 
                        {
                            case 1 :
                                // PLSQLALLV1.g:9270:6: LEFT_PAREN lob_storage_parameters RIGHT_PAREN
                                {
                                // Match consumes the expected token. While backtracking, a
                                // mismatch sets state.failed instead of throwing, which is why
                                // each Match is followed by the check.
                                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_lob_options11211); if (state.failed) return ;

                                PushFollow(Follow._lob_storage_parameters_in_lob_options11213);
                                lob_storage_parameters();

                                PopFollow();
                                if (state.failed) return ;


                                // The group must be closed. A missing RIGHT_PAREN is handled by
                                // Match and this rule's error recovery.
                                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_lob_options11215); if (state.failed) return ;

                                }
                                break;

                        }


                        }


                        }
                        break;
                    case 2 :
                        // PLSQLALLV1.g:9273:4: LEFT_PAREN lob_storage_parameters RIGHT_PAREN
                        {
                        // Example: (TABLESPACE x) with no segment name comes here. The parentheses
                        // are required in this form, because a LEFT_PAREN was the only reason for
                        // choosing it.
                        Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_lob_options11223); if (state.failed) return ;

                        PushFollow(Follow._lob_storage_parameters_in_lob_options11225);
                        lob_storage_parameters();

                        PopFollow();
                        if (state.failed) return ;


                        Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_lob_options11227); if (state.failed) return ;

                        }
                        break;

                }
            }
            catch (RecognitionException re) 
    	{
    		// This is the same report-and-resynchronize handling as in xmlType_storage. After it,
    		// lob_options returns normally and xmlType_storage continues.
    		ReportError(re);
    		Recover(input,re);
        }
            finally
    	{
            // do for sure before leaving
            LeaveRule("lob_options", 277);

        }
        }
        // $ANTLR end "lob_options"

        // $ANTLR start "lob_partition_storage"
        // PLSQLALLV1.g:9285:1: lob_partition_storage : partition_key partition_name ( lob_storage_clause | varray_col_properties )+ (ls+= LEFT_PAREN ( subpartition_key subpartition_name ( lob_partitioning_storage | varray_col_properties )+ ) RIGHT_PAREN )? ;
        [GrammarRule("lob_partition_storage")]
        private void lob_partition_storage()
        {
            // Bracketed like the other rules, so LeaveRule runs on success, on early return and
            // after recovery.
            EnterRule("lob_partition_storage", 278);

            try
            {
                // PLSQLALLV1.g:9286:4: ( partition_key partition_name ( lob_storage_clause | varray_col_properties )+ (ls+= LEFT_PAREN ( subpartition_key subpartition_name ( lob_partitioning_storage | varray_col_properties )+ ) RIGHT_PAREN )? )
                // PLSQLALLV1.g:9287:4: partition_key partition_name ( lob_storage_clause | varray_col_properties )+ (ls+= LEFT_PAREN ( subpartition_key subpartition_name ( lob_partitioning_storage | varray_col_properties )+ ) RIGHT_PAREN )?
                {
                // PARTITION and the partition name are both required, in that order, before any
                // storage clause.
                PushFollow(Follow._partition_key_in_lob_partition_storage11238);
                partition_key();

                PopFollow();
                if (state.failed) return ;


                PushFollow(Follow._partition_name_in_lob_partition_storage11240);
                partition_name();

                PopFollow();
                if (state.failed) return ;


                // PLSQLALLV1.g:9289:4: ( lob_storage_clause | varray_col_properties )+
                int cnt652 = 0;
                // This loop parses one or more storage clauses, with cnt652 counting the
                // successful ones. Each pass looks at two tokens. The word lob followed by
                // LEFT_PAREN selects lob_storage_clause. The word varray followed by an
                // identifier-like token selects varray_col_properties. Any other pair leaves
                // alt652 at 3. For example, LOB x or VARRAY ( ends the loop.
                while (true)
                {
                    int alt652 = 3;
                    int LA652_0 = input.LA(1);

                    if ( (LA652_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) )
                    {
                        int LA652_1 = input.LA(2);

                        if ( (LA652_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) )
                        {
                            alt652 = 1;
                        }
                        else if ( ((LA652_1 == REGULAR_ID || LA652_1 == 81 || LA652_1 == SQL92_RESERVED_DELETE || LA652_1 == SQL92_RESERVED_PRIOR || (LA652_1 >= SQL92_RESERVED_CURRENT && LA652_1 <= SQL92_RESERVED_CURSOR) || LA652_1 == SQL92_RESERVED_TRUE || (LA652_1 >= SQL92_RESERVED_EXCEPTION && LA652_1 <= SQL92_RESERVED_FETCH) || LA652_1 == DELIMITED_ID || LA652_1 == INTRODUCER || (LA652_1 >= PLSQL_NON_RESERVED_PIVOT && LA652_1 <= PLSQL_NON_RESERVED_UNPIVOT)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")) )
                        {
                            alt652 = 2;
                        }

                    }


                    if (alt652 == 1)
                    {
                        // PLSQLALLV1.g:9290:5: lob_storage_clause
                        PushFollow(Follow._lob_storage_clause_in_lob_partition_storage11247);
                        lob_storage_clause();

                        PopFollow();
                        if (state.failed) return ;
                    }
                    else if (alt652 == 2)
                    {
                        // PLSQLALLV1.g:9291:6: varray_col_properties
                        PushFollow(Follow._varray_col_properties_in_lob_partition_storage11253);
                        varray_col_properties();

                        PopFollow();
                        if (state.failed) return ;
                    }
                    else
                    {
                        // At least one clause was parsed, so the loop stops. The current token is
                        // left for the optional subpartition group or for the caller.
                        if ( cnt652 >= 1 ) break;

                        // No clause followed the partition name. Example: in PARTITION p1 ( the
                        // count is still 0, so the rule fails here instead of reading the
                        // parenthesis as a subpartition group.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        EarlyExitException eee =
                            new EarlyExitException(648, input);
                        throw eee;
                    }
                    // The count rises only after a clause parses without failure. A failing clause
                    // returns before reaching this line.
                    cnt652++;
                }


                // PLSQLALLV1.g:9293:4: (ls+= LEFT_PAREN ( subpartition_key subpartition_name ( lob_partitioning_storage | varray_col_properties )+ ) RIGHT_PAREN )?
                int alt655 = 2;
                // A single LEFT_PAREN decides whether the subpartition group is present. Any other
                // token skips it and ends the rule. No prediction object is used here, unlike the
                // optional groups in the other rules.
                int LA655_0 = input.LA(1);

                if ( (LA655_0 == LEFT_PAREN) )
                {
                    alt655 = 1;
                }
                switch (alt655) 
                {
                    case 1 :
                        // PLSQLALLV1.g:9294:5: ls+= LEFT_PAREN ( subpartition_key subpartition_name ( lob_partitioning_storage | varray_col_properties )+ ) RIGHT_PAREN
                        {
                        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_partition_storage11265); if (state.failed) return ;

                        // Inside the parentheses, SUBPARTITION and its name are required before
                        // any storage clause.
                        PushFollow(Follow._subpartition_key_in_lob_partition_storage11269);
                        subpartition_key();

                        PopFollow();
                        if (state.failed) return ;


                        PushFollow(Follow._subpartition_name_in_lob_partition_storage11271);
                        subpartition_name();

                        PopFollow();
                        if (state.failed) return ;


                        // PLSQLALLV1.g:9296:5: ( lob_partitioning_storage | varray_col_properties )+
                        int cnt653 = 0;
                        // This loop uses the same two-token test as the partition-level loop, with
                        // the same one-or-more rule. Here lob followed by LEFT_PAREN calls
                        // lob_partitioning_storage instead of lob_storage_clause.
                        while (true)
                        {
                            int alt653 = 3;
                            int LA653_0 = input.LA(1);

                            if ( (LA653_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob"))) )
                            {
                                int LA653_1 = input.LA(2);

                                if ( (LA653_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) )
                                {
                                    alt653 = 1;
                                }
                                else if ( ((LA653_1 == REGULAR_ID || LA653_1 == 81 || LA653_1 == SQL92_RESERVED_DELETE || LA653_1 == SQL92_RESERVED_PRIOR || (LA653_1 >= SQL92_RESERVED_CURRENT && LA653_1 <= SQL92_RESERVED_CURSOR) || LA653_1 == SQL92_RESERVED_TRUE || (LA653_1 >= SQL92_RESERVED_EXCEPTION && LA653_1 <= SQL92_RESERVED_FETCH) || LA653_1 == DELIMITED_ID || LA653_1 == INTRODUCER || (LA653_1 >= PLSQL_NON_RESERVED_PIVOT && LA653_1 <= PLSQL_NON_RESERVED_UNPIVOT)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray")) )
                                {
                                    alt653 = 2;
                                }

                            }


                            if (alt653 == 1)
                            {
                                // PLSQLALLV1.g:9297:6: lob_partitioning_storage
                                PushFollow(Follow._lob_partitioning_storage_in_lob_partition_storage11280);
                                lob_partitioning_storage();

                                PopFollow();
                                if (state.failed) return ;
                            }
                            else if (alt653 == 2)
                            {
                                // PLSQLALLV1.g:9298:7: varray_col_properties
                                PushFollow(Follow._varray_col_properties_in_lob_partition_storage11287);
                                varray_col_properties();

                                PopFollow();
                                if (state.failed) return ;
                            }
                            else
                            {
                                // At least one subpartition clause was parsed, so control moves on
                                // to the closing parenthesis.
                                if ( cnt653 >= 1 ) break;

                                // The parentheses held a subpartition name but no LOB or VARRAY
                                // clause, so the group is rejected.
                                if ( state.backtracking > 0 ) {state.failed = true; return ;}
                                EarlyExitException eee =
                                    new EarlyExitException(649, input);
                                throw eee;
                            }
                            cnt653++;
                        }


                        // PLSQLALLV1.g:9300:5: RIGHT_PAREN
                        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_partition_storage11296); if (state.failed) return ;


                        }
                        break;

                }


                }


            }
            catch (RecognitionException re) 
    	{
    		// Errors anywhere in the partition clause, including inside the subpartition group,
    		// are reported and recovered here. The rule then returns to its caller.
    		ReportError(re);
    		Recover(input,re);
        }
            finally
    	{
            // do for sure before leaving
            LeaveRule("lob_partition_storage", 278);

        }
        }
        // $ANTLR end "lob_partition_storage"
        #endregion

    }
}
#pragma warning restore 168, 219
#pragma warning restore 162
