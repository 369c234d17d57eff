/*
 * Each rule recognises one SQL keyword from the token stream by testing the next token's text
 * against a fixed word, ignoring case, and only then consuming that token. Most rules consume a
 * TOUTID token, time_key consumes a TIME token, and option_key consumes an OPTION token with no
 * text test, so the same token type can stand for many different words. Every rule passes a
 * matching number to EnterRule and LeaveRule around its work. A mismatch either sets the shared
 * state.failed flag while the parser is backtracking, or is reported and recovered from inside the
 * rule. Four rules also return the span of tokens they consumed.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace 	Talmerex.VisualExpert.ParserV2.Grammars
{
public 
partial  class GenericSQLParser : BaseParser 
{
	/// <summary>
	/// Match compares these token type numbers with the type of the next token: option_key uses
	/// OPTION, time_key uses TIME, and every other rule uses TOUTID. Each value must therefore
	/// equal the number the token source gives that type.
	/// </summary>
	public const int TOUTID = 191;
	/// <summary>
	/// From UNIQUE to XMLPI the values run from 200 to 228 without gaps. In the rules below each
	/// one serves only as the number passed to EnterRule and LeaveRule, one per rule in order,
	/// starting with 200 for timestamp_ltz_unconstrained_key.
	/// </summary>
	public const int UNIQUE = 200;
	public const int UNPIVOT = 201;
	public const int UPDATE = 202;
	public const int UPDATEBLOB = 203;
	public const int USER = 204;
	public const int USING = 205;
	public const int V = 206;
	public const int VALUE = 207;
	public const int VALUES = 208;
	public const int VIEW = 209;
	public const int W = 210;
	public const int WELLFORMED = 211;
	public const int WHEN = 212;
	public const int WHERE = 213;
	public const int WITH = 214;
	public const int WS = 215;
	public const int X = 216;
	public const int XLOCK = 217;
	public const int XMLAGG = 218;
	public const int XMLATTRIBUTES = 219;
	public const int XMLCDATA = 220;
	public const int XMLCOLATTVAL = 221;
	public const int XMLCOMMENT = 222;
	public const int XMLCONCAT = 223;
	public const int XMLELEMENT = 224;
	public const int XMLFOREST = 225;
	public const int XMLGEN = 226;
	public const int XMLPARSE = 227;
	public const int XMLPI = 228;
	#region Rules

	// $ANTLR start "timestamp_ltz_unconstrained_key"
	[GrammarRule("timestamp_ltz_unconstrained_key")]
	private void timestamp_ltz_unconstrained_key()
	{
		// UNIQUE (200) is this rule's number. The same value must reach LeaveRule in the finally
		// block so that entry and exit stay paired.
		EnterRule("timestamp_ltz_unconstrained_key", UNIQUE);

		// Everything that can fail sits inside this try, so a RecognitionException, including the
		// FailedPredicateException thrown below, is handled here rather than passed to the caller.
		try
		{
			// GenericSQLParser.g: 940:5: ( {...}? toutid )
			// GenericSQLParser.g:940:7: {...}? toutid
			{
			// LT(1) peeks at the next token without consuming it, so the text test runs before
			// Match. For example, TIMESTAMP_LTZ_UNCONSTRAINED or Timestamp_Ltz_Unconstrained pass,
			// while timestamp_ltz fails because the whole text must be equal.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "timestamp_ltz_unconstrained"))) )
			{
			    // While backtracking, the parser is only testing whether this path fits. It sets
			    // failed and returns without throwing or reporting, and the calling code reads
			    // state.failed to decide what to try next.
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    // Outside backtracking the failure becomes a FailedPredicateException, a
			    // RecognitionException, so the catch below reports it and recovers, and this
			    // method still returns normally.
			    throw new FailedPredicateException(input, "timestamp_ltz_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"timestamp_ltz_unconstrained\")");
			}

			// Match is reached only when the text matched, and it still requires the token type to
			// be TOUTID, so the right word lexed as another type fails here. The follow set guides
			// the runtime's recovery when the token does not match, and the failed check stops the
			// rule at once during backtracking.
			Match(input,TOUTID,Follow._TOUTID_in_timestamp_ltz_unconstrained_key17329); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			// The error is recorded first, and then Recover skips tokens to a point where parsing
			// can resume, after which the method falls through to its plain return.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// This runs on every exit, including the early returns taken while backtracking, so
			// every EnterRule call is matched by a LeaveRule.
			LeaveRule("timestamp_ltz_unconstrained_key", UNIQUE);
		}
		return ;
	}
	// $ANTLR end "timestamp_ltz_unconstrained_key"


	// $ANTLR start "yminterval_unconstrained_key"
	[GrammarRule("yminterval_unconstrained_key")]
	private void yminterval_unconstrained_key()
	{
		// UNPIVOT (201) is this rule's number. As in every rule here, EnterRule and LeaveRule must
		// receive the same value.
		EnterRule("yminterval_unconstrained_key", UNPIVOT);

		try
		{
			// GenericSQLParser.g: 943:5: ( {...}? toutid )
			// GenericSQLParser.g:943:7: {...}? toutid
			{
			// Accepts YMINTERVAL_UNCONSTRAINED in any letter case. The whole token text is
			// compared, so a longer or shorter word is rejected before anything is consumed.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "yminterval_unconstrained"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "yminterval_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"yminterval_unconstrained\")");
			}

			// The token is consumed only now, after the text test passed, which leaves the stream
			// untouched when the predicate fails.
			Match(input,TOUTID,Follow._TOUTID_in_yminterval_unconstrained_key17338); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("yminterval_unconstrained_key", UNPIVOT);
		}
		return ;
	}
	// $ANTLR end "yminterval_unconstrained_key"


	// $ANTLR start "dsinterval_unconstrained_key"
	[GrammarRule("dsinterval_unconstrained_key")]
	private void dsinterval_unconstrained_key()
	{
		EnterRule("dsinterval_unconstrained_key", UPDATE);

		try
		{
			// GenericSQLParser.g: 946:5: ( {...}? toutid )
			// GenericSQLParser.g:946:7: {...}? toutid
			{
			// dsinterval_unconstrained and DsInterval_Unconstrained pass, but
			// yminterval_unconstrained fails here; that word belongs to the rule above.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "dsinterval_unconstrained"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    // The last argument is the predicate written as text. The exception carries it so
			    // that the reported error can show which check failed.
			    throw new FailedPredicateException(input, "dsinterval_unconstrained_key", "input.LT(1).getText().equalsIgnoreCase(\"dsinterval_unconstrained\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_dsinterval_unconstrained_key17347); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("dsinterval_unconstrained_key", UPDATE);
		}
		return ;
	}
	// $ANTLR end "dsinterval_unconstrained_key"


	// $ANTLR start "bfile_key"
	[GrammarRule("bfile_key")]
	private void bfile_key()
	{
		EnterRule("bfile_key", UPDATEBLOB);

		try
		{
			// GenericSQLParser.g: 948:5: ( {...}? toutid )
			// GenericSQLParser.g:948:7: {...}? toutid
			{
			// The text must be exactly bfile in some letter case, so BFILE passes and bfiles
			// fails.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "bfile"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "bfile_key", "input.LT(1).getText().equalsIgnoreCase(\"bfile\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_bfile_key17356); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("bfile_key", UPDATEBLOB);
		}
		return ;
	}
	// $ANTLR end "bfile_key"


	// $ANTLR start "blob_key"
	[GrammarRule("blob_key")]
	private void blob_key()
	{
		// USER (204) is this rule's number, and it must match the LeaveRule call below.
		EnterRule("blob_key", USER);

		try
		{
			// GenericSQLParser.g: 950:5: ( {...}? toutid )
			// GenericSQLParser.g:950:7: {...}? toutid
			{
			// blob and bfile are checked by separate rules, so this test accepts only the four
			// letters blob. For example, blobs fails and the token is left in the stream.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "blob"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "blob_key", "input.LT(1).getText().equalsIgnoreCase(\"blob\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_blob_key17365); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("blob_key", USER);
		}
		return ;
	}
	// $ANTLR end "blob_key"


	// $ANTLR start "clob_key"
	[GrammarRule("clob_key")]
	private void clob_key()
	{
		EnterRule("clob_key", USING);

		try
		{
			// GenericSQLParser.g: 952:5: ( {...}? toutid )
			// GenericSQLParser.g:952:7: {...}? toutid
			{
			// Only the exact word clob passes, so nclob is rejected here even though it ends with
			// clob, because the full text is compared.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "clob"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "clob_key", "input.LT(1).getText().equalsIgnoreCase(\"clob\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_clob_key17374); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("clob_key", USING);
		}
		return ;
	}
	// $ANTLR end "clob_key"


	// $ANTLR start "nclob_key"
	[GrammarRule("nclob_key")]
	private void nclob_key()
	{
		EnterRule("nclob_key", V);

		try
		{
			// GenericSQLParser.g: 954:5: ( {...}? toutid )
			// GenericSQLParser.g:954:7: {...}? toutid
			{
			// nclob_key accepts nclob in any case; together with clob_key, each of the two words
			// is matched by one rule only.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "nclob"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "nclob_key", "input.LT(1).getText().equalsIgnoreCase(\"nclob\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_nclob_key17383); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("nclob_key", V);
		}
		return ;
	}
	// $ANTLR end "nclob_key"


	// $ANTLR start "mlslabel_key"
	[GrammarRule("mlslabel_key")]
	private void mlslabel_key()
	{
		EnterRule("mlslabel_key", VALUE);

		try
		{
			// GenericSQLParser.g: 956:5: ( {...}? toutid )
			// GenericSQLParser.g:956:7: {...}? toutid
			{
			// Accepts mlslabel, such as MLSLABEL, and rejects anything with extra characters.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "mlslabel"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "mlslabel_key", "input.LT(1).getText().equalsIgnoreCase(\"mlslabel\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_mlslabel_key17392); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("mlslabel_key", VALUE);
		}
		return ;
	}
	// $ANTLR end "mlslabel_key"


	// $ANTLR start "time_key"
	[GrammarRule("time_key")]
	private ParserRuleReturnScope<IToken> time_key()
	{
		// VALUES (208) is this rule's number. time_key is the first of the four rules here that
		// return a scope.
		EnterRule("time_key", VALUES);
		// Start is taken before anything is consumed, so it names the token the rule examined even
		// when the rule fails and Stop is never set.
		var retval = new ParserRuleReturnScope<IToken>(){Start = input.LT(1)};

		try
		{
			// GenericSQLParser.g: 958:5: ( {...}? time )
			// GenericSQLParser.g:958:7: {...}? time
			{
			// Unlike the other rules that test text, this one consumes a TIME token rather than a
			// TOUTID token. Its type must be TIME (188) and its text time in any case.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "time"))) )
			{
			    // The partly filled retval comes back with Stop unassigned, so a caller must check
			    // state.failed before using the span.
			    if ((state.backtracking) > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "time_key", "input.LT(1).getText().equalsIgnoreCase(\"time\")");
			}

			// A token with the text time but another type, for example TOUTID (191), fails at this
			// Match.
			Match(input,TIME,Follow._TIME_in_time_key17401); if (state.failed) return retval;
			// LT(-1) is the token just consumed, so after a match Start and Stop both name the
			// same single time token.
			retval.Stop = input.LT(-1);

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("time_key", VALUES);
		}
		// This return is reached after recovery too, and in that case Stop was never assigned.
		return retval;
	}
	// $ANTLR end "time_key"


	// $ANTLR start "ref_key"
	[GrammarRule("ref_key")]
	private void ref_key()
	{
		EnterRule("ref_key", VIEW);

		try
		{
			// GenericSQLParser.g: 960:5: ( {...}? toutid )
			// GenericSQLParser.g:960:7: {...}? toutid
			{
			// Matches ref only; reference or refs fail because the comparison covers the full
			// text.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "ref"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "ref_key", "input.LT(1).getText().equalsIgnoreCase(\"ref\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_ref_key17410); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("ref_key", VIEW);
		}
		return ;
	}
	// $ANTLR end "ref_key"


	// $ANTLR start "percent_rowtype_key"
	[GrammarRule("percent_rowtype_key")]
	private void percent_rowtype_key()
	{
		EnterRule("percent_rowtype_key", W);

		try
		{
			// GenericSQLParser.g: 962:5: ( {...}? toutid )
			// GenericSQLParser.g:962:7: {...}? toutid
			{
			// The word includes its underscore: percent_rowtype and PERCENT_ROWTYPE pass, while
			// percent on its own fails.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "percent_rowtype"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "percent_rowtype_key", "input.LT(1).getText().equalsIgnoreCase(\"percent_rowtype\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_percent_rowtype_key17419); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("percent_rowtype_key", W);
		}
		return ;
	}
	// $ANTLR end "percent_rowtype_key"


	// $ANTLR start "percent_type_key"
	[GrammarRule("percent_type_key")]
	private void percent_type_key()
	{
		EnterRule("percent_type_key", WELLFORMED);

		try
		{
			// GenericSQLParser.g: 964:5: ( {...}? toutid )
			// GenericSQLParser.g:964:7: {...}? toutid
			{
			// percent_type and percent_rowtype are distinct words. Each rule rejects the other's
			// text because the lengths differ.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "percent_type"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "percent_type_key", "input.LT(1).getText().equalsIgnoreCase(\"percent_type\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_percent_type_key17428); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("percent_type_key", WELLFORMED);
		}
		return ;
	}
	// $ANTLR end "percent_type_key"


	// $ANTLR start "external_key"
	[GrammarRule("external_key")]
	private void external_key()
	{
		EnterRule("external_key", WHEN);

		try
		{
			// GenericSQLParser.g: 966:5: ( {...}? toutid )
			// GenericSQLParser.g:966:7: {...}? toutid
			{
			// Accepts external in any case and rejects everything else before consuming.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "external"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "external_key", "input.LT(1).getText().equalsIgnoreCase(\"external\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_external_key17437); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("external_key", WHEN);
		}
		return ;
	}
	// $ANTLR end "external_key"


	// $ANTLR start "local_key"
	[GrammarRule("local_key")]
	private ParserRuleReturnScope<IToken> local_key()
	{
		EnterRule("local_key", WHERE);
		// Start records the local token so that, after a match, Start and Stop give callers a
		// one-token span.
		var retval = new ParserRuleReturnScope<IToken>(){Start = input.LT(1)};

		try
		{
			// GenericSQLParser.g: 968:5: ( {...}? toutid )
			// GenericSQLParser.g:968:7: {...}? toutid
			{
			// Accepts local, LOCAL or Local, for example, and nothing longer.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "local"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "local_key", "input.LT(1).getText().equalsIgnoreCase(\"local\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_local_key17446); if (state.failed) return retval;
			// Stop is set only on success, so it stays unassigned after a failed predicate, a
			// failed Match or recovery.
			retval.Stop = input.LT(-1);

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("local_key", WHERE);
		}
		return retval;
	}
	// $ANTLR end "local_key"


	// $ANTLR start "zone_key"
	[GrammarRule("zone_key")]
	private ParserRuleReturnScope<IToken> zone_key()
	{
		EnterRule("zone_key", WITH);
		// zone_key returns a span like local_key and interval_key, with Start taken before the
		// test.
		var retval = new ParserRuleReturnScope<IToken>(){Start = input.LT(1)};

		try
		{
			// GenericSQLParser.g: 970:5: ( {...}? toutid )
			// GenericSQLParser.g:970:7: {...}? toutid
			{
			// Accepts zone in any case, still as a TOUTID token.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "zone"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "zone_key", "input.LT(1).getText().equalsIgnoreCase(\"zone\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_zone_key17455); if (state.failed) return retval;
			// After a match LT(-1) is the zone token itself, so Start and Stop are equal.
			retval.Stop = input.LT(-1);

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("zone_key", WITH);
		}
		return retval;
	}
	// $ANTLR end "zone_key"


	// $ANTLR start "byte_key"
	[GrammarRule("byte_key")]
	private void byte_key()
	{
		EnterRule("byte_key", WS);

		try
		{
			// GenericSQLParser.g: 972:5: ( {...}? toutid )
			// GenericSQLParser.g:972:7: {...}? toutid
			{
			// Only byte passes; bytes or bit fail before any token is consumed.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "byte"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "byte_key", "input.LT(1).getText().equalsIgnoreCase(\"byte\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_byte_key17464); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("byte_key", WS);
		}
		return ;
	}
	// $ANTLR end "byte_key"


	// $ANTLR start "set_key"
	[GrammarRule("set_key")]
	private void set_key()
	{
		EnterRule("set_key", X);

		try
		{
			// GenericSQLParser.g: 974:5: ( {...}? toutid )
			// GenericSQLParser.g:974:7: {...}? toutid
			{
			// Accepts set in any case. Words that merely begin with set, such as settings, fail
			// because the whole text is compared.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "set"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "set_key", "input.LT(1).getText().equalsIgnoreCase(\"set\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_set_key17473); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("set_key", X);
		}
		return ;
	}
	// $ANTLR end "set_key"


	// $ANTLR start "to_key"
	[GrammarRule("to_key")]
	private void to_key()
	{
		EnterRule("to_key", XLOCK);

		try
		{
			// GenericSQLParser.g: 976:5: ( {...}? toutid )
			// GenericSQLParser.g:976:7: {...}? toutid
			{
			// A two-letter word: to, TO and To all pass, while tod fails.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "to"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "to_key", "input.LT(1).getText().equalsIgnoreCase(\"to\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_to_key17482); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("to_key", XLOCK);
		}
		return ;
	}
	// $ANTLR end "to_key"


	// $ANTLR start "interval_key"
	[GrammarRule("interval_key")]
	private ParserRuleReturnScope<IToken> interval_key()
	{
		EnterRule("interval_key", XMLAGG);
		// Start is taken from the token about to be examined, before the interval test.
		var retval = new ParserRuleReturnScope<IToken>(){Start = input.LT(1)};

		try
		{
			// GenericSQLParser.g: 978:5: ( {...}? toutid )
			// GenericSQLParser.g:978:7: {...}? toutid
			{
			// Accepts interval in any case. The token still has to be of type TOUTID at the Match
			// below.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "interval"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return retval;}
			    throw new FailedPredicateException(input, "interval_key", "input.LT(1).getText().equalsIgnoreCase(\"interval\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_interval_key17491); if (state.failed) return retval;
			// On success the span covers the single consumed interval token.
			retval.Stop = input.LT(-1);

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("interval_key", XMLAGG);
		}
		return retval;
	}
	// $ANTLR end "interval_key"


	// $ANTLR start "max_key"
	[GrammarRule("max_key")]
	private void max_key()
	{
		EnterRule("max_key", XMLATTRIBUTES);

		try
		{
			// GenericSQLParser.g: 980:5: ( {...}? toutid )
			// GenericSQLParser.g:980:7: {...}? toutid
			{
			// Only max passes in some case; maximum fails because the whole text must be equal.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "max"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "max_key", "input.LT(1).getText().equalsIgnoreCase(\"max\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_max_key17500); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("max_key", XMLATTRIBUTES);
		}
		return ;
	}
	// $ANTLR end "max_key"


	// $ANTLR start "within_key"
	[GrammarRule("within_key")]
	private void within_key()
	{
		EnterRule("within_key", XMLCDATA);

		try
		{
			// GenericSQLParser.g: 982:5: ( {...}? toutid )
			// GenericSQLParser.g:982:7: {...}? toutid
			{
			// Accepts within in any case and leaves any other token unconsumed.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "within"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "within_key", "input.LT(1).getText().equalsIgnoreCase(\"within\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_within_key17513); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("within_key", XMLCDATA);
		}
		return ;
	}
	// $ANTLR end "within_key"


	// $ANTLR start "system_time_key"
	[GrammarRule("system_time_key")]
	private void system_time_key()
	{
		EnterRule("system_time_key", XMLCOLATTVAL);

		try
		{
			// GenericSQLParser.g: 984:5: ( {...}? toutid )
			// GenericSQLParser.g:984:7: {...}? toutid
			{
			// system_time, with its underscore, passes in any case; system alone fails.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "system_time"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "system_time_key", "input.LT(1).getText().equalsIgnoreCase(\"system_time\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_system_time_key17526); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("system_time_key", XMLCOLATTVAL);
		}
		return ;
	}
	// $ANTLR end "system_time_key"


	// $ANTLR start "contained_key"
	[GrammarRule("contained_key")]
	private void contained_key()
	{
		EnterRule("contained_key", XMLCOMMENT);

		try
		{
			// GenericSQLParser.g: 986:5: ( {...}? toutid )
			// GenericSQLParser.g:986:7: {...}? toutid
			{
			// Accepts contained only; contains fails because the texts differ.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "contained"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "contained_key", "input.LT(1).getText().equalsIgnoreCase(\"contained\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_contained_key17536); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("contained_key", XMLCOMMENT);
		}
		return ;
	}
	// $ANTLR end "contained_key"


	// $ANTLR start "version_key"
	[GrammarRule("version_key")]
	private void version_key()
	{
		EnterRule("version_key", XMLCONCAT);

		try
		{
			// GenericSQLParser.g: 988:5: ( {...}? toutid )
			// GenericSQLParser.g:988:7: {...}? toutid
			{
			// Matches version in any case, for example VERSION or Version.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "version"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "version_key", "input.LT(1).getText().equalsIgnoreCase(\"version\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_version_key17546); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("version_key", XMLCONCAT);
		}
		return ;
	}
	// $ANTLR end "version_key"


	// $ANTLR start "rows_key"
	[GrammarRule("rows_key")]
	private void rows_key()
	{
		EnterRule("rows_key", XMLELEMENT);

		try
		{
			// GenericSQLParser.g: 990:5: ( {...}? toutid )
			// GenericSQLParser.g:990:7: {...}? toutid
			{
			// rows passes, while row fails because the comparison is of the full text, not a
			// prefix.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "rows"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "rows_key", "input.LT(1).getText().equalsIgnoreCase(\"rows\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_rows_key17558); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("rows_key", XMLELEMENT);
		}
		return ;
	}
	// $ANTLR end "rows_key"


	// $ANTLR start "range_key"
	[GrammarRule("range_key")]
	private void range_key()
	{
		EnterRule("range_key", XMLFOREST);

		try
		{
			// GenericSQLParser.g: 992:5: ( {...}? toutid )
			// GenericSQLParser.g:992:7: {...}? toutid
			{
			// Accepts range in any case and rejects ranges.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "range"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "range_key", "input.LT(1).getText().equalsIgnoreCase(\"range\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_range_key17570); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("range_key", XMLFOREST);
		}
		return ;
	}
	// $ANTLR end "range_key"


	// $ANTLR start "option_key"
	[GrammarRule("option_key")]
	private void option_key()
	{
		// XMLGEN (226) is this rule's number, and unlike the others this rule has no text test.
		EnterRule("option_key", XMLGEN);

		try
		{
			// GenericSQLParser.g: 994:5: ( OPTION )
			// GenericSQLParser.g:994:7: OPTION
			{
			// GenericSQLParser.g:994:7: ( OPTION )
			// GenericSQLParser.g:994:8: OPTION
			{
			// Any token of type OPTION (139) is accepted whatever its spelling, and a TOUTID token
			// spelled option is rejected, because only the type is compared. The enclosing group
			// has a single alternative, so it adds no choice.
			Match(input,OPTION,Follow._OPTION_in_option_key17579); if (state.failed) return ;

			}


			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("option_key", XMLGEN);
		}
		return ;
	}
	// $ANTLR end "option_key"


	// $ANTLR start "dense_rank_key"
	[GrammarRule("dense_rank_key")]
	private void dense_rank_key()
	{
		EnterRule("dense_rank_key", XMLPARSE);

		try
		{
			// GenericSQLParser.g: 996:5: ( {...}? toutid )
			// GenericSQLParser.g:996:7: {...}? toutid
			{
			// dense_rank passes in any case; dense rank written as two tokens fails on its first
			// token.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "dense_rank"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "dense_rank_key", "input.LT(1).getText().equalsIgnoreCase(\"dense_rank\")");
			}

			Match(input,TOUTID,Follow._TOUTID_in_dense_rank_key17591); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("dense_rank_key", XMLPARSE);
		}
		return ;
	}
	// $ANTLR end "dense_rank_key"


	// $ANTLR start "partition_key"
	[GrammarRule("partition_key")]
	private void partition_key()
	{
		// XMLPI (228), the highest number used in these rules, belongs to this rule.
		EnterRule("partition_key", XMLPI);

		try
		{
			// GenericSQLParser.g: 998:5: ( {...}? toutid )
			// GenericSQLParser.g:998:7: {...}? toutid
			{
			// Accepts partition in any case and rejects partitions or any other text.
			if ( !((Extensions.equalsIgnoreCase((input.LT(1).getText()), "partition"))) )
			{
			    if ((state.backtracking) > 0) {state.failed = true; return;}
			    throw new FailedPredicateException(input, "partition_key", "input.LT(1).getText().equalsIgnoreCase(\"partition\")");
			}

			// The partition token is consumed only after the text test passed, and the early
			// return keeps the failure silent while backtracking.
			Match(input,TOUTID,Follow._TOUTID_in_partition_key17603); if (state.failed) return ;

			}

		}
		catch(RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// LeaveRule receives the same 228 as EnterRule, on every exit path.
			LeaveRule("partition_key", XMLPI);
		}
		return ;
	}
	// $ANTLR end "partition_key"

    #endregion Rules
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
