/*
 * Holds syntactic-predicate fragments for the TransactSQL parser. Each method tries to match a
 * short token sequence at the current input position and reports the outcome only through
 * state.failed, building no tree or value. A fragment reads the next token with input.LA(1) or
 * input.LT(1) and picks an alternative from it. It then matches terminals with Match, or calls
 * rule methods between PushFollow and PopFollow. Every fragment brackets its work with EnterRule
 * and LeaveRule under the same name and index, and checks state.failed after each step so the
 * first mismatch ends it. The fragments only consume tokens and never restore the input position
 * themselves.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList 				= System.Collections.IList;
using ArrayList 			= System.Collections.ArrayList;

using IDictionary			= System.Collections.IDictionary;
using Hashtable 			= System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2 
{
namespace Grammars 
{
public partial class TransactSQLParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
{
	#region Synpreds synpred80_TransactSQL

	// $ANTLR start "synpred80_TransactSQL"
	public void synpred80_TransactSQL_fragment()
	{
		// Succeeds only when the next token is SEMICOLON, so a statement terminator can be
		// detected before any path that would consume it is committed to. On success, this
		// fragment has consumed the semicolon.
		EnterRule("synpred80_TransactSQL_fragment", 1080);
		// The try/finally makes LeaveRule run on every exit: normal completion, the early return
		// after a failed Match, or an exception thrown while not backtracking.
		try
		{
			{
				{
				// While state.backtracking is above zero, a mismatching Match sets state.failed
				// and returns instead of throwing, so the check after it turns a wrong token into
				// a quiet predicate failure. Outside backtracking, a mismatch goes through the
				// runtime's recovery path, which uses the follow set passed here.
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred80_TransactSQL2756); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	// LeaveRule repeats the name and index given to EnterRule. Changing one without the
        	// other leaves the pair mismatched.
        	LeaveRule("synpred80_TransactSQL_fragment", 1080);

        }
	}
	#endregion


	#region Synpreds synpred81_TransactSQL

	// $ANTLR start "synpred81_TransactSQL"
	public void synpred81_TransactSQL_fragment()
	{
		// Same single-token SEMICOLON test as synpred80. Only the index and the follow-set label
		// differ.
		EnterRule("synpred81_TransactSQL_fragment", 1081);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred81_TransactSQL2834); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred81_TransactSQL_fragment", 1081);

        }
	}
	#endregion


	#region Synpreds synpred82_TransactSQL

	// $ANTLR start "synpred82_TransactSQL"
	public void synpred82_TransactSQL_fragment()
	{
		// Another one-token SEMICOLON check, under index 1082.
		EnterRule("synpred82_TransactSQL_fragment", 1082);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred82_TransactSQL2875); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred82_TransactSQL_fragment", 1082);

        }
	}
	#endregion


	#region Synpreds synpred83_TransactSQL

	// $ANTLR start "synpred83_TransactSQL"
	public void synpred83_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1083; it fails as soon as the next token is anything
		// else, including end of input.
		EnterRule("synpred83_TransactSQL_fragment", 1083);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred83_TransactSQL2918); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred83_TransactSQL_fragment", 1083);

        }
	}
	#endregion


	#region Synpreds synpred84_TransactSQL

	// $ANTLR start "synpred84_TransactSQL"
	public void synpred84_TransactSQL_fragment()
	{
		// Checks whether the input starts one of five value forms: a Variable token, a constant,
		// default_key, a dbObject, or a lone MINUS. Only the first token, read through
		// input.LA(1), picks the form. After that, the chosen rule must match in full for the
		// predicate to succeed.
		EnterRule("synpred84_TransactSQL_fragment", 1084);
		try
		{
			// alt1399 starts at 5, but every non-default case overwrites it and the default branch
			// leaves the method, so the start value never selects an alternative on its own.
			int alt1399 = 5;
			switch ( input.LA(1) ) 
		    {
		    	// A Variable token selects alternative 1, which matches exactly that one token.
		    	case Variable:
		    		{
		    		alt1399 = 1;
		    		}
		        break;
		    	// All of these token types route to alternative 2, the constant rule; whether a
		    	// full constant follows is decided inside constant().
		    	case 12:
		    	case 51:
		    	case 91:
		    	case 92:
		    	case 93:
		    	case 94:
		    	case 95:
		    	case 96:
		    	case 97:
		    	case 98:
		    	case 99:
		    	case 100:
		    	case 101:
		    	case 102:
		    	case 103:
		    	case 104:
		    	case 105:
		    	case 106:
		    	case 107:
		    	case 108:
		    	case 109:
		    	case 110:
		    	case 111:
		    	case 112:
		    	case 113:
		    	case 114:
		    	case 115:
		    	case 116:
		    	case 117:
		    	case 118:
		    	case 119:
		    	case 120:
		    	case 121:
		    	case 122:
		    	case 123:
		    	case 133:
		    	case 148:
		    	case 156:
		    	case 180:
		    	case 231:
		    	case 274:
		    		{
		    		alt1399 = 2;
		    		}
		        break;
		    	// Token type 57 on its own selects default_key.
		    	case 57:
		    		{
		    		alt1399 = 3;
		    		}
		        break;
		    	// This group, which includes NonQuotedIdentifier and VIEW, routes to dbObject. A
		    	// plain NonQuotedIdentifier therefore always takes the dbObject path here, never
		    	// the constant path.
		    	case 15:
		    	case 18:
		    	case 20:
		    	case 34:
		    	case 38:
		    	case 43:
		    	case 46:
		    	case 68:
		    	case 76:
		    	case 77:
		    	case 80:
		    	case 81:
		    	case 85:
		    	case 125:
		    	case 130:
		    	case 135:
		    	case 136:
		    	case 146:
		    	case 152:
		    	case 153:
		    	case 160:
		    	case 164:
		    	case 165:
		    	case 166:
		    	case 172:
		    	case 174:
		    	case NonQuotedIdentifier:
		    	case 194:
		    	case 196:
		    	case 206:
		    	case 209:
		    	case 213:
		    	case 215:
		    	case 217:
		    	case 218:
		    	case 219:
		    	case 225:
		    	case 227:
		    	case 228:
		    	case 229:
		    	case 237:
		    	case 244:
		    	case 251:
		    	case 252:
		    	case 253:
		    	case 255:
		    	case 270:
		    	case 272:
		    	case VIEW:
		    	case 279:
		    	case 289:
		    	case 290:
		    	case 291:
		    		{
		    		alt1399 = 4;
		    		}
		        break;
		    	// A leading MINUS selects alternative 5, which matches only the MINUS itself. For
		    	// input "- 5", the predicate succeeds after consuming the minus and never examines
		    	// the number.
		    	case MINUS:
		    		{
		    		alt1399 = 5;
		    		}
		        break;
				// Any first token not listed, including end of input, has no alternative here.
				default:
					// Under backtracking the fragment reports failure and returns. Outside
					// backtracking it throws NoViableAltException carrying decision 1399 and state
					// 0.
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae1399 =
						new NoViableAltException("", 1399, 0, input);

					throw nvae1399;
		    }

			// The second switch acts on the choice made above, so a token can only reach the rule
			// its case list mapped it to.
			switch (alt1399) 
			{
			    case 1 :
			        {
			        	{
			        	Match(input,Variable,Follow._Variable_in_synpred84_TransactSQL3568); if (state.failed) return ;

			        	}


			        }
			        break;
			    case 2 :
			        {
			        	{
			        	// PushFollow records the follow set before the call. PopFollow runs before
			        	// the failed check, so the follow stack stays balanced even when
			        	// constant() fails.
			        	PushFollow(Follow._constant_in_synpred84_TransactSQL3572);
			        	constant();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 3 :
			        {
			        	{
			        	PushFollow(Follow._default_key_in_synpred84_TransactSQL3576);
			        	default_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 4 :
			        {
			        	{
			        	PushFollow(Follow._dbObject_in_synpred84_TransactSQL3580);
			        	dbObject();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 5 :
			        {
			        	{
			        	Match(input,MINUS,Follow._MINUS_in_synpred84_TransactSQL3584); if (state.failed) return ;

			        	}


			        }
			        break;

			}
		}
    	finally 
    	{
        	LeaveRule("synpred84_TransactSQL_fragment", 1084);

        }
	}
	#endregion


	#region Synpreds synpred85_TransactSQL

	// $ANTLR start "synpred85_TransactSQL"
	public void synpred85_TransactSQL_fragment()
	{
		// Succeeds when with_key matches at the current position; the result is whatever with_key
		// leaves in state.failed.
		EnterRule("synpred85_TransactSQL_fragment", 1085);
		try
		{
			{
				{
				// The PushFollow/PopFollow pair brackets the call the same way as every rule call
				// in this class, including when with_key fails.
				PushFollow(Follow._with_key_in_synpred85_TransactSQL3607);
				with_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred85_TransactSQL_fragment", 1085);

        }
	}
	#endregion


	#region Synpreds synpred86_TransactSQL

	// $ANTLR start "synpred86_TransactSQL"
	public void synpred86_TransactSQL_fragment()
	{
		// Bare SEMICOLON test under index 1086.
		EnterRule("synpred86_TransactSQL_fragment", 1086);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred86_TransactSQL3628); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred86_TransactSQL_fragment", 1086);

        }
	}
	#endregion


	#region Synpreds synpred87_TransactSQL

	// $ANTLR start "synpred87_TransactSQL"
	public void synpred87_TransactSQL_fragment()
	{
		// Requires EXEC or EXECUTE immediately followed by LPAREN. For "EXEC (" the predicate
		// succeeds; for EXEC followed by a name, it fails at the LPAREN match. The paren is what
		// separates this predicate from synpred103, which accepts the keyword alone.
		EnterRule("synpred87_TransactSQL_fragment", 1087);
		try
		{
			// The choice between exec_key and execute_key is made from the token types EXEC and
			// EXECUTE before either rule is entered.
			int alt1400 = 2;
			int LA1400_0 = input.LA(1);

			if ( ( LA1400_0 == EXEC ) )
			{
				alt1400 = 1;
			}
			else if ( ( LA1400_0 == EXECUTE ) )
			{
				alt1400 = 2;
			}
			else 
			{
				// Any other first token fails the predicate under backtracking, or throws
				// NoViableAltException with decision 1400 otherwise.
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae1400 =
					new NoViableAltException("", 1400, 0, input);

				throw nvae1400;
			}
			switch (alt1400) 
			{
			    case 1 :
			        {
			        	{
			        	PushFollow(Follow._exec_key_in_synpred87_TransactSQL3645);
			        	exec_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 2 :
			        {
			        	{
			        	PushFollow(Follow._execute_key_in_synpred87_TransactSQL3649);
			        	execute_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;

			}

			// This LPAREN match sits after the alternative switch, so it applies whichever keyword
			// was matched.
			Match(input,LPAREN,Follow._LPAREN_in_synpred87_TransactSQL3653); if (state.failed) return ;

		}
    	finally 
    	{
        	LeaveRule("synpred87_TransactSQL_fragment", 1087);

        }
	}
	#endregion


	#region Synpreds synpred88_TransactSQL

	// $ANTLR start "synpred88_TransactSQL"
	public void synpred88_TransactSQL_fragment()
	{
		// Routes tokens exactly as synpred84 does, to the same sub-rules. Only decision number
		// 1401, the index and the follow-set labels differ, so keeping the two predicates alike
		// means editing both case lists.
		EnterRule("synpred88_TransactSQL_fragment", 1088);
		try
		{
			// As in synpred84, the start value 5 is always replaced or bypassed before the second
			// switch.
			int alt1401 = 5;
			switch ( input.LA(1) ) 
		    {
		    	case Variable:
		    		{
		    		alt1401 = 1;
		    		}
		        break;
		    	case 12:
		    	case 51:
		    	case 91:
		    	case 92:
		    	case 93:
		    	case 94:
		    	case 95:
		    	case 96:
		    	case 97:
		    	case 98:
		    	case 99:
		    	case 100:
		    	case 101:
		    	case 102:
		    	case 103:
		    	case 104:
		    	case 105:
		    	case 106:
		    	case 107:
		    	case 108:
		    	case 109:
		    	case 110:
		    	case 111:
		    	case 112:
		    	case 113:
		    	case 114:
		    	case 115:
		    	case 116:
		    	case 117:
		    	case 118:
		    	case 119:
		    	case 120:
		    	case 121:
		    	case 122:
		    	case 123:
		    	case 133:
		    	case 148:
		    	case 156:
		    	case 180:
		    	case 231:
		    	case 274:
		    		{
		    		alt1401 = 2;
		    		}
		        break;
		    	case 57:
		    		{
		    		alt1401 = 3;
		    		}
		        break;
		    	case 15:
		    	case 18:
		    	case 20:
		    	case 34:
		    	case 38:
		    	case 43:
		    	case 46:
		    	case 68:
		    	case 76:
		    	case 77:
		    	case 80:
		    	case 81:
		    	case 85:
		    	case 125:
		    	case 130:
		    	case 135:
		    	case 136:
		    	case 146:
		    	case 152:
		    	case 153:
		    	case 160:
		    	case 164:
		    	case 165:
		    	case 166:
		    	case 172:
		    	case 174:
		    	case NonQuotedIdentifier:
		    	case 194:
		    	case 196:
		    	case 206:
		    	case 209:
		    	case 213:
		    	case 215:
		    	case 217:
		    	case 218:
		    	case 219:
		    	case 225:
		    	case 227:
		    	case 228:
		    	case 229:
		    	case 237:
		    	case 244:
		    	case 251:
		    	case 252:
		    	case 253:
		    	case 255:
		    	case 270:
		    	case 272:
		    	case VIEW:
		    	case 279:
		    	case 289:
		    	case 290:
		    	case 291:
		    		{
		    		alt1401 = 4;
		    		}
		        break;
		    	case MINUS:
		    		{
		    		alt1401 = 5;
		    		}
		        break;
				default:
					// Failure path for decision 1401, handled the same way as decision 1399.
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae1401 =
						new NoViableAltException("", 1401, 0, input);

					throw nvae1401;
		    }

			switch (alt1401) 
			{
			    case 1 :
			        {
			        	{
			        	Match(input,Variable,Follow._Variable_in_synpred88_TransactSQL3737); if (state.failed) return ;

			        	}


			        }
			        break;
			    case 2 :
			        {
			        	{
			        	PushFollow(Follow._constant_in_synpred88_TransactSQL3741);
			        	constant();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 3 :
			        {
			        	{
			        	PushFollow(Follow._default_key_in_synpred88_TransactSQL3745);
			        	default_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 4 :
			        {
			        	{
			        	PushFollow(Follow._dbObject_in_synpred88_TransactSQL3749);
			        	dbObject();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 5 :
			        {
			        	{
			        	// Matches only the MINUS token, so "-" followed by anything at all
			        	// satisfies this alternative.
			        	Match(input,MINUS,Follow._MINUS_in_synpred88_TransactSQL3753); if (state.failed) return ;

			        	}


			        }
			        break;

			}
		}
    	finally 
    	{
        	LeaveRule("synpred88_TransactSQL_fragment", 1088);

        }
	}
	#endregion


	#region Synpreds synpred89_TransactSQL

	// $ANTLR start "synpred89_TransactSQL"
	public void synpred89_TransactSQL_fragment()
	{
		// Same with_key test as synpred85, under its own index 1089.
		EnterRule("synpred89_TransactSQL_fragment", 1089);
		try
		{
			{
				{
				PushFollow(Follow._with_key_in_synpred89_TransactSQL3776);
				with_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred89_TransactSQL_fragment", 1089);

        }
	}
	#endregion


	#region Synpreds synpred90_TransactSQL

	// $ANTLR start "synpred90_TransactSQL"
	public void synpred90_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1090.
		EnterRule("synpred90_TransactSQL_fragment", 1090);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred90_TransactSQL3797); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred90_TransactSQL_fragment", 1090);

        }
	}
	#endregion


	#region Synpreds synpred91_TransactSQL

	// $ANTLR start "synpred91_TransactSQL"
	public void synpred91_TransactSQL_fragment()
	{
		// Succeeds only for a Variable directly followed by ASSIGNEQUAL. For "@r = ..." both
		// matches pass, while a Variable followed by anything else fails at the second match.
		// synpred92 and synpred94 test the Variable alone, so this is the stricter two-token
		// check.
		EnterRule("synpred91_TransactSQL_fragment", 1091);
		try
		{
			{
				{
				Match(input,Variable,Follow._Variable_in_synpred91_TransactSQL3821); if (state.failed) return ;

				}


				{
				// Reached only when the Variable matched, because of the early return right after
				// the first Match.
				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_synpred91_TransactSQL3823); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred91_TransactSQL_fragment", 1091);

        }
	}
	#endregion


	#region Synpreds synpred92_TransactSQL

	// $ANTLR start "synpred92_TransactSQL"
	public void synpred92_TransactSQL_fragment()
	{
		// Single Variable token test. It also succeeds for "@r = ...", so on its own it cannot
		// tell an assignment from a bare variable.
		EnterRule("synpred92_TransactSQL_fragment", 1092);
		try
		{
			{
				{
				Match(input,Variable,Follow._Variable_in_synpred92_TransactSQL3846); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred92_TransactSQL_fragment", 1092);

        }
	}
	#endregion


	#region Synpreds synpred94_TransactSQL

	// $ANTLR start "synpred94_TransactSQL"
	public void synpred94_TransactSQL_fragment()
	{
		// Same single Variable test as synpred92, under index 1094.
		EnterRule("synpred94_TransactSQL_fragment", 1094);
		try
		{
			{
				{
				Match(input,Variable,Follow._Variable_in_synpred94_TransactSQL3963); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred94_TransactSQL_fragment", 1094);

        }
	}
	#endregion


	#region Synpreds synpred95_TransactSQL

	// $ANTLR start "synpred95_TransactSQL"
	public void synpred95_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1095.
		EnterRule("synpred95_TransactSQL_fragment", 1095);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred95_TransactSQL4016); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred95_TransactSQL_fragment", 1095);

        }
	}
	#endregion


	#region Synpreds synpred96_TransactSQL

	// $ANTLR start "synpred96_TransactSQL"
	public void synpred96_TransactSQL_fragment()
	{
		// Two-step check: as_key followed by object_key. synpred97 and synpred98 share the as_key
		// step and differ only in the second rule, so the second rule decides among the three.
		EnterRule("synpred96_TransactSQL_fragment", 1096);
		try
		{
			{
				{
				PushFollow(Follow._as_key_in_synpred96_TransactSQL4173);
				as_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				// Reached only if as_key succeeded. If object_key then fails, the whole predicate
				// fails even though as_key already consumed tokens.
				PushFollow(Follow._object_key_in_synpred96_TransactSQL4175);
				object_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred96_TransactSQL_fragment", 1096);

        }
	}
	#endregion


	#region Synpreds synpred97_TransactSQL

	// $ANTLR start "synpred97_TransactSQL"
	public void synpred97_TransactSQL_fragment()
	{
		// as_key followed by type_key; both steps must match in order.
		EnterRule("synpred97_TransactSQL_fragment", 1097);
		try
		{
			{
				{
				PushFollow(Follow._as_key_in_synpred97_TransactSQL4188);
				as_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._type_key_in_synpred97_TransactSQL4190);
				type_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred97_TransactSQL_fragment", 1097);

        }
	}
	#endregion


	#region Synpreds synpred98_TransactSQL

	// $ANTLR start "synpred98_TransactSQL"
	public void synpred98_TransactSQL_fragment()
	{
		// as_key followed by for_key; both steps must match in order.
		EnterRule("synpred98_TransactSQL_fragment", 1098);
		try
		{
			{
				{
				PushFollow(Follow._as_key_in_synpred98_TransactSQL4203);
				as_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._for_key_in_synpred98_TransactSQL4205);
				for_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred98_TransactSQL_fragment", 1098);

        }
	}
	#endregion


	#region Synpreds synpred99_TransactSQL

	// $ANTLR start "synpred99_TransactSQL"
	public void synpred99_TransactSQL_fragment()
	{
		// open_key followed by symmetric_key. synpred101 begins the same way but needs master_key
		// as its second step.
		EnterRule("synpred99_TransactSQL_fragment", 1099);
		try
		{
			{
				{
				PushFollow(Follow._open_key_in_synpred99_TransactSQL4246);
				open_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._symmetric_key_in_synpred99_TransactSQL4248);
				symmetric_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred99_TransactSQL_fragment", 1099);

        }
	}
	#endregion


	#region Synpreds synpred100_TransactSQL

	// $ANTLR start "synpred100_TransactSQL"
	public void synpred100_TransactSQL_fragment()
	{
		// close_key followed by one of two endings, chosen from the token right after it.
		EnterRule("synpred100_TransactSQL_fragment", 1100);
		try
		{
			{
				{
				PushFollow(Follow._close_key_in_synpred100_TransactSQL4257);
				close_key();
				PopFollow();
				if (state.failed) return ;

				}


				// Unlike the open_key predicates, this one picks the ending by inspecting the
				// token directly before calling any rule.
				int alt1403 = 2;
				int LA1403_0 = input.LA(1);

				// Alternative 1 needs both the NonQuotedIdentifier token type and text equal to
				// SYMMETRIC ignoring case, so symmetric, Symmetric and SYMMETRIC all qualify. An
				// identifier with any other text falls through to the next test.
				if ( ( LA1403_0 == NonQuotedIdentifier && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SYMMETRIC") ) )
				{
					alt1403 = 1;
				}
				else if ( ( LA1403_0 == 5 ) )
				{
					// Token type 5 selects all_key. No text check is made for this branch.
					alt1403 = 2;
				}
				else 
				{
					// Any other token after close_key fails the predicate under backtracking, or
					// throws NoViableAltException with decision 1403 otherwise.
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae1403 =
						new NoViableAltException("", 1403, 0, input);

					throw nvae1403;
				}
				switch (alt1403) 
				{
				    case 1 :
				        {
				        	{
				        	// The text test above only chose this branch; the predicate's result
				        	// now rests on symmetric_key itself.
				        	PushFollow(Follow._symmetric_key_in_synpred100_TransactSQL4260);
				        	symmetric_key();
				        	PopFollow();
				        	if (state.failed) return ;

				        	}


				        }
				        break;
				    case 2 :
				        {
				        	{
				        	PushFollow(Follow._all_key_in_synpred100_TransactSQL4264);
				        	all_key();
				        	PopFollow();
				        	if (state.failed) return ;

				        	}


				        }
				        break;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred100_TransactSQL_fragment", 1100);

        }
	}
	#endregion


	#region Synpreds synpred101_TransactSQL

	// $ANTLR start "synpred101_TransactSQL"
	public void synpred101_TransactSQL_fragment()
	{
		// open_key followed by master_key; both steps are required in order.
		EnterRule("synpred101_TransactSQL_fragment", 1101);
		try
		{
			{
				{
				PushFollow(Follow._open_key_in_synpred101_TransactSQL4275);
				open_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._master_key_in_synpred101_TransactSQL4277);
				master_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred101_TransactSQL_fragment", 1101);

        }
	}
	#endregion


	#region Synpreds synpred102_TransactSQL

	// $ANTLR start "synpred102_TransactSQL"
	public void synpred102_TransactSQL_fragment()
	{
		// close_key followed by master_key. Unlike synpred100, there is no branch: the second
		// element must be master_key.
		EnterRule("synpred102_TransactSQL_fragment", 1102);
		try
		{
			{
				{
				PushFollow(Follow._close_key_in_synpred102_TransactSQL4287);
				close_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._master_key_in_synpred102_TransactSQL4289);
				master_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred102_TransactSQL_fragment", 1102);

        }
	}
	#endregion


	#region Synpreds synpred103_TransactSQL

	// $ANTLR start "synpred103_TransactSQL"
	public void synpred103_TransactSQL_fragment()
	{
		// Accepts EXEC or EXECUTE with nothing required after it. This is the same keyword choice
		// as synpred87, without the LPAREN requirement.
		EnterRule("synpred103_TransactSQL_fragment", 1103);
		try
		{
			int alt1404 = 2;
			int LA1404_0 = input.LA(1);

			if ( ( LA1404_0 == EXEC ) )
			{
				alt1404 = 1;
			}
			else if ( ( LA1404_0 == EXECUTE ) )
			{
				alt1404 = 2;
			}
			else 
			{
				// Failure path for decision 1404, handled like decision 1400.
				if ( state.backtracking > 0 ) {state.failed = true; return ;}
				NoViableAltException nvae1404 =
					new NoViableAltException("", 1404, 0, input);

				throw nvae1404;
			}
			switch (alt1404) 
			{
			    case 1 :
			        {
			        	{
			        	PushFollow(Follow._exec_key_in_synpred103_TransactSQL4300);
			        	exec_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;
			    case 2 :
			        {
			        	{
			        	PushFollow(Follow._execute_key_in_synpred103_TransactSQL4304);
			        	execute_key();
			        	PopFollow();
			        	if (state.failed) return ;

			        	}


			        }
			        break;

			}
		}
    	finally 
    	{
        	LeaveRule("synpred103_TransactSQL_fragment", 1103);

        }
	}
	#endregion


	#region Synpreds synpred104_TransactSQL

	// $ANTLR start "synpred104_TransactSQL"
	public void synpred104_TransactSQL_fragment()
	{
		// Succeeds when deny_key matches. synpred105, synpred106 and synpred107 make the same
		// single-rule test for grant_key, revoke_key and revert_key.
		EnterRule("synpred104_TransactSQL_fragment", 1104);
		try
		{
			{
				{
				PushFollow(Follow._deny_key_in_synpred104_TransactSQL4313);
				deny_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred104_TransactSQL_fragment", 1104);

        }
	}
	#endregion


	#region Synpreds synpred105_TransactSQL

	// $ANTLR start "synpred105_TransactSQL"
	public void synpred105_TransactSQL_fragment()
	{
		// Single grant_key test under index 1105.
		EnterRule("synpred105_TransactSQL_fragment", 1105);
		try
		{
			{
				{
				PushFollow(Follow._grant_key_in_synpred105_TransactSQL4322);
				grant_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred105_TransactSQL_fragment", 1105);

        }
	}
	#endregion


	#region Synpreds synpred106_TransactSQL

	// $ANTLR start "synpred106_TransactSQL"
	public void synpred106_TransactSQL_fragment()
	{
		// Single revoke_key test under index 1106.
		EnterRule("synpred106_TransactSQL_fragment", 1106);
		try
		{
			{
				{
				PushFollow(Follow._revoke_key_in_synpred106_TransactSQL4331);
				revoke_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred106_TransactSQL_fragment", 1106);

        }
	}
	#endregion


	#region Synpreds synpred107_TransactSQL

	// $ANTLR start "synpred107_TransactSQL"
	public void synpred107_TransactSQL_fragment()
	{
		// Single revert_key test under index 1107.
		EnterRule("synpred107_TransactSQL_fragment", 1107);
		try
		{
			{
				{
				PushFollow(Follow._revert_key_in_synpred107_TransactSQL4340);
				revert_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred107_TransactSQL_fragment", 1107);

        }
	}
	#endregion


	#region Synpreds synpred108_TransactSQL

	// $ANTLR start "synpred108_TransactSQL"
	public void synpred108_TransactSQL_fragment()
	{
		// Single add_key test under index 1108.
		EnterRule("synpred108_TransactSQL_fragment", 1108);
		try
		{
			{
				{
				PushFollow(Follow._add_key_in_synpred108_TransactSQL4350);
				add_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred108_TransactSQL_fragment", 1108);

        }
	}
	#endregion


	#region Synpreds synpred109_TransactSQL

	// $ANTLR start "synpred109_TransactSQL"
	public void synpred109_TransactSQL_fragment()
	{
		// Single all_key test. synpred111 and synpred113 repeat it under their own indexes.
		EnterRule("synpred109_TransactSQL_fragment", 1109);
		try
		{
			{
				{
				PushFollow(Follow._all_key_in_synpred109_TransactSQL4374);
				all_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred109_TransactSQL_fragment", 1109);

        }
	}
	#endregion


	#region Synpreds synpred110_TransactSQL

	// $ANTLR start "synpred110_TransactSQL"
	public void synpred110_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1110.
		EnterRule("synpred110_TransactSQL_fragment", 1110);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred110_TransactSQL4471); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred110_TransactSQL_fragment", 1110);

        }
	}
	#endregion


	#region Synpreds synpred111_TransactSQL

	// $ANTLR start "synpred111_TransactSQL"
	public void synpred111_TransactSQL_fragment()
	{
		// all_key test under index 1111, identical in effect to synpred109.
		EnterRule("synpred111_TransactSQL_fragment", 1111);
		try
		{
			{
				{
				PushFollow(Follow._all_key_in_synpred111_TransactSQL4499);
				all_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred111_TransactSQL_fragment", 1111);

        }
	}
	#endregion


	#region Synpreds synpred112_TransactSQL

	// $ANTLR start "synpred112_TransactSQL"
	public void synpred112_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1112.
		EnterRule("synpred112_TransactSQL_fragment", 1112);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred112_TransactSQL4597); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred112_TransactSQL_fragment", 1112);

        }
	}
	#endregion


	#region Synpreds synpred113_TransactSQL

	// $ANTLR start "synpred113_TransactSQL"
	public void synpred113_TransactSQL_fragment()
	{
		// all_key test under index 1113, identical in effect to synpred109.
		EnterRule("synpred113_TransactSQL_fragment", 1113);
		try
		{
			{
				{
				PushFollow(Follow._all_key_in_synpred113_TransactSQL4625);
				all_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred113_TransactSQL_fragment", 1113);

        }
	}
	#endregion


	#region Synpreds synpred114_TransactSQL

	// $ANTLR start "synpred114_TransactSQL"
	public void synpred114_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1114.
		EnterRule("synpred114_TransactSQL_fragment", 1114);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred114_TransactSQL4726); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred114_TransactSQL_fragment", 1114);

        }
	}
	#endregion


	#region Synpreds synpred115_TransactSQL

	// $ANTLR start "synpred115_TransactSQL"
	public void synpred115_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1115.
		EnterRule("synpred115_TransactSQL_fragment", 1115);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred115_TransactSQL4755); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred115_TransactSQL_fragment", 1115);

        }
	}
	#endregion


	#region Synpreds synpred116_TransactSQL

	// $ANTLR start "synpred116_TransactSQL"
	public void synpred116_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1116.
		EnterRule("synpred116_TransactSQL_fragment", 1116);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred116_TransactSQL4783); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred116_TransactSQL_fragment", 1116);

        }
	}
	#endregion


	#region Synpreds synpred117_TransactSQL

	// $ANTLR start "synpred117_TransactSQL"
	public void synpred117_TransactSQL_fragment()
	{
		// Succeeds when user_name matches from the current token; the result is entirely that
		// rule's.
		EnterRule("synpred117_TransactSQL_fragment", 1117);
		try
		{
			{
				{
				PushFollow(Follow._user_name_in_synpred117_TransactSQL4850);
				user_name();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred117_TransactSQL_fragment", 1117);

        }
	}
	#endregion


	#region Synpreds synpred118_TransactSQL

	// $ANTLR start "synpred118_TransactSQL"
	public void synpred118_TransactSQL_fragment()
	{
		// SEMICOLON-only check under index 1118.
		EnterRule("synpred118_TransactSQL_fragment", 1118);
		try
		{
			{
				{
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred118_TransactSQL4867); if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred118_TransactSQL_fragment", 1118);

        }
	}
	#endregion


	#region Synpreds synpred119_TransactSQL

	// $ANTLR start "synpred119_TransactSQL"
	public void synpred119_TransactSQL_fragment()
	{
		// Five elements in order: alter_key, token type 9, DATABASE, scoped_key and
		// configuration_key. synpred121 shares the first three, so the two can only be told apart
		// at the fourth element: scoped_key here versus event_key there.
		EnterRule("synpred119_TransactSQL_fragment", 1119);
		try
		{
			{
				{
				PushFollow(Follow._alter_key_in_synpred119_TransactSQL4936);
				alter_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				// Token type 9 is matched by its number rather than a named constant; the same
				// number appears in synpred121, synpred122 and synpred123, so any change must be
				// made in all of them.
				Match(input,9,Follow._ANY_in_synpred119_TransactSQL4938); if (state.failed) return ;

				}


				{
				Match(input,DATABASE,Follow._DATABASE_in_synpred119_TransactSQL4940); if (state.failed) return ;

				}


				{
				// Each step runs only if every earlier one matched, so reaching scoped_key means
				// the first three elements all matched.
				PushFollow(Follow._scoped_key_in_synpred119_TransactSQL4942);
				scoped_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._configuration_key_in_synpred119_TransactSQL4944);
				configuration_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred119_TransactSQL_fragment", 1119);

        }
	}
	#endregion


	#region Synpreds synpred120_TransactSQL

	// $ANTLR start "synpred120_TransactSQL"
	public void synpred120_TransactSQL_fragment()
	{
		// CREATE, DATABASE, ddl_key, event_key and notification_key, matched strictly in order;
		// the first mismatch ends the predicate.
		EnterRule("synpred120_TransactSQL_fragment", 1120);
		try
		{
			{
				{
				Match(input,CREATE,Follow._CREATE_in_synpred120_TransactSQL4964); if (state.failed) return ;

				}


				{
				Match(input,DATABASE,Follow._DATABASE_in_synpred120_TransactSQL4966); if (state.failed) return ;

				}


				{
				PushFollow(Follow._ddl_key_in_synpred120_TransactSQL4968);
				ddl_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._event_key_in_synpred120_TransactSQL4970);
				event_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._notification_key_in_synpred120_TransactSQL4972);
				notification_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred120_TransactSQL_fragment", 1120);

        }
	}
	#endregion


	#region Synpreds synpred121_TransactSQL

	// $ANTLR start "synpred121_TransactSQL"
	public void synpred121_TransactSQL_fragment()
	{
		// alter_key, token type 9 and DATABASE, then event_key and notification_key. Compared with
		// synpred120, it starts with alter_key and 9 instead of CREATE and has no ddl_key step.
		EnterRule("synpred121_TransactSQL_fragment", 1121);
		try
		{
			{
				{
				PushFollow(Follow._alter_key_in_synpred121_TransactSQL4992);
				alter_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				Match(input,9,Follow._ANY_in_synpred121_TransactSQL4994); if (state.failed) return ;

				}


				{
				Match(input,DATABASE,Follow._DATABASE_in_synpred121_TransactSQL4996); if (state.failed) return ;

				}


				{
				// This fourth step is where the predicate parts from synpred119, which expects
				// scoped_key at the same position.
				PushFollow(Follow._event_key_in_synpred121_TransactSQL4998);
				event_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._notification_key_in_synpred121_TransactSQL5000);
				notification_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred121_TransactSQL_fragment", 1121);

        }
	}
	#endregion


	#region Synpreds synpred122_TransactSQL

	// $ANTLR start "synpred122_TransactSQL"
	public void synpred122_TransactSQL_fragment()
	{
		// Six elements: VIEW, token type 9, column_key, master_key, KEY and definition_key. This
		// is the longest sequence in this group, so it reads the furthest before succeeding.
		EnterRule("synpred122_TransactSQL_fragment", 1122);
		try
		{
			{
				{
				Match(input,VIEW,Follow._VIEW_in_synpred122_TransactSQL5020); if (state.failed) return ;

				}


				{
				Match(input,9,Follow._ANY_in_synpred122_TransactSQL5022); if (state.failed) return ;

				}


				{
				PushFollow(Follow._column_key_in_synpred122_TransactSQL5024);
				column_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._master_key_in_synpred122_TransactSQL5026);
				master_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				// KEY is matched as a token while the neighbouring words go through rule methods,
				// so this step is decided by token type alone.
				Match(input,KEY,Follow._KEY_in_synpred122_TransactSQL5028); if (state.failed) return ;

				}


				{
				PushFollow(Follow._definition_key_in_synpred122_TransactSQL5030);
				definition_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	LeaveRule("synpred122_TransactSQL_fragment", 1122);

        }
	}
	#endregion


	#region Synpreds synpred123_TransactSQL

	// $ANTLR start "synpred123_TransactSQL"
	public void synpred123_TransactSQL_fragment()
	{
		// alter_key, token type 9, then external_key, file_key and format_key. It shares its first
		// two elements with synpred119 and synpred121 and separates from them at the third, where
		// those expect DATABASE.
		EnterRule("synpred123_TransactSQL_fragment", 1123);
		try
		{
			{
				{
				PushFollow(Follow._alter_key_in_synpred123_TransactSQL5052);
				alter_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				Match(input,9,Follow._ANY_in_synpred123_TransactSQL5054); if (state.failed) return ;

				}


				{
				PushFollow(Follow._external_key_in_synpred123_TransactSQL5056);
				external_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._file_key_in_synpred123_TransactSQL5058);
				file_key();
				PopFollow();
				if (state.failed) return ;

				}


				{
				PushFollow(Follow._format_key_in_synpred123_TransactSQL5060);
				format_key();
				PopFollow();
				if (state.failed) return ;

				}


			}

		}
    	finally 
    	{
        	// As in every fragment here, LeaveRule repeats the name and index from EnterRule.
        	LeaveRule("synpred123_TransactSQL_fragment", 1123);

        }
	}
	#endregion

}
}
}
#pragma warning restore 168, 219
#pragma warning restore 162
