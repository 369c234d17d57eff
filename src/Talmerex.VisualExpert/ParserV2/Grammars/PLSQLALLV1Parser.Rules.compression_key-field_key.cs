/*
 * Implements a run of parser rules that each accept one contextual keyword: the rule checks the
 * text of the next token and then consumes it as an ordinary REGULAR_ID identifier. Every rule
 * follows the same sequence: EnterRule, a case-insensitive text predicate on the lookahead token,
 * Match against REGULAR_ID with the rule's own follow set, and LeaveRule in a finally block. All
 * the rules share the parser's input stream and its state object. While state.backtracking is
 * above zero, a mismatch only sets state.failed and returns, so a calling rule can try another
 * alternative. Otherwise a FailedPredicateException is raised, then reported and recovered from
 * inside the same rule.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using DFA = Antlr.Runtime.DFA;
using Talmerex.VisualExpert.ParserV2;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser
{
    #region Rules

    
    // $ANTLR start compression_key
    [GrammarRule("compression_key")]
    private void compression_key()
    {
    	  // EnterRule here and LeaveRule in the finally block take the same name and number, 1166
    	  // here. Each following rule uses the next number, up to 1195 for field_key, so a copied
    	  // rule must change both calls together.
    	  EnterRule("compression_key", 1166);
    try 
    	{
            {
            	// LT(1) peeks at the next token without consuming it, so a failed check leaves the
            	// stream where it was. "COMPRESSION" and "Compression" both pass, while
            	// "compressions" or "compress" do not, because the whole token text must match.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("compression")))))
            	{
            	    // No exception is thrown during backtracking. Setting state.failed and
            	    // returning lets the speculating caller see the failure and try its next
            	    // alternative.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    // Outside backtracking the failed predicate becomes an exception that carries
            	    // the rule name and the predicate text for the error message. This rule's own
            	    // catch block below handles it; it does not reach the caller.
            	    throw new FailedPredicateException(input, "compression_key", "input.LT(1).getText().equalsIgnoreCase(\"compression\")");
            	}
            	// The predicate checked only the text, so Match still requires the token type to
            	// be REGULAR_ID, and a token of another type whose text is "compression" fails
            	// here. The state.failed check passes a Match failure up to the caller under
            	// backtracking.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_compression_key66931); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            // Both the predicate exception and a Match mismatch land here when not backtracking,
            // because FailedPredicateException is a RecognitionException.
            ReportError(re);
            // Recover resynchronizes the token stream so that parsing continues after the error.
            // The rule then returns normally, so the caller cannot tell from the return that the
            // keyword was absent.
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, including the early returns under backtracking and the
            // return after recovery, so entry and exit for rule 1166 stay paired.
            LeaveRule("compression_key", 1166);
        }
        // A void rule. Under backtracking, callers learn of failure only through state.failed.
        return ;
    }
    // $ANTLR end compression_key


    // $ANTLR start compatible_key
    [GrammarRule("compatible_key")]
    private void compatible_key()
    {
    	  EnterRule("compatible_key", 1167);
    try 
    	{
            {
            	// For example, the identifier "Compatible" passes this check but "compat" does
            	// not. In that case the rule either fails quietly or reports an error and
            	// recovers, depending on state.backtracking.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("compatible")))))
            	{
            	    // state.backtracking counts how deeply speculative parsing is nested; any
            	    // value above zero means no error may be reported yet.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "compatible_key", "input.LT(1).getText().equalsIgnoreCase(\"compatible\")");
            	}
            	// The Follow field passed here is the follow set for this single match site. Match
            	// uses it when it attempts single-token recovery, which is why each rule passes
            	// its own set.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_compatible_key66941); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            // After Recover the rule falls through to finally and returns without having matched
            // the keyword.
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("compatible_key", 1167);
        }
        return ;
    }
    // $ANTLR end compatible_key


    // $ANTLR start latest_key
    [GrammarRule("latest_key")]
    private void latest_key()
    {
    	  EnterRule("latest_key", 1168);
    try 
    	{
            {
            	// The text comparison runs before the token type is checked. "LATEST" passes here
            	// even if its token is not a REGULAR_ID, and Match then rejects that case.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("latest")))))
            	{
            	    // The input position is unchanged at this return, because LT(1) consumed
            	    // nothing, so a caller can retry the same token against another rule.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "latest_key", "input.LT(1).getText().equalsIgnoreCase(\"latest\")");
            	}
            	// On success exactly one token is consumed, and the next token becomes LT(1) for
            	// whatever the caller matches next.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_latest_key66951); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Must keep number 1168 in step with the EnterRule call above.
            LeaveRule("latest_key", 1168);
        }
        return ;
    }
    // $ANTLR end latest_key


    // $ANTLR start records_key
    [GrammarRule("records_key")]
    private void records_key()
    {
    	  EnterRule("records_key", 1169);
    try 
    	{
            {
            	// "RECORDS" or "Records" passes, while the singular "record" is not accepted here.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("records")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    // The message text repeats the predicate expression word for word, so it must
            	    // change along with the check above if the keyword ever changes.
            	    throw new FailedPredicateException(input, "records_key", "input.LT(1).getText().equalsIgnoreCase(\"records\")");
            	}
            	// If Match fails while backtracking it sets state.failed, and this return stops
            	// the rule before any further work.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_records_key66961); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("records_key", 1169);
        }
        return ;
    }
    // $ANTLR end records_key


    // $ANTLR start fixed_key
    [GrammarRule("fixed_key")]
    private void fixed_key()
    {
    	  EnterRule("fixed_key", 1170);
    try 
    	{
            {
            	// Example: with LT(1) = "Fixed" the comparison is true, the predicate block is
            	// skipped, and Match consumes the token.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("fixed")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "fixed_key", "input.LT(1).getText().equalsIgnoreCase(\"fixed\")");
            	}
            	// A token with text "fixed" but a type other than REGULAR_ID fails here even
            	// though the text check passed.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_fixed_key66971); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("fixed_key", 1170);
        }
        return ;
    }
    // $ANTLR end fixed_key


    // $ANTLR start delimited_key
    [GrammarRule("delimited_key")]
    private void delimited_key()
    {
    	  EnterRule("delimited_key", 1171);
    try 
    	{
            {
            	// Accepts "DELIMITED" in any letter case. A token that only starts with these
            	// letters, such as "delimiter", is rejected.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("delimited")))))
            	{
            	    // Quiet failure during speculation. The same input met later outside
            	    // backtracking raises the exception below instead.
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "delimited_key", "input.LT(1).getText().equalsIgnoreCase(\"delimited\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_delimited_key66981); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("delimited_key", 1171);
        }
        return ;
    }
    // $ANTLR end delimited_key


    // $ANTLR start newline_key
    [GrammarRule("newline_key")]
    private void newline_key()
    {
    	  EnterRule("newline_key", 1172);
    try 
    	{
            {
            	// "NEWLINE" must be a single identifier token; "NEW LINE" gives LT(1) the text
            	// "new", which fails this check.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("newline")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "newline_key", "input.LT(1).getText().equalsIgnoreCase(\"newline\")");
            	}
            	// Consumes the newline keyword token and nothing else; whatever follows it is left
            	// for the caller.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_newline_key66991); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("newline_key", 1172);
        }
        return ;
    }
    // $ANTLR end newline_key


    // $ANTLR start characterset_key
    [GrammarRule("characterset_key")]
    private void characterset_key()
    {
    	  EnterRule("characterset_key", 1173);
    try 
    	{
            {
            	// Only the single-word form is accepted. For the input "CHARACTER SET", LT(1) has
            	// the text "character", so this predicate is false.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("characterset")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "characterset_key", "input.LT(1).getText().equalsIgnoreCase(\"characterset\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_characterset_key67001); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            // Errors in this rule are reported once here and do not propagate, so an enclosing
            // rule keeps parsing after Recover.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("characterset_key", 1173);
        }
        return ;
    }
    // $ANTLR end characterset_key


    // $ANTLR start territory_key
    [GrammarRule("territory_key")]
    private void territory_key()
    {
    	  EnterRule("territory_key", 1174);
    try 
    	{
            {
            	// Case-insensitive comparison of the whole token: "Territory" passes, while
            	// "territories" fails.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("territory")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "territory_key", "input.LT(1).getText().equalsIgnoreCase(\"territory\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_territory_key67011); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("territory_key", 1174);
        }
        return ;
    }
    // $ANTLR end territory_key


    // $ANTLR start little_key
    [GrammarRule("little_key")]
    private void little_key()
    {
    	  EnterRule("little_key", 1175);
    try 
    	{
            {
            	// A phrase such as "LITTLE ENDIAN" is two tokens: this rule consumes "little"
            	// only, and endian_key must then match "endian".
            	if (!(((input.LT(1).getText().equalsIgnoreCase("little")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "little_key", "input.LT(1).getText().equalsIgnoreCase(\"little\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_little_key67021); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("little_key", 1175);
        }
        return ;
    }
    // $ANTLR end little_key


    // $ANTLR start big_key
    [GrammarRule("big_key")]
    private void big_key()
    {
    	  EnterRule("big_key", 1176);
    try 
    	{
            {
            	// Accepts "big" in any case. Like little_key, it consumes one word of a two-word
            	// phrase, and endian_key is expected to follow.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("big")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "big_key", "input.LT(1).getText().equalsIgnoreCase(\"big\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_big_key67031); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("big_key", 1176);
        }
        return ;
    }
    // $ANTLR end big_key


    // $ANTLR start endian_key
    [GrammarRule("endian_key")]
    private void endian_key()
    {
    	  EnterRule("endian_key", 1177);
    try 
    	{
            {
            	// Matches only the single token "endian", which comes after little_key or big_key
            	// in a phrase such as "BIG ENDIAN".
            	if (!(((input.LT(1).getText().equalsIgnoreCase("endian")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    // Reaching this throw means the current token is not "endian". The catch below
            	    // reports it and Recover moves the stream on.
            	    throw new FailedPredicateException(input, "endian_key", "input.LT(1).getText().equalsIgnoreCase(\"endian\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_endian_key67041); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("endian_key", 1177);
        }
        return ;
    }
    // $ANTLR end endian_key


    // $ANTLR start byteordermark_key
    [GrammarRule("byteordermark_key")]
    private void byteordermark_key()
    {
    	  EnterRule("byteordermark_key", 1178);
    try 
    	{
            {
            	// "BYTEORDERMARK" must appear as one identifier; a version written with spaces
            	// fails on its first word.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("byteordermark")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "byteordermark_key", "input.LT(1).getText().equalsIgnoreCase(\"byteordermark\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_byteordermark_key67051); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("byteordermark_key", 1178);
        }
        return ;
    }
    // $ANTLR end byteordermark_key


    // $ANTLR start nocheck_key
    [GrammarRule("nocheck_key")]
    private void nocheck_key()
    {
    	  EnterRule("nocheck_key", 1179);
    try 
    	{
            {
            	// "NOCHECK" is one token. "NO CHECK" would put "no" in LT(1) and fail here.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("nocheck")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "nocheck_key", "input.LT(1).getText().equalsIgnoreCase(\"nocheck\")");
            	}
            	// Failure under backtracking surfaces through state.failed, and this return skips
            	// the rest of the rule body.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nocheck_key67062); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("nocheck_key", 1179);
        }
        return ;
    }
    // $ANTLR end nocheck_key


    // $ANTLR start sizes_key
    [GrammarRule("sizes_key")]
    private void sizes_key()
    {
    	  EnterRule("sizes_key", 1180);
    try 
    	{
            {
            	// The plural "sizes" is required; "size" is rejected by this comparison.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("sizes")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "sizes_key", "input.LT(1).getText().equalsIgnoreCase(\"sizes\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sizes_key67073); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("sizes_key", 1180);
        }
        return ;
    }
    // $ANTLR end sizes_key


    // $ANTLR start are_key
    [GrammarRule("are_key")]
    private void are_key()
    {
    	  EnterRule("are_key", 1181);
    try 
    	{
            {
            	// The short word "are" is still compared as whole text, so "area" or "AREA" does
            	// not satisfy it.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("are")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "are_key", "input.LT(1).getText().equalsIgnoreCase(\"are\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_are_key67084); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("are_key", 1181);
        }
        return ;
    }
    // $ANTLR end are_key


    // $ANTLR start bytes_key
    [GrammarRule("bytes_key")]
    private void bytes_key()
    {
    	  EnterRule("bytes_key", 1182);
    try 
    	{
            {
            	// Accepts "bytes" but not "byte", since the full token text must be equal apart
            	// from letter case.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("bytes")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "bytes_key", "input.LT(1).getText().equalsIgnoreCase(\"bytes\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_bytes_key67095); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("bytes_key", 1182);
        }
        return ;
    }
    // $ANTLR end bytes_key


    // $ANTLR start characters_key
    [GrammarRule("characters_key")]
    private void characters_key()
    {
    	  EnterRule("characters_key", 1183);
    try 
    	{
            {
            	// "characters" and "character" differ in full text, so only the plural passes
            	// here.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("characters")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "characters_key", "input.LT(1).getText().equalsIgnoreCase(\"characters\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_characters_key67106); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("characters_key", 1183);
        }
        return ;
    }
    // $ANTLR end characters_key


    // $ANTLR start load_key
    [GrammarRule("load_key")]
    private void load_key()
    {
    	  EnterRule("load_key", 1184);
    try 
    	{
            {
            	// "Load" passes; "loaded" or "loader" fails, because a prefix alone never
            	// satisfies equalsIgnoreCase.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("load")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "load_key", "input.LT(1).getText().equalsIgnoreCase(\"load\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_load_key67116); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("load_key", 1184);
        }
        return ;
    }
    // $ANTLR end load_key


    // $ANTLR start nobadfile_key
    [GrammarRule("nobadfile_key")]
    private void nobadfile_key()
    {
    	  EnterRule("nobadfile_key", 1185);
    try 
    	{
            {
            	// The whole-text comparison keeps this rule apart from badfile_key: "nobadfile"
            	// never satisfies that rule, and "badfile" never satisfies this one.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("nobadfile")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "nobadfile_key", "input.LT(1).getText().equalsIgnoreCase(\"nobadfile\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nobadfile_key67126); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("nobadfile_key", 1185);
        }
        return ;
    }
    // $ANTLR end nobadfile_key


    // $ANTLR start badfile_key
    [GrammarRule("badfile_key")]
    private void badfile_key()
    {
    	  EnterRule("badfile_key", 1186);
    try 
    	{
            {
            	// Accepts only "badfile" in any case, so a leading "no" sends the token to
            	// nobadfile_key instead.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("badfile")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "badfile_key", "input.LT(1).getText().equalsIgnoreCase(\"badfile\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_badfile_key67136); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("badfile_key", 1186);
        }
        return ;
    }
    // $ANTLR end badfile_key


    // $ANTLR start nodiscardfile_key
    [GrammarRule("nodiscardfile_key")]
    private void nodiscardfile_key()
    {
    	  EnterRule("nodiscardfile_key", 1187);
    try 
    	{
            {
            	// The same pairing as nobadfile_key: "NODISCARDFILE" passes here and only here,
            	// not in discardfile_key.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("nodiscardfile")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "nodiscardfile_key", "input.LT(1).getText().equalsIgnoreCase(\"nodiscardfile\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nodiscardfile_key67146); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("nodiscardfile_key", 1187);
        }
        return ;
    }
    // $ANTLR end nodiscardfile_key


    // $ANTLR start discardfile_key
    [GrammarRule("discardfile_key")]
    private void discardfile_key()
    {
    	  EnterRule("discardfile_key", 1188);
    try 
    	{
            {
            	// "discardfile" is compared in full, so "nodiscardfile" fails even though it ends
            	// with these letters.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("discardfile")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "discardfile_key", "input.LT(1).getText().equalsIgnoreCase(\"discardfile\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_discardfile_key67156); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("discardfile_key", 1188);
        }
        return ;
    }
    // $ANTLR end discardfile_key


    // $ANTLR start nologfile_key
    [GrammarRule("nologfile_key")]
    private void nologfile_key()
    {
    	  EnterRule("nologfile_key", 1189);
    try 
    	{
            {
            	// Accepts "NOLOGFILE" as one identifier token; "NO LOGFILE" fails on its first
            	// word.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("nologfile")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "nologfile_key", "input.LT(1).getText().equalsIgnoreCase(\"nologfile\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nologfile_key67166); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("nologfile_key", 1189);
        }
        return ;
    }
    // $ANTLR end nologfile_key


    // $ANTLR start readsize_key
    [GrammarRule("readsize_key")]
    private void readsize_key()
    {
    	  EnterRule("readsize_key", 1190);
    try 
    	{
            {
            	// "readsize" is one word here; "READ_SIZE" or "read size" fails the comparison.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("readsize")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "readsize_key", "input.LT(1).getText().equalsIgnoreCase(\"readsize\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_readsize_key67176); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("readsize_key", 1190);
        }
        return ;
    }
    // $ANTLR end readsize_key


    // $ANTLR start disable_directory_link_check_key
    [GrammarRule("disable_directory_link_check_key")]
    private void disable_directory_link_check_key()
    {
    	  EnterRule("disable_directory_link_check_key", 1191);
    try 
    	{
            {
            	// The underscores are part of the compared text, so the whole phrase
            	// "disable_directory_link_check" has to arrive as a single REGULAR_ID token.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("disable_directory_link_check")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "disable_directory_link_check_key", "input.LT(1).getText().equalsIgnoreCase(\"disable_directory_link_check\")");
            	}
            	// Consumes that single long identifier; nothing about its parts is checked
            	// separately.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_disable_directory_link_check_key67187); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("disable_directory_link_check_key", 1191);
        }
        return ;
    }
    // $ANTLR end disable_directory_link_check_key


    // $ANTLR start date_cache_key
    [GrammarRule("date_cache_key")]
    private void date_cache_key()
    {
    	  EnterRule("date_cache_key", 1192);
    try 
    	{
            {
            	// "DATE_CACHE" passes as one token with its underscore. "DATE CACHE" would leave
            	// "date" in LT(1) and fail.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("date_cache")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "date_cache_key", "input.LT(1).getText().equalsIgnoreCase(\"date_cache\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_date_cache_key67197); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("date_cache_key", 1192);
        }
        return ;
    }
    // $ANTLR end date_cache_key


    // $ANTLR start fields_key
    [GrammarRule("fields_key")]
    private void fields_key()
    {
    	  EnterRule("fields_key", 1193);
    try 
    	{
            {
            	// Only the plural "fields" passes; field_key handles the singular.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("fields")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "fields_key", "input.LT(1).getText().equalsIgnoreCase(\"fields\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_fields_key67208); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("fields_key", 1193);
        }
        return ;
    }
    // $ANTLR end fields_key


    // $ANTLR start missing_key
    [GrammarRule("missing_key")]
    private void missing_key()
    {
    	  EnterRule("missing_key", 1194);
    try 
    	{
            {
            	// Example: "MISSING" passes. The next word of the clause is left unconsumed for
            	// the caller.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("missing")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "missing_key", "input.LT(1).getText().equalsIgnoreCase(\"missing\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_missing_key67218); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            LeaveRule("missing_key", 1194);
        }
        return ;
    }
    // $ANTLR end missing_key


    // $ANTLR start field_key
    [GrammarRule("field_key")]
    private void field_key()
    {
    	  EnterRule("field_key", 1195);
    try 
    	{
            {
            	// The singular "field" only; "fields" fails here, because the comparison needs
            	// equal text length as well as letters.
            	if (!(((input.LT(1).getText().equalsIgnoreCase("field")))))
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "field_key", "input.LT(1).getText().equalsIgnoreCase(\"field\")");
            	}
            	// A failed Match here while backtracking ends the rule early through this return;
            	// outside backtracking the catch below handles it.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_field_key67229); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Closes rule 1195, the last in this run, on every exit path, matching the EnterRule
            // call above.
            LeaveRule("field_key", 1195);
        }
        // Returns after success or after recovery alike; only state.failed under backtracking
        // distinguishes failure.
        return ;
    }
    // $ANTLR end field_key
    #endregion Rules
}
}
